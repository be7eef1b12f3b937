/*
 * Wraps the stored procedure [dbo].[BusIllegalUpdate] the same way: each public property reads or
 * writes the Value of a private SqlParameter, and ConfigParameter builds those parameters and adds
 * them to the inherited sqlComm. The constructor configures the base class, names the procedure
 * and then calls ConfigParameter, so the fields exist before any property is used. Every parameter
 * starts as DBNull.Value and is sent as input only, so unassigned properties reach the procedure
 * as SQL NULL, and reading them throws on the cast.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
	/// <summary>
	/// The parameter values persist on the instance, so one object used for several violation
	/// records carries earlier values forward until they are reassigned.
	/// </summary>
	public class BusIllegalUpdate:DataAccessBase
	{
        /// <summary>
        /// ConfigParameter runs last because every property getter and setter dereferences the
        /// param fields it creates.
        /// </summary>
        public BusIllegalUpdate()
		{
            // These base-class settings are assigned before the connection string; this class does
            // not use them afterwards.
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "YOUR_KEY";
            this.IV = "YOUR_IV";

			// A missing kygl2 appSettings entry yields null here, with no check in this class.
			this.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];
            // The @-names built in ConfigParameter have to match this procedure's parameter list.
            this.InitCommand("[dbo].[BusIllegalUpdate]");
            this.ConfigParameter();
		}

        //部分属性
        public int ID
        {
            // Reading ID before assigning it casts DBNull.Value to int and throws
            // InvalidCastException; each property here has the same rule.
            get { return (int)paramID.Value; }
            set { paramID.Value = value; }
        }
        public DateTime IllegalDateTime
        {
            // A default(DateTime) is below SQL Server's datetime range and fails at send time, so
            // leave the property unset to pass NULL.
            get { return (DateTime)paramIllegalDateTime.Value; }
            set { paramIllegalDateTime.Value = value; }
        }
        public string IllegalAddress
        {
            // A null string stores a CLR null rather than DBNull.Value, so the two are not
            // interchangeable.
            get { return (string)paramIllegalAddress.Value; }
            set { paramIllegalAddress.Value = value; }
        }
        public string IllegalContent
        {
            get { return (string)paramIllegalContent.Value; }
            set { paramIllegalContent.Value = value; }
        }
        public string ProcessMan
        {
            get { return (string)paramProcessMan.Value; }
            set { paramProcessMan.Value = value; }
        }
        public string ProcessResult
        {
            get { return (string)paramProcessResult.Value; }
            set { paramProcessResult.Value = value; }
        }
        public int BusID
        {
            // BusID and BusLicense are separate parameters; this class does not check them against
            // each other.
            get { return (int)paramBusID.Value; }
            set { paramBusID.Value = value; }
        }
        public string BusLicense
        {
            get { return (string)paramBusLicense.Value; }
            set { paramBusLicense.Value = value; }
        }
        public string CreateUser
        {
            get { return (string)paramCreateUser.Value; }
            set { paramCreateUser.Value = value; }
        }
        public string UpdateUser
        {
            get { return (string)paramUpdateUser.Value; }
            set { paramUpdateUser.Value = value; }
        }
        public DateTime UpdateDateTime
        {
            get { return (DateTime)paramUpdateDateTime.Value; }
            set { paramUpdateDateTime.Value = value; }
        }
        public short Flag
        {
            // The short type lines up with the SmallInt parameter, which accepts -32768 to 32767.
            get { return (short)paramFlag.Value; }
            set { paramFlag.Value = value; }
        }
        public DateTime FlagDateTime
        {
            get { return (DateTime)paramFlagDateTime.Value; }
            set { paramFlagDateTime.Value = value; }
        }

        //参数声明
        private SqlParameter paramID;
        /// <summary>
        /// All of these fields stay null until ConfigParameter runs, and they hold the only copy of
        /// each property's value.
        /// </summary>
        private SqlParameter paramIllegalDateTime;
        private SqlParameter paramIllegalAddress;
        private SqlParameter paramIllegalContent;
        private SqlParameter paramProcessMan;
        private SqlParameter paramProcessResult;
        private SqlParameter paramBusID;
        private SqlParameter paramBusLicense;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateUser;
        private SqlParameter paramUpdateDateTime;
        private SqlParameter paramFlag;
        private SqlParameter paramFlagDateTime;

		//配置参数
		public void ConfigParameter()
		{
            //ID
            this.paramID = new SqlParameter();
            // One call adds a full set of parameters; a second call would add another set next to
            // the first.
            this.paramID.ParameterName = "@ID";
            this.paramID.SqlDbType = SqlDbType.Int;
            // Ten digits at scale 0 span the whole int range.
            this.paramID.Precision = (System.Byte)10;
            this.paramID.Scale = (System.Byte)0;
            this.paramID.Direction = ParameterDirection.Input;
            // The DBNull.Value start is how an unassigned property turns into SQL NULL.
            this.paramID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramID);
            //IllegalDateTime
            this.paramIllegalDateTime = new SqlParameter();
            this.paramIllegalDateTime.ParameterName = "@IllegalDateTime";
            this.paramIllegalDateTime.SqlDbType = SqlDbType.DateTime;
            this.paramIllegalDateTime.Size = 16;
            this.paramIllegalDateTime.Scale = (System.Byte)3;
            this.paramIllegalDateTime.Direction = ParameterDirection.Input;
            this.paramIllegalDateTime.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramIllegalDateTime);
            //IllegalAddress
            this.paramIllegalAddress = new SqlParameter();
            this.paramIllegalAddress.ParameterName = "@IllegalAddress";
            this.paramIllegalAddress.SqlDbType = SqlDbType.VarChar;
            this.paramIllegalAddress.Size = 50;
            this.paramIllegalAddress.Direction = ParameterDirection.Input;
            this.paramIllegalAddress.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramIllegalAddress);
            //IllegalContent
            this.paramIllegalContent = new SqlParameter();
            this.paramIllegalContent.ParameterName = "@IllegalContent";
            this.paramIllegalContent.SqlDbType = SqlDbType.VarChar;
            // Size 50 truncates longer input, so a 70-character description arrives as its first
            // 50 characters.
            this.paramIllegalContent.Size = 50;
            this.paramIllegalContent.Direction = ParameterDirection.Input;
            this.paramIllegalContent.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramIllegalContent);
            //ProcessMan
            this.paramProcessMan = new SqlParameter();
            this.paramProcessMan.ParameterName = "@ProcessMan";
            this.paramProcessMan.SqlDbType = SqlDbType.VarChar;
            this.paramProcessMan.Size = 50;
            this.paramProcessMan.Direction = ParameterDirection.Input;
            this.paramProcessMan.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramProcessMan);
            //ProcessResult
            this.paramProcessResult = new SqlParameter();
            this.paramProcessResult.ParameterName = "@ProcessResult";
            this.paramProcessResult.SqlDbType = SqlDbType.VarChar;
            this.paramProcessResult.Size = 50;
            this.paramProcessResult.Direction = ParameterDirection.Input;
            this.paramProcessResult.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramProcessResult);
            //BusID
            this.paramBusID = new SqlParameter();
            this.paramBusID.ParameterName = "@BusID";
            this.paramBusID.SqlDbType = SqlDbType.Int;
            this.paramBusID.Precision = (System.Byte)10;
            this.paramBusID.Scale = (System.Byte)0;
            this.paramBusID.Direction = ParameterDirection.Input;
            this.paramBusID.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramBusID);
            //BusLicense
            this.paramBusLicense = new SqlParameter();
            this.paramBusLicense.ParameterName = "@BusLicense";
            this.paramBusLicense.SqlDbType = SqlDbType.VarChar;
            this.paramBusLicense.Size = 50;
            this.paramBusLicense.Direction = ParameterDirection.Input;
            this.paramBusLicense.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramBusLicense);
            //CreateUser
            this.paramCreateUser = new SqlParameter();
            this.paramCreateUser.ParameterName = "@CreateUser";
            this.paramCreateUser.SqlDbType = SqlDbType.VarChar;
            this.paramCreateUser.Size = 50;
            this.paramCreateUser.Direction = ParameterDirection.Input;
            this.paramCreateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramCreateUser);
            //UpdateUser
            this.paramUpdateUser = new SqlParameter();
            this.paramUpdateUser.ParameterName = "@UpdateUser";
            this.paramUpdateUser.SqlDbType = SqlDbType.VarChar;
            this.paramUpdateUser.Size = 50;
            this.paramUpdateUser.Direction = ParameterDirection.Input;
            this.paramUpdateUser.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramUpdateUser);
            //UpdateDateTime
            this.paramUpdateDateTime = new SqlParameter();
            this.paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            this.paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
            this.paramUpdateDateTime.Size = 16;
            this.paramUpdateDateTime.Scale = (System.Byte)3;
            this.paramUpdateDateTime.Direction = ParameterDirection.Input;
            this.paramUpdateDateTime.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramUpdateDateTime);
            //Flag
            this.paramFlag = new SqlParameter();
            this.paramFlag.ParameterName = "@Flag";
            // Precision 5 covers smallint magnitudes up to 32768.
            this.paramFlag.SqlDbType = SqlDbType.SmallInt;
            this.paramFlag.Precision = (System.Byte)5;
            this.paramFlag.Scale = (System.Byte)0;
            this.paramFlag.Direction = ParameterDirection.Input;
            this.paramFlag.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(this.paramFlag);
            //FlagDateTime
            this.paramFlagDateTime = new SqlParameter();
            this.paramFlagDateTime.ParameterName = "@FlagDateTime";
            this.paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
            this.paramFlagDateTime.Size = 16;
            this.paramFlagDateTime.Scale = (System.Byte)3;
            this.paramFlagDateTime.Direction = ParameterDirection.Input;
            this.paramFlagDateTime.Value = System.DBNull.Value;
            // ConfigParameter has now added 13 parameters, one for each field.
            this.sqlComm.Parameters.Add(this.paramFlagDateTime);
        }
	}
}
