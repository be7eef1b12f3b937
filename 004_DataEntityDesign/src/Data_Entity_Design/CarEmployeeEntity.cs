/*
 * Represents one car employee record as a change-tracked entity on top of DataEntityBase. The
 * constructor runs the base constructor and then InitMetaData. Each public property reads its
 * private backing field. On write it stores the value and then sets the shared IsChanged flag.
 * Setters never compare the old and new values, so assigning a value the property already holds
 * still sets the flag. No member of this class clears IsChanged, so once any property is assigned
 * the flag stays true here.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public partial class CarEmployee : DataEntityBase
    {
        #region Constructor

        /// <summary>
        /// InitMetaData runs only after the base constructor has finished, and before any caller
        /// can reach a setter, so what it prepares is in place before the first write raises
        /// IsChanged.
        /// </summary>
        public CarEmployee() : base()
        {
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

            // ID goes through the same tracking as every other column. For example, setting ID = 5
            // on a new object sets IsChanged to true even if nothing else is ever assigned.
            set
            {
                this._ID = value;
                // The field is written before the flag is raised, so by the time IsChanged reads
                // true the new value is already stored.
                IsChanged = true;
            }
        }

        public string IDCard
        {
            get
            {
                return this._IDCard;
            }

            set
            {
                this._IDCard = value;
                IsChanged = true;
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }

            set
            {
                this._Name = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Sex is a bool, so only two states can be stored and there is no third, unknown value.
        /// </summary>
        public bool Sex
        {
            get
            {
                return this._Sex;
            }

            set
            {
                this._Sex = value;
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

        public string Landscape
        {
            get
            {
                return this._Landscape;
            }

            set
            {
                this._Landscape = value;
                IsChanged = true;
            }
        }

        public string Address
        {
            get
            {
                return this._Address;
            }

            set
            {
                this._Address = value;
                IsChanged = true;
            }
        }

        public string DriverLicenseNO
        {
            get
            {
                return this._DriverLicenseNO;
            }

            set
            {
                this._DriverLicenseNO = value;
                IsChanged = true;
            }
        }

        public string DriverLicenseNoVehicleType
        {
            get
            {
                return this._DriverLicenseNoVehicleType;
            }

            set
            {
                this._DriverLicenseNoVehicleType = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// DateTime is a value type, so this property can never be null. Callers have to represent
        /// an absent issue date with some DateTime value of their own choosing.
        /// </summary>
        public DateTime DriverLicenseNoIssueDate
        {
            get
            {
                return this._DriverLicenseNoIssueDate;
            }

            set
            {
                this._DriverLicenseNoIssueDate = value;
                IsChanged = true;
            }
        }

        public DateTime BirthDay
        {
            get
            {
                return this._BirthDay;
            }

            set
            {
                this._BirthDay = value;
                IsChanged = true;
            }
        }

        public byte[] Photo
        {
            // The getter hands back the stored array itself, so writing into its elements changes
            // Photo without passing through the setter or raising IsChanged.
            get
            {
                return this._Photo;
            }

            // The setter keeps the array reference it is given rather than a copy. Later edits to
            // the caller's array therefore show up in Photo without IsChanged being set.
            set
            {
                this._Photo = value;
                IsChanged = true;
            }
        }

        public string ServiceUnit
        {
            get
            {
                return this._ServiceUnit;
            }

            set
            {
                this._ServiceUnit = value;
                IsChanged = true;
            }
        }

        public string Education
        {
            get
            {
                return this._Education;
            }

            set
            {
                this._Education = value;
                IsChanged = true;
            }
        }

        public string ServiceCardNO
        {
            get
            {
                return this._ServiceCardNO;
            }

            set
            {
                this._ServiceCardNO = value;
                IsChanged = true;
            }
        }

        public DateTime ServiceCardNOFromDate
        {
            get
            {
                return this._ServiceCardNOFromDate;
            }

            set
            {
                this._ServiceCardNOFromDate = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Nothing ties this date to ServiceCardNOFromDate. A ToDate earlier than the FromDate is
        /// stored exactly as given.
        /// </summary>
        public DateTime ServiceCardNOToDate
        {
            get
            {
                return this._ServiceCardNOToDate;
            }

            set
            {
                this._ServiceCardNOToDate = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// CarID is a plain int with no lookup or range check. Any value, including 0 or a negative
        /// number, is accepted and flagged as a change.
        /// </summary>
        public int CarID
        {
            get
            {
                return this._CarID;
            }

            set
            {
                this._CarID = value;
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

        /// <summary>
        /// Setting other properties does not update UpdateDateTime. It changes only when assigned
        /// here, and that assignment itself sets IsChanged.
        /// </summary>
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

        /// <summary>
        /// Flag is a short, so it holds -32768 to 32767. An int value outside that range needs an
        /// explicit cast by the caller, and an unchecked cast wraps it.
        /// </summary>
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

        /// <summary>
        /// FlagDateTime is separate from Flag. Setting Flag leaves this timestamp unchanged, so
        /// callers must assign both if the two are meant to agree.
        /// </summary>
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
