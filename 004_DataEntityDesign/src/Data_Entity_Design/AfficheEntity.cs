/*
 * Holds one Affiche record as plain fields behind properties. Every setter stores the value and
 * sets the inherited IsChanged flag, so any assignment, even of an equal value, marks the object
 * as modified. The constructor calls InitMetaData from DataEntityBase after the base constructor
 * runs. No member here clears IsChanged or checks values.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class Affiche : DataEntityBase
    {
        #region Private Members

        private int _AfficheID;
        private string _Caption;
        private string _AfficheContent;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue and string fields at null until their setters
        /// run.
        /// </summary>
        private DateTime _IssuanceDate;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public Affiche() : base()
        {
            // Called on every construction, so each new Affiche has gone through InitMetaData
            // before any property can be set.
            InitMetaData();
        }

        #endregion

        #region Public Properties

        public int AfficheID
        {
            get
            {
                return this._AfficheID;
            }

            set
            {
                this._AfficheID = value;
                // No comparison with the old value is made: setting AfficheID from 0 to 0 on a new
                // object still sets IsChanged to true.
                IsChanged = true;
            }
        }

        public string Caption
        {
            get
            {
                return this._Caption;
            }

            set
            {
                this._Caption = value;
                IsChanged = true;
            }
        }

        public string AfficheContent
        {
            get
            {
                return this._AfficheContent;
            }

            set
            {
                this._AfficheContent = value;
                IsChanged = true;
            }
        }

        public DateTime IssuanceDate
        {
            get
            {
                return this._IssuanceDate;
            }

            set
            {
                this._IssuanceDate = value;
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

        /// <summary>
        /// Flag is a 16-bit short with a range of -32768 to 32767. Changing it leaves FlagDateTime
        /// as it was, because this class never updates one from the other.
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
