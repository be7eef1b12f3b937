/*
 * Holds one BusIllegal record: when and where it happened, its content, who processed it and the
 * result, the bus as both BusID and BusLicense, and audit fields. Each setter stores the value and
 * sets the IsChanged flag inherited from DataEntityBase, with no comparison to the old value and
 * no validation. The constructor calls InitMetaData after the base constructor.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class BusIllegal : DataEntityBase
    {
        #region Private Members

        private int _ID;
        /// <summary>
        /// IllegalDateTime is DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _IllegalDateTime;
        private string _IllegalAddress;
        private string _IllegalContent;
        private string _ProcessMan;
        private string _ProcessResult;
        /// <summary>
        /// BusID and BusLicense are separate copies of the bus reference. Setting one does not
        /// update the other, so they can disagree when only one is assigned.
        /// </summary>
        private int _BusID;
        private string _BusLicense;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public BusIllegal() : base()
        {
            // Each new BusIllegal runs InitMetaData once during construction.
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int ID
        {
            get
            {
                return this._ID;
            }

            set
            {
                this._ID = value;
                IsChanged = true;
            }
        }

        public DateTime IllegalDateTime
        {
            get
            {
                return this._IllegalDateTime;
            }

            set
            {
                this._IllegalDateTime = value;
                IsChanged = true;
            }
        }

        public string IllegalAddress
        {
            get
            {
                return this._IllegalAddress;
            }

            set
            {
                // IllegalAddress is stored as given, with no length limit applied here.
                this._IllegalAddress = value;
                IsChanged = true;
            }
        }

        public string IllegalContent
        {
            get
            {
                return this._IllegalContent;
            }

            set
            {
                this._IllegalContent = value;
                IsChanged = true;
            }
        }

        public string ProcessMan
        {
            get
            {
                return this._ProcessMan;
            }

            set
            {
                // ProcessMan and ProcessResult are independent strings. Either may be set without
                // the other, and null is accepted.
                this._ProcessMan = value;
                IsChanged = true;
            }
        }

        public string ProcessResult
        {
            get
            {
                return this._ProcessResult;
            }

            set
            {
                this._ProcessResult = value;
                IsChanged = true;
            }
        }

        public int BusID
        {
            get
            {
                return this._BusID;
            }

            set
            {
                this._BusID = value;
                IsChanged = true;
            }
        }

        public string BusLicense
        {
            get
            {
                return this._BusLicense;
            }

            set
            {
                this._BusLicense = value;
                IsChanged = true;
            }
        }

        public string CreateUser
        {
            get
            {
                return this._CreateUser;
            }

            set
            {
                this._CreateUser = value;
                IsChanged = true;
            }
        }

        public string UpdateUser
        {
            get
            {
                return this._UpdateUser;
            }

            set
            {
                // UpdateUser is not filled in automatically; it holds what the caller last
                // assigned.
                this._UpdateUser = value;
                IsChanged = true;
            }
        }

        public DateTime UpdateDateTime
        {
            get
            {
                return this._UpdateDateTime;
            }

            set
            {
                // UpdateDateTime is likewise set only by callers, and changing other properties
                // does not stamp it.
                this._UpdateDateTime = value;
                IsChanged = true;
            }
        }

        public short Flag
        {
            get
            {
                return this._Flag;
            }

            set
            {
                this._Flag = value;
                IsChanged = true;
            }
        }

        public DateTime FlagDateTime
        {
            get
            {
                return this._FlagDateTime;
            }

            set
            {
                // Assigning FlagDateTime marks the record as changed even when the value equals
                // the current one.
                this._FlagDateTime = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
