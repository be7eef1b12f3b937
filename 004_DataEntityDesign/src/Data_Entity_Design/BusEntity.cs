/*
 * Holds one Bus record: owner and line numbers, the plate text, several certificates with issue
 * and validity dates, vehicle details, and audit fields. Every setter stores the value and sets
 * the inherited IsChanged flag, so the object reports a change after any assignment, whether or
 * not the value differs. Getters hand back the stored field. The constructor runs the base
 * constructor and then InitMetaData. No property derives from, validates or updates another.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class Bus : DataEntityBase
    {
        #region Private Members

        private int _ID;
        /// <summary>
        /// OwnersID holds only a number: no owner object is loaded or checked, and it is 0 until
        /// set.
        /// </summary>
        private int _OwnersID;
        private string _BusLicense;
        private string _TransportCard;
        /// <summary>
        /// TransportCard, BusinessRightCard and OperateCard each have their own issue, from and to
        /// dates in separate DateTime fields. All of these are DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _TransportCardIssueDate;
        private DateTime _TransportCardFromDate;
        private DateTime _TransportCardToDate;
        private string _BusColor;
        /// <summary>
        /// SeatNumber is an int with no range check, so 0 or a negative count is stored as given.
        /// </summary>
        private int _SeatNumber;
        private string _Engine;
        private string _Chassis;
        private string _BusModel;
        private string _Fuel;
        /// <summary>
        /// Unlike the other date fields, AnnualDate is a string, so any text is accepted and no
        /// date parsing happens here.
        /// </summary>
        private string _AnnualDate;
        private string _BusinessRightCard;
        private DateTime _BusinessRightCardIssueDate;
        private DateTime _BusinessRightCardFromDate;
        private DateTime _BusinessRightCardToDate;
        private string _OperateCard;
        private DateTime _OperateCardFromDate;
        private DateTime _OperateCardToDate;
        private DateTime _OperateIssueDate;
        /// <summary>
        /// LineID and LineName are stored independently. Changing LineID leaves LineName unchanged,
        /// so the two match only when callers set both.
        /// </summary>
        private int _LineID;
        private string _LineName;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public Bus() : base()
        {
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int ID
        {
            get
            {
                // Returns 0 until ID is assigned, since int fields start at zero.
                return this._ID;
            }

            set
            {
                this._ID = value;
                // Changing ID flags the entity as modified like any data field; the identifier
                // gets no special handling here.
                IsChanged = true;
            }
        }

        public int OwnersID
        {
            get
            {
                return this._OwnersID;
            }

            set
            {
                this._OwnersID = value;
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
                // The licence text is stored as given, including null or an empty string.
                this._BusLicense = value;
                IsChanged = true;
            }
        }

        public string TransportCard
        {
            get
            {
                return this._TransportCard;
            }

            set
            {
                this._TransportCard = value;
                IsChanged = true;
            }
        }

        public DateTime TransportCardIssueDate
        {
            get
            {
                return this._TransportCardIssueDate;
            }

            set
            {
                this._TransportCardIssueDate = value;
                IsChanged = true;
            }
        }

        public DateTime TransportCardFromDate
        {
            get
            {
                return this._TransportCardFromDate;
            }

            set
            {
                this._TransportCardFromDate = value;
                IsChanged = true;
            }
        }

        public DateTime TransportCardToDate
        {
            get
            {
                return this._TransportCardToDate;
            }

            set
            {
                // The setters do not compare the two dates, so TransportCardFromDate may be later
                // than TransportCardToDate.
                this._TransportCardToDate = value;
                IsChanged = true;
            }
        }

        public string BusColor
        {
            get
            {
                // BusColor is free text; no list of allowed colours is enforced.
                return this._BusColor;
            }

            set
            {
                this._BusColor = value;
                IsChanged = true;
            }
        }

        public int SeatNumber
        {
            get
            {
                return this._SeatNumber;
            }

            set
            {
                // Setting SeatNumber to its current value, for instance 0 on a new object, still
                // sets IsChanged to true.
                this._SeatNumber = value;
                IsChanged = true;
            }
        }

        public string Engine
        {
            get
            {
                return this._Engine;
            }

            set
            {
                this._Engine = value;
                IsChanged = true;
            }
        }

        public string Chassis
        {
            get
            {
                return this._Chassis;
            }

            set
            {
                this._Chassis = value;
                IsChanged = true;
            }
        }

        public string BusModel
        {
            get
            {
                // BusModel, Engine and Chassis are free strings without format checks.
                return this._BusModel;
            }

            set
            {
                this._BusModel = value;
                IsChanged = true;
            }
        }

        public string Fuel
        {
            get
            {
                return this._Fuel;
            }

            set
            {
                this._Fuel = value;
                IsChanged = true;
            }
        }

        public string AnnualDate
        {
            get
            {
                return this._AnnualDate;
            }

            set
            {
                // Any text, even text that is not a date, is kept and marks the object as changed.
                this._AnnualDate = value;
                IsChanged = true;
            }
        }

        public string BusinessRightCard
        {
            get
            {
                return this._BusinessRightCard;
            }

            set
            {
                this._BusinessRightCard = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessRightCardIssueDate
        {
            get
            {
                return this._BusinessRightCardIssueDate;
            }

            set
            {
                this._BusinessRightCardIssueDate = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessRightCardFromDate
        {
            get
            {
                return this._BusinessRightCardFromDate;
            }

            set
            {
                this._BusinessRightCardFromDate = value;
                IsChanged = true;
            }
        }

        public DateTime BusinessRightCardToDate
        {
            get
            {
                return this._BusinessRightCardToDate;
            }

            set
            {
                // BusinessRightCardToDate is not checked against BusinessRightCardIssueDate or
                // BusinessRightCardFromDate.
                this._BusinessRightCardToDate = value;
                IsChanged = true;
            }
        }

        public string OperateCard
        {
            get
            {
                return this._OperateCard;
            }

            set
            {
                // Setting OperateCard leaves OperateCardFromDate and OperateCardToDate as they
                // were.
                this._OperateCard = value;
                IsChanged = true;
            }
        }

        public DateTime OperateCardFromDate
        {
            get
            {
                return this._OperateCardFromDate;
            }

            set
            {
                this._OperateCardFromDate = value;
                IsChanged = true;
            }
        }

        public DateTime OperateCardToDate
        {
            get
            {
                return this._OperateCardToDate;
            }

            set
            {
                this._OperateCardToDate = value;
                IsChanged = true;
            }
        }

        public DateTime OperateIssueDate
        {
            get
            {
                return this._OperateIssueDate;
            }

            set
            {
                // OperateIssueDate is separate from OperateCardFromDate and OperateCardToDate, and
                // none of the three is compared with the others here.
                this._OperateIssueDate = value;
                IsChanged = true;
            }
        }

        public int LineID
        {
            get
            {
                return this._LineID;
            }

            set
            {
                // LineID accepts any int; no line lookup or existence check is made.
                this._LineID = value;
                IsChanged = true;
            }
        }

        public string LineName
        {
            get
            {
                return this._LineName;
            }

            set
            {
                this._LineName = value;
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
                // CreateUser can be set at any time like the other fields, and nothing here stops
                // it being overwritten after creation.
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
                // UpdateDateTime is not stamped when other properties change; it holds whatever
                // the caller last assigned.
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
                // Flag is a short with a range of -32768 to 32767, and changing it leaves
                // FlagDateTime untouched.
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
                // The last property follows the same pattern: store the value, then set IsChanged,
                // with no check of the value.
                this._FlagDateTime = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
