/*
 * Holds one training result as a DataEntityBase entity whose setters set IsChanged. Values reach
 * it by name from the first row of a query result through DataEntityBase, and they leave it by
 * name as @ parameters through DataAccessBase.
 */
using System;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataEntity
{
    public class TrainRecord : DataEntityBase
    {
        #region Private Members

        private int _ID;
        private string _TrainName;
        private DateTime _TrainDate;
        private double _TrainResult;
        private int _EmployeeID;
        private string _EmployeeName;

        #endregion

        #region Constructor

        public TrainRecord() : base()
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

            set
            {
                this._ID = value;
                IsChanged = true;
            }
        }

        public string TrainName
        {
            get
            {
                return this._TrainName;
            }

            set
            {
                this._TrainName = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// An unset TrainDate stays DateTime.MinValue and goes to a parameter as DBNull.
        /// </summary>
        public DateTime TrainDate
        {
            get
            {
                return this._TrainDate;
            }

            set
            {
                this._TrainDate = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// Filled through Convert.ChangeType, so a numeric column of another type, such as a
        /// decimal 87.5, arrives as the double 87.5.
        /// </summary>
        public double TrainResult
        {
            get
            {
                return this._TrainResult;
            }

            set
            {
                this._TrainResult = value;
                IsChanged = true;
            }
        }

        /// <summary>
        /// EmployeeID and EmployeeName are set independently, and nothing here keeps the name in
        /// step with the ID.
        /// </summary>
        public int EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }

            set
            {
                this._EmployeeID = value;
                IsChanged = true;
            }
        }

        public string EmployeeName
        {
            get
            {
                return this._EmployeeName;
            }

            set
            {
                this._EmployeeName = value;
                IsChanged = true;
            }
        }

        #endregion
    }
}
