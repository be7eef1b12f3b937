/*
 * Holds one user record in memory as typed private fields exposed through properties, built on
 * DataEntityBase. The constructor calls the base InitMetaData once the base constructor has run.
 * Every property setter stores its value and then sets IsChanged, so any assignment marks the
 * entity as changed, even one that repeats the current value. Getters only return the field and
 * never touch IsChanged. Value-type fields start at their defaults (0 or DateTime.MinValue) and
 * string fields start as null until assigned.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataEntity
{
    public class UserMst : DataEntityBase
    {
        #region Private Members

        /// <summary>
        /// Matches the int type of UserMstDelete.UserID, so the value passes across without
        /// conversion.
        /// </summary>
        private int _UserID;
        /// <summary>
        /// Kept as a plain string here, while the command classes bind SubSystemID as varchar of
        /// size 6.
        /// </summary>
        private string _SubSystemID;
        private int _CompanyID;
        private string _UserName;
        /// <summary>
        /// Stored exactly as assigned, because this class applies no transformation to it.
        /// </summary>
        private string _Password;
        private string _EMail;
        private string _Tele;
        private string _TrueName;
        private string _Memo;
        private int _Visitation;
        /// <summary>
        /// Stays DateTime.MinValue until a login time is assigned.
        /// </summary>
        private DateTime _LastLoginTime;
        /// <summary>
        /// _SystemFlag is a 64-bit long, while _AdminFlag, _Status and _UserGrade are 16-bit
        /// shorts, so values above 32767 do not fit those three.
        /// </summary>
        private long _SystemFlag;
        private short _AdminFlag;
        private short _Status;
        /// <summary>
        /// The question and answer fields pair by position, and the first answer is named _Answer,
        /// not _Answer1.
        /// </summary>
        private string _Question1;
        private string _Answer;
        private string _Question2;
        private string _Answer2;
        private string _Question3;
        private string _Answer3;
        private string _Question4;
        private string _Answer4;
        /// <summary>
        /// These audit fields hold the creation and update times and the int IDs of the users who
        /// made them, and nothing here fills them automatically.
        /// </summary>
        private DateTime _CreateTime;
        private int _CreateUser;
        private DateTime _UpdateTime;
        private int _UpdateUser;
        private short _UserGrade;

        #endregion

        #region Constructor

        /// <summary>
        /// base() runs first and InitMetaData second, so the base setup is in place before any
        /// property is assigned.
        /// </summary>
        public UserMst() : base()
        {
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int UserID
        {
            get
            {
                return this._UserID;
            }

            // Every setter follows this shape: it stores the value and then raises IsChanged with
            // no comparison, so assigning 5 to a UserID that is already 5 still marks the entity
            // changed.
            set
            {
                this._UserID = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// This property does not limit SubSystemID to 6 characters the way the command classes do,
        /// so any length is kept here.
        /// </summary>
        public string SubSystemID
        {
            get
            {
                return this._SubSystemID;
            }

            set
            {
                this._SubSystemID = value;
                IsChanged = true;
            }
        }

        public int CompanyID
        {
            get
            {
                return this._CompanyID;
            }

            set
            {
                this._CompanyID = value;
                IsChanged = true;
            }
        }

        public string UserName
        {
            get
            {
                return this._UserName;
            }

            set
            {
                this._UserName = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Returns the stored string as is, or null when it was never set.
        /// </summary>
        public string Password
        {
            get
            {
                return this._Password;
            }

            set
            {
                this._Password = value;
                IsChanged = true;
            }
        }

        public string EMail
        {
            get
            {
                return this._EMail;
            }

            set
            {
                this._EMail = value;
                IsChanged = true;
            }
        }

        public string Tele
        {
            get
            {
                return this._Tele;
            }

            set
            {
                this._Tele = value;
                IsChanged = true;
            }
        }

        public string TrueName
        {
            get
            {
                return this._TrueName;
            }

            set
            {
                this._TrueName = value;
                IsChanged = true;
            }
        }

        public string Memo
        {
            get
            {
                return this._Memo;
            }

            set
            {
                this._Memo = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Visitation is a plain int, and nothing here increments it, so callers set the full
        /// count.
        /// </summary>
        public int Visitation
        {
            get
            {
                return this._Visitation;
            }

            set
            {
                this._Visitation = value;
                IsChanged = true;
            }
        }

        public DateTime LastLoginTime
        {
            get
            {
                return this._LastLoginTime;
            }

            set
            {
                this._LastLoginTime = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// SystemFlag is read and written as a whole long, and any bit meaning is left to callers.
        /// </summary>
        public long SystemFlag
        {
            get
            {
                return this._SystemFlag;
            }

            set
            {
                this._SystemFlag = value;
                IsChanged = true;
            }
        }

        public short AdminFlag
        {
            get
            {
                return this._AdminFlag;
            }

            set
            {
                this._AdminFlag = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Status accepts any short, and this class enforces no allowed set of values.
        /// </summary>
        public short Status
        {
            get
            {
                return this._Status;
            }

            set
            {
                this._Status = value;
                IsChanged = true;
            }
        }

        public string Question1
        {
            get
            {
                return this._Question1;
            }

            set
            {
                this._Question1 = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Answer pairs with Question1.
        /// </summary>
        public string Answer
        {
            get
            {
                return this._Answer;
            }

            set
            {
                this._Answer = value;
                IsChanged = true;
            }
        }

        public string Question2
        {
            get
            {
                return this._Question2;
            }

            set
            {
                this._Question2 = value;
                IsChanged = true;
            }
        }

        public string Answer2
        {
            get
            {
                return this._Answer2;
            }

            set
            {
                this._Answer2 = value;
                IsChanged = true;
            }
        }

        public string Question3
        {
            get
            {
                return this._Question3;
            }

            set
            {
                this._Question3 = value;
                IsChanged = true;
            }
        }

        public string Answer3
        {
            get
            {
                return this._Answer3;
            }

            set
            {
                this._Answer3 = value;
                IsChanged = true;
            }
        }

        public string Question4
        {
            get
            {
                return this._Question4;
            }

            set
            {
                this._Question4 = value;
                IsChanged = true;
            }
        }

        public string Answer4
        {
            get
            {
                return this._Answer4;
            }

            set
            {
                this._Answer4 = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// CreateTime defaults to DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return this._CreateTime;
            }

            set
            {
                this._CreateTime = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// CreateUser and UpdateUser are ints here, while BusOwners and CarIllegal keep the same
        /// names as strings.
        /// </summary>
        public int CreateUser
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

        public DateTime UpdateTime
        {
            get
            {
                return this._UpdateTime;
            }

            set
            {
                this._UpdateTime = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// UpdateUser, like CreateUser, stays 0 when unset.
        /// </summary>
        public int UpdateUser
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
        /// UserGrade is a short, like AdminFlag and Status.
        /// </summary>
        public short UserGrade
        {
            get
            {
                return this._UserGrade;
            }

            set
            {
                this._UserGrade = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
