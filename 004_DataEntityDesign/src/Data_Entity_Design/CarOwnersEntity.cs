/*
 * Holds one owner record as an entity on DataEntityBase, where each property wraps a private field
 * and marks the entity changed when set. Values move by name. DataEntityBase.SetMetaDataTable
 * fills the properties from the first row of a result whose column names match them.
 * DataAccessBase.ReceiveParameter copies them into stored-procedure parameters named @ plus the
 * property name. The constructor calls InitMetaData so that a new entity starts unchanged and
 * empty.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class CarOwners : DataEntityBase
    {
        #region Private Members

        private int _ID;
        private string _OwnersName;
        private string _OwnersAdress;
        private string _OwnersLicenseNo;
        /// <summary>
        /// Unset date fields hold DateTime.MinValue, which ReceiveParameter sends as DBNull. A
        /// DBNull column is skipped when filling, so the field keeps this value.
        /// </summary>
        private DateTime _LicenseNoApprovalDate;
        private DateTime _LicenseNoFromDate;
        private DateTime _LicenseNoToDate;
        private string _BusinessNo;
        private DateTime _BusinessNoApprovalDate;
        private DateTime _BusinessNoFromDate;
        private DateTime _BusinessNoToDate;
        private string _BusinessNature;
        private string _Corporate;
        private string _Phone;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        /// <summary>
        /// SetMetaDataTable converts the column value to Int16 with Convert.ChangeType, so a value
        /// outside -32768..32767, such as 40000, throws OverflowException.
        /// </summary>
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public CarOwners() : base()
        {
            // Runs after the base constructor and sets IsChanged to false and IsEmpty to true.
            // IsEmpty stays true until SetMetaDataTable sees at least one row.
            InitMetaData();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// This setter, like every setter here, sets IsChanged even when the new value equals the
        /// old one. SetMetaDataTable sets IsChanged back to false after filling, so a freshly
        /// loaded entity reads as unchanged.
        /// </summary>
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

        /// <summary>
        /// A null string goes to its parameter as DBNull, while an empty string is sent as it is.
        /// </summary>
        public string OwnersName
        {
            get
            {
                return this._OwnersName;
            }

            set
            {
                this._OwnersName = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Reflection matches property names case-sensitively, so renaming a property, OwnersAdress
        /// included, stops it pairing with its column and its @ parameter.
        /// </summary>
        public string OwnersAdress
        {
            get
            {
                return this._OwnersAdress;
            }

            set
            {
                this._OwnersAdress = value;
                IsChanged = true;
            }
        }

        public string OwnersLicenseNo
        {
            get
            {
                return this._OwnersLicenseNo;
            }

            set
            {
                this._OwnersLicenseNo = value;
                IsChanged = true;
            }
        }

        public DateTime LicenseNoApprovalDate
        {
            get
            {
                return this._LicenseNoApprovalDate;
            }

            set
            {
                this._LicenseNoApprovalDate = value;
                IsChanged = true;
            }
        }

        public DateTime LicenseNoFromDate
        {
            get
            {
                return this._LicenseNoFromDate;
            }

            set
            {
                this._LicenseNoFromDate = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Nothing here checks that LicenseNoFromDate comes before LicenseNoToDate, so any pair is
        /// stored as given.
        /// </summary>
        public DateTime LicenseNoToDate
        {
            get
            {
                return this._LicenseNoToDate;
            }

            set
            {
                this._LicenseNoToDate = value;
                IsChanged = true;
            }
        }

        public string BusinessNo
        {
            get
            {
                return this._BusinessNo;
            }

            set
            {
                this._BusinessNo = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessNoApprovalDate
        {
            get
            {
                return this._BusinessNoApprovalDate;
            }

            set
            {
                this._BusinessNoApprovalDate = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessNoFromDate
        {
            get
            {
                return this._BusinessNoFromDate;
            }

            set
            {
                this._BusinessNoFromDate = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessNoToDate
        {
            get
            {
                return this._BusinessNoToDate;
            }

            set
            {
                this._BusinessNoToDate = value;
                IsChanged = true;
            }
        }

        public string BusinessNature
        {
            get
            {
                return this._BusinessNature;
            }

            set
            {
                this._BusinessNature = value;
                IsChanged = true;
            }
        }

        public string Corporate
        {
            get
            {
                return this._Corporate;
            }

            set
            {
                this._Corporate = value;
                IsChanged = true;
            }
        }

        public string Phone
        {
            get
            {
                return this._Phone;
            }

            set
            {
                this._Phone = value;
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
                this._FlagDateTime = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
