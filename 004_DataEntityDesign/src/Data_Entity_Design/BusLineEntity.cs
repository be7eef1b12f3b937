/*
 * Holds one BusLine record: an Id, the line name, the start, end, way and main sites, the summer
 * and winter times, the interval, the mileage, and audit fields. Every value except Id, the Flag
 * short and the two DateTime audit fields is a string, so times, interval and mileage are free
 * text with no parsing. Each setter stores the value and sets the inherited IsChanged flag. The
 * constructor calls InitMetaData after the base constructor.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class BusLine : DataEntityBase
    {
        #region Private Members

        private int _Id;
        private string _LineName;
        /// <summary>
        /// WaySites and MainSites are single strings. Any list they hold keeps whatever format the
        /// caller uses, because nothing here splits or checks them.
        /// </summary>
        private string _WaySites;
        private string _StartSite;
        private string _EndSite;
        private string _SummerTime;
        private string _WinterTime;
        private string _MainSites;
        private string _TimeInterval;
        /// <summary>
        /// Mileage is text, so a value such as "12.5" is stored as given and never checked as a
        /// number.
        /// </summary>
        private string _Mileage;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public BusLine() : base()
        {
            // InitMetaData runs as part of every construction, before any property is assigned.
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int Id
        {
            get
            {
                return this._Id;
            }

            set
            {
                this._Id = value;
                // Setting Id marks the line as changed, like any other field.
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

        public string WaySites
        {
            get
            {
                return this._WaySites;
            }

            set
            {
                this._WaySites = value;
                IsChanged = true;
            }
        }

        public string StartSite
        {
            get
            {
                return this._StartSite;
            }

            set
            {
                this._StartSite = value;
                IsChanged = true;
            }
        }

        public string EndSite
        {
            get
            {
                return this._EndSite;
            }

            set
            {
                // StartSite and EndSite are not compared with each other or with WaySites.
                this._EndSite = value;
                IsChanged = true;
            }
        }

        public string SummerTime
        {
            get
            {
                return this._SummerTime;
            }

            set
            {
                // SummerTime and WinterTime are independent; setting one leaves the other as it
                // was.
                this._SummerTime = value;
                IsChanged = true;
            }
        }

        public string WinterTime
        {
            get
            {
                return this._WinterTime;
            }

            set
            {
                this._WinterTime = value;
                IsChanged = true;
            }
        }

        public string MainSites
        {
            get
            {
                return this._MainSites;
            }

            set
            {
                this._MainSites = value;
                IsChanged = true;
            }
        }

        public string TimeInterval
        {
            get
            {
                return this._TimeInterval;
            }

            set
            {
                // TimeInterval text is kept verbatim, so "10" and "10 min" are stored as two
                // different values.
                this._TimeInterval = value;
                IsChanged = true;
            }
        }

        public string Mileage
        {
            get
            {
                return this._Mileage;
            }

            set
            {
                this._Mileage = value;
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
                // UpdateDateTime is not set automatically when other properties change.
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
                // Assigning FlagDateTime stores the value and raises IsChanged, with no link to
                // Flag.
                this._FlagDateTime = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
