/*
 * Holds one group record as ten private fields behind properties, built on DataEntityBase. Every
 * setter stores the value and sets IsChanged to true, even when the new value equals the old one,
 * so IsChanged means some property was assigned rather than some value differs. Nothing in this
 * class clears IsChanged. The constructor calls InitMetaData before any property can be used.
 */
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
    public class Group : DataEntityBase
    {
        /// <summary>
        /// Fields start at their type defaults, 0 for numbers and null for strings, until a setter
        /// runs. Getters return them as stored, with no range or null check.
        /// </summary>
        private int _GroupID;
        private string _SubSystemID;
        private int _CompanyID;
        private string _GroupName;
        private string _Memo;
        private short _GroupType;
        private int _ParentGroupID;
        private int _ChildrenCount;
        private byte _Degree;
        private short _IsDefault;
 
        public Group()
        {
            this.InitMetaData();
        }

        public int GroupID
        {
            get
            {
                return _GroupID;
            }

            set
            {
                _GroupID = value;
                IsChanged = true;
            }
        }

        public string SubSystemID
        {
            get
            {
                return _SubSystemID;
            }

            set
            {
                _SubSystemID = value;
                IsChanged = true;
            }
        }

        public int CompanyID
        {
            get
            {
                return _CompanyID;
            }

            set
            {
                _CompanyID = value;
                IsChanged = true;
            }
        }

        public string GroupName
        {
            get
            {
                return _GroupName;
            }

            set
            {
                _GroupName = value;
                IsChanged = true;
            }
        }

        public string Memo
        {
            get
            {
                return _Memo;
            }

            set
            {
                _Memo = value;
                IsChanged = true;
            }
        }

        public short GroupType
        {
            get
            {
                return _GroupType;
            }

            set
            {
                _GroupType = value;
                IsChanged = true;
            }
        }

        public int ParentGroupID
        {
            get
            {
                return _ParentGroupID;
            }

            // ParentGroupID is stored as given. Nothing here checks it against GroupID or updates
            // ChildrenCount on either group.
            set
            {
                _ParentGroupID = value;
                IsChanged = true;
            }
        }

        public int ChildrenCount
        {
            get
            {
                return _ChildrenCount;
            }

            set
            {
                _ChildrenCount = value;
                IsChanged = true;
            }
        }

        public byte Degree
        {
            get
            {
                return _Degree;
            }

            set
            {
                // Degree is a byte, so only 0 to 255 fit. An int must be cast by the caller, and
                // an unchecked cast of 256 yields 0.
                _Degree = value;
                IsChanged = true;
            }
        }

        public short IsDefault
        {
            get
            {
                return _IsDefault;
            }

            set
            {
                // IsDefault is a short rather than a bool, so any value from -32768 to 32767 is
                // accepted and flags the entity as changed.
                _IsDefault = value;
                IsChanged = true;
            }
        }
    }
}
