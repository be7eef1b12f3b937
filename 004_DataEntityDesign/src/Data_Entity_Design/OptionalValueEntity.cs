/*
 * Holds one text/value pair with a description and audit fields as a DataEntityBase entity, and
 * each setter stores its field and sets IsChanged. SetMetaDataTable matches the property names to
 * result columns, and ReceiveParameter matches them to @ parameters. Because they are the keys for
 * both, the names must keep their exact spelling and case.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class OptionalValue : DataEntityBase
    {
        #region Private Members

        private int _ID;
        private string _Text;
        private string _Value;
        private string _Description;
        private string _CreateUser;
        private string _UpdateUser;
        private DateTime _UpdateDateTime;
        private short _Flag;
        private DateTime _FlagDateTime;

        #endregion

        #region Constructor

        public OptionalValue() : base()
        {
            // Leaves a new instance unchanged and empty, so IsChanged turns true only on the first
            // property set.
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

        public string Text
        {
            get
            {
                return this._Text;
            }

            set
            {
                this._Text = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Inside the setter, the keyword value is the incoming argument, not this property. It is
        /// stored in _Value, and a null stored here is sent to the database as DBNull.
        /// </summary>
        public string Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                this._Value = value;
                IsChanged = true;
            }
        }

        public string Description
        {
            get
            {
                return this._Description;
            }

            set
            {
                this._Description = value;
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
        /// The default, DateTime.MinValue, is sent to the database as DBNull rather than as a date.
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
        /// Filled through Convert.ChangeType to short, so a column value outside the Int16 range
        /// throws while the entity is being filled.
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
