/*
 * Holds one company's record as typed properties: identity, contact details, region placement, two
 * certificate-style strings, two short status codes, user counts, and creation and update stamps.
 * Each setter stores its value in a private backing field and then sets the inherited IsChanged
 * flag, so any assignment after construction marks the object as modified. Getters only return the
 * field and never touch the flag. The constructor calls the inherited InitMetaData before any
 * property can be set.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
    /// <summary>
    /// This class holds only data and change tracking. No setter validates, trims or compares its
    /// value, so rules such as required fields or allowed codes must be kept by whoever fills the
    /// object.
    /// </summary>
    public class CompanyInfo : DataEntityBase
    {
        private int _CompanyID;
        /// <summary>
        /// The flag is raised even when the new value equals the old one. Setting CompanyID to 5
        /// twice leaves IsChanged true after the first call and still true after the second.
        /// </summary>
        public int CompanyID
        {
            set
            {
                _CompanyID = value;
                IsChanged = true;
            }
            get
            {
                return _CompanyID;
            }
        }

        private string _CompanyName;
        public string CompanyName
        {
            set
            {
                _CompanyName = value;
                IsChanged = true;
            }
            get
            {
                return _CompanyName;
            }
        }

        private string _EMail;
        public string EMail
        {
            set
            {
                _EMail = value;
                IsChanged = true;
            }
            get
            {
                return _EMail;
            }
        }

        private string _Address;
        public string Address
        {
            set
            {
                _Address = value;
                IsChanged = true;
            }
            get
            {
                return _Address;
            }
        }

        private string _Telephone;
        public string Telephone
        {
            set
            {
                _Telephone = value;
                IsChanged = true;
            }
            get
            {
                return _Telephone;
            }
        }

        private string _Fax;
        public string Fax
        {
            set
            {
                _Fax = value;
                IsChanged = true;
            }
            get
            {
                return _Fax;
            }
        }

        private string _Mobile;
        public string Mobile
        {
            set
            {
                _Mobile = value;
                IsChanged = true;
            }
            get
            {
                return _Mobile;
            }
        }

        private int _RegionID;
        public int RegionID
        {
            set
            {
                _RegionID = value;
                IsChanged = true;
            }
            get
            {
                return _RegionID;
            }
        }

        /// <summary>
        /// RegionIDPath and RegionNamePath are stored independently of RegionID. Changing RegionID
        /// does not update either path string, so moving a company to another region means setting
        /// all three.
        /// </summary>
        private string _RegionIDPath;
        public string RegionIDPath
        {
            set
            {
                _RegionIDPath = value;
                IsChanged = true;
            }
            get
            {
                return _RegionIDPath;
            }
        }

        private string _RegionNamePath;
        public string RegionNamePath
        {
            set
            {
                _RegionNamePath = value;
                IsChanged = true;
            }
            get
            {
                return _RegionNamePath;
            }
        }

        private string _CASN;
        public string CASN
        {
            set
            {
                _CASN = value;
                IsChanged = true;
            }
            get
            {
                return _CASN;
            }
        }

        private string _EACertification;
        public string EACertification
        {
            set
            {
                _EACertification = value;
                IsChanged = true;
            }
            get
            {
                return _EACertification;
            }
        }

        /// <summary>
        /// Status and AuthStatus are separate short codes with no meaning fixed in this class. Each
        /// can change on its own, and each change marks the object as modified.
        /// </summary>
        private short _Status;
        public short Status
        {
            set
            {
                _Status = value;
                IsChanged = true;
            }
            get
            {
                return _Status;
            }
        }

        private short _AuthStatus;
        public short AuthStatus
        {
            set
            {
                _AuthStatus = value;
                IsChanged = true;
            }
            get
            {
                return _AuthStatus;
            }
        }

        /// <summary>
        /// Nothing here ties CurrentUserCount to MaxUserCount. A current count of 12 against a
        /// maximum of 10 is accepted as is, so any limit check belongs to the caller.
        /// </summary>
        private int _CurrentUserCount;
        public int CurrentUserCount
        {
            set
            {
                _CurrentUserCount = value;
                IsChanged = true;
            }
            get
            {
                return _CurrentUserCount;
            }
        }

        private int _MaxUserCount;
        public int MaxUserCount
        {
            set
            {
                _MaxUserCount = value;
                IsChanged = true;
            }
            get
            {
                return _MaxUserCount;
            }
        }

        /// <summary>
        /// Until assigned, both DateTime properties hold DateTime.MinValue and both user ids hold
        /// 0, because the constructor sets none of them.
        /// </summary>
        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            set
            {
                _CreateTime = value;
                IsChanged = true;
            }
            get
            {
                return _CreateTime;
            }
        }

        private int _CreateUser;
        public int CreateUser
        {
            set
            {
                _CreateUser = value;
                IsChanged = true;
            }
            get
            {
                return _CreateUser;
            }
        }

        private DateTime _UpdateTime;
        public DateTime UpdateTime
        {
            set
            {
                _UpdateTime = value;
                IsChanged = true;
            }
            get
            {
                return _UpdateTime;
            }
        }

        private int _UpdateUser;
        public int UpdateUser
        {
            set
            {
                _UpdateUser = value;
                IsChanged = true;
            }
            get
            {
                return _UpdateUser;
            }
        }


        /// <summary>
        /// Fields keep their language defaults (0, null, DateTime.MinValue) without going through
        /// the setters, so no property here raises IsChanged during construction.
        /// </summary>
        public CompanyInfo()
        {
            InitMetaData();
        }
    }
}
