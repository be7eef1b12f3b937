/*
 * Wraps [dbo].[TrainRecordUpdate] as a DataAccessBase command. The constructor configures the
 * base, names the procedure through InitCommand and calls ConfigParameter, which creates six input
 * parameters and adds them to sqlComm. Each typed property reads or writes the Value of one
 * parameter field, so a record is updated by assigning the properties and then running the
 * command. Any field left unset goes to the procedure as NULL. The fields are declared below the
 * properties, which C# allows, and stay null until ConfigParameter runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	public class TrainRecordUpdate:DataAccessBase
	{
        public TrainRecordUpdate()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "YOUR_KEY";
            this.IV = "YOUR_IV";

			// AppSettings yields null when the key "kygl2" is missing, leaving the base with a
			// null connection string.
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand("[dbo].[TrainRecordUpdate]");
            this.ConfigParameter();
		}

        //部分属性
        public int ID
        {
            // Unboxes as int, so it throws InvalidCastException until ID is set.
            get { return (int)paramID.Value; }
            set { paramID.Value = value; }
        }
        public string TrainName
        {
            get { return (string)paramTrainName.Value; }
            set { paramTrainName.Value = value; }
        }
        public DateTime TrainDate
        {
            // TrainDate must be set before it is read, because DBNull.Value cannot unbox to
            // DateTime.
            get { return (DateTime)paramTrainDate.Value; }
            set { paramTrainDate.Value = value; }
        }
        public double TrainResult
        {
            // SqlDbType.Float is SQL Server's 8-byte float, the counterpart of double, so a value
            // such as 87.5 is sent without conversion.
            get { return (double)paramTrainResult.Value; }
            set { paramTrainResult.Value = value; }
        }
        public int EmployeeID
        {
            // EmployeeID and EmployeeName are separate parameters, and this class does not check
            // them against each other.
            get { return (int)paramEmployeeID.Value; }
            set { paramEmployeeID.Value = value; }
        }
        public string EmployeeName
        {
            get { return (string)paramEmployeeName.Value; }
            set { paramEmployeeName.Value = value; }
        }

        //参数声明
        private SqlParameter paramID;
        private SqlParameter paramTrainName;
        private SqlParameter paramTrainDate;
        private SqlParameter paramTrainResult;
        private SqlParameter paramEmployeeID;
        private SqlParameter paramEmployeeName;

		//配置参数
		public void ConfigParameter()
		{
            //ID
            this.paramID = new SqlParameter();
            this.paramID.ParameterName = "@ID";
            this.paramID.SqlDbType = SqlDbType.Int;
            // The (System.Byte) casts match the byte type of Precision and Scale; plain literals
            // would convert the same way.
            this.paramID.Precision = (System.Byte)10;
            this.paramID.Scale = (System.Byte)0;
            this.paramID.Direction = ParameterDirection.Input;
            this.paramID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramID);
            //TrainName
            this.paramTrainName = new SqlParameter();
            this.paramTrainName.ParameterName = "@TrainName";
            this.paramTrainName.SqlDbType = SqlDbType.VarChar;
            // Size 50: a longer training name is cut to its first 50 characters when sent.
            this.paramTrainName.Size = 50;
            this.paramTrainName.Direction = ParameterDirection.Input;
            this.paramTrainName.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramTrainName);
            //TrainDate
            this.paramTrainDate = new SqlParameter();
            this.paramTrainDate.ParameterName = "@TrainDate";
            this.paramTrainDate.SqlDbType = SqlDbType.DateTime;
            // A DateTime parameter with Size 16 and Scale 3, sent as NULL unless TrainDate is
            // assigned.
            this.paramTrainDate.Size = 16;
            this.paramTrainDate.Scale = (System.Byte)3;
            this.paramTrainDate.Direction = ParameterDirection.Input;
            this.paramTrainDate.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramTrainDate);
            //TrainResult
            this.paramTrainResult = new SqlParameter();
            this.paramTrainResult.ParameterName = "@TrainResult";
            this.paramTrainResult.SqlDbType = SqlDbType.Float;
            // Only Precision is set here, with no Scale, unlike the Int parameters in this method.
            this.paramTrainResult.Precision = (System.Byte)15;
            this.paramTrainResult.Direction = ParameterDirection.Input;
            this.paramTrainResult.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramTrainResult);
            //EmployeeID
            this.paramEmployeeID = new SqlParameter();
            this.paramEmployeeID.ParameterName = "@EmployeeID";
            this.paramEmployeeID.SqlDbType = SqlDbType.Int;
            this.paramEmployeeID.Precision = (System.Byte)10;
            this.paramEmployeeID.Scale = (System.Byte)0;
            this.paramEmployeeID.Direction = ParameterDirection.Input;
            this.paramEmployeeID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramEmployeeID);
            //EmployeeName
            this.paramEmployeeName = new SqlParameter();
            this.paramEmployeeName.ParameterName = "@EmployeeName";
            this.paramEmployeeName.SqlDbType = SqlDbType.VarChar;
            // EmployeeName has the same 50-character limit as @TrainName.
            this.paramEmployeeName.Size = 50;
            this.paramEmployeeName.Direction = ParameterDirection.Input;
            this.paramEmployeeName.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramEmployeeName);
        }
	}
}
