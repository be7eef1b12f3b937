/*
 * Holds one Car record: the owner number, the plate text, the transport, Cariness right and
 * operate certificates with their dates, vehicle details, and audit fields. It mirrors the Bus
 * entity, with Car names in place of Bus ones and no LineID or LineName. Every setter stores the
 * value and sets the inherited IsChanged flag, whatever the previous value was. Getters return the
 * stored field as is. The constructor calls InitMetaData after the base constructor, and no
 * property checks, derives or updates another.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class Car : DataEntityBase
    {
        #region Private Members

        private int _ID;
        /// <summary>
        /// OwnersID is only a number, 0 until set; no owner record is loaded.
        /// </summary>
        private int _OwnersID;
        private string _CarLicense;
        private string _TransportCard;
        /// <summary>
        /// The transport card dates start at DateTime.MinValue and are not compared with one
        /// another.
        /// </summary>
        private DateTime _TransportCardIssueDate;
        private DateTime _TransportCardFromDate;
        private DateTime _TransportCardToDate;
        private string _CarColor;
        /// <summary>
        /// SeatNumber accepts any int, including 0 or negative values.
        /// </summary>
        private int _SeatNumber;
        private string _Engine;
        private string _Chassis;
        private string _CarModel;
        private string _Fuel;
        /// <summary>
        /// AnnualDate is text rather than DateTime, so it is stored without any date parsing.
        /// </summary>
        private string _AnnualDate;
        /// <summary>
        /// The CarinessRightCard text and its three dates are set independently of one another.
        /// </summary>
        private string _CarinessRightCard;
        private DateTime _CarinessRightCardIssueDate;
        private DateTime _CarinessRightCardFromDate;
        private DateTime _CarinessRightCardToDate;
        private string _OperateCard;
        private DateTime _OperateCardFromDate;
        private DateTime _OperateCardToDate;
        private DateTime _OperateIssueDate;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public Car() : base()
        {
            // Construction always ends with InitMetaData, before any caller can set a property.
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int ID
        {
            get
            {
                // Returns 0 until ID has been assigned, since int fields default to zero.
                return this._ID;
            }

            set
            {
                this._ID = value;
                // Changing ID marks the car as modified; the key gets no special handling.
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

        public string CarLicense
        {
            get
            {
                return this._CarLicense;
            }

            set
            {
                // CarLicense is stored as given, including null or an empty string.
                this._CarLicense = value;
                // A caller that sets CarLicense and then TransportCard raises IsChanged twice; the
                // flag simply stays true.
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
                // No setter compares the two dates, so TransportCardToDate may be earlier than
                // TransportCardFromDate.
                this._TransportCardToDate = value;
                IsChanged = true;
            }
        }

        public string CarColor
        {
            get
            {
                return this._CarColor;
            }

            set
            {
                // CarColor is free text; no list of colours is enforced.
                this._CarColor = value;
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
                // Setting SeatNumber to 0 on a new car, where it is already 0, still sets
                // IsChanged to true.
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

        public string CarModel
        {
            get
            {
                return this._CarModel;
            }

            set
            {
                // CarModel, Engine and Chassis are free text with no format check.
                this._CarModel = value;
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
                // Any text, date-like or not, is accepted here and marks the record as changed.
                this._AnnualDate = value;
                IsChanged = true;
            }
        }

        public string CarinessRightCard
        {
            get
            {
                return this._CarinessRightCard;
            }

            set
            {
                // Changing CarinessRightCard does not clear or adjust its issue, from or to dates.
                this._CarinessRightCard = value;
                IsChanged = true;
            }
        }

        public DateTime CarinessRightCardIssueDate
        {
            get
            {
                return this._CarinessRightCardIssueDate;
            }

            set
            {
                this._CarinessRightCardIssueDate = value;
                IsChanged = true;
            }
        }

        public DateTime CarinessRightCardFromDate
        {
            get
            {
                return this._CarinessRightCardFromDate;
            }

            set
            {
                this._CarinessRightCardFromDate = value;
                IsChanged = true;
            }
        }

        public DateTime CarinessRightCardToDate
        {
            get
            {
                return this._CarinessRightCardToDate;
            }

            set
            {
                // CarinessRightCardToDate is not checked against CarinessRightCardFromDate or
                // CarinessRightCardIssueDate.
                this._CarinessRightCardToDate = value;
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
                // Setting OperateCard leaves the operate dates as they were.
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
                // OperateIssueDate is independent of OperateCardFromDate and OperateCardToDate;
                // the three are set separately.
                this._OperateIssueDate = value;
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
                // CreateUser can be reassigned at any time; nothing here fixes it after creation.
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
                // UpdateUser is not set by the class when other properties change.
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
                // UpdateDateTime holds only what callers assign; other setters do not stamp it.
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
                // FlagDateTime unchanged.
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
                // Like every other setter here, this one stores the value and then raises
                // IsChanged without comparing it to the old value.
                this._FlagDateTime = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
