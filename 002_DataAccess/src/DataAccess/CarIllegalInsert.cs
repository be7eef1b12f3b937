/*
 * Wraps the [dbo].[CarIllegalInsert] stored procedure. The constructor names it, reads the kygl2
 * connection string and builds thirteen parameters, all starting as DBNull.Value. Callers fill the
 * typed properties, whose setters write into those SqlParameter objects, and execute through
 * DataAccessBase. Twelve parameters are input-only. @ID alone is InputOutput, so it is the one
 * value the procedure can hand back, and the ID getter is how a caller reads it after the command
 * has run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Stored Procedure[CarIllegalInsert]
    /// </summary>
    public class CarIllegalInsert: DataAccessBase
    {
        /// <summary>
        /// Unlike the other fields, this parameter can carry a value back from the server, so the
        /// same object is written before execution and read afterwards.
        /// </summary>
        private SqlParameter paramID;
        private SqlParameter paramIllegalDateTime;
        private SqlParameter paramIllegalAddress;
        private SqlParameter paramIllegalContent;
        private SqlParameter paramProcessMan;
        private SqlParameter paramProcessResult;
        private SqlParameter paramCarID;
        private SqlParameter paramCarLicense;
        private SqlParameter paramCreateUser;
        private SqlParameter paramUpdateUser;
        private SqlParameter paramUpdateDateTime;
        private SqlParameter paramFlag;
        private SqlParameter paramFlagDateTime;

        /// <summary>
        /// ConfigParameter is called last because it adds to sqlComm without checking it, and that
        /// must happen after InitCommand has been given the procedure name.
        /// </summary>
        public CarIllegalInsert()
        {
			base.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.TRIPLEDES;
			base.Key = "123";
			base.IV = "abc";
            base.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            base.InitCommand("[dbo].[CarIllegalInsert]");
			ConfigParameter();
		}	

		public int ID
		{
			set{paramID.Value = value;}
			get{return (int)paramID.Value;}
		}	
		/// <summary>
		/// The value must fall within the SQL datetime range. For example, default(DateTime), year
		/// 1, is accepted here but fails when the command is sent.
		/// </summary>
		public DateTime IllegalDateTime
		{
			set{paramIllegalDateTime.Value = value;}
			get{return (DateTime)paramIllegalDateTime.Value;}
		}	
		/// <summary>
		/// As with the other VarChar properties here, the value is cut to 50 characters when sent.
		/// The getter throws if it is read while Value is still DBNull.Value.
		/// </summary>
		public string IllegalAddress
		{
			set{paramIllegalAddress.Value = value;}
			get{return (string)paramIllegalAddress.Value;}
		}	
		public string IllegalContent
		{
			set{paramIllegalContent.Value = value;}
			get{return (string)paramIllegalContent.Value;}
		}	
		public string ProcessMan
		{
			set{paramProcessMan.Value = value;}
			get{return (string)paramProcessMan.Value;}
		}	
		public string ProcessResult
		{
			set{paramProcessResult.Value = value;}
			get{return (string)paramProcessResult.Value;}
		}	
		/// <summary>
		/// CarID is an int and CarLicense a separate string. The class sends both as given and does
		/// not check that they refer to the same car.
		/// </summary>
		public int CarID
		{
			set{paramCarID.Value = value;}
			get{return (int)paramCarID.Value;}
		}	
		public string CarLicense
		{
			set{paramCarLicense.Value = value;}
			get{return (string)paramCarLicense.Value;}
		}	
		public string CreateUser
		{
			set{paramCreateUser.Value = value;}
			get{return (string)paramCreateUser.Value;}
		}	
		public string UpdateUser
		{
			set{paramUpdateUser.Value = value;}
			get{return (string)paramUpdateUser.Value;}
		}	
		public DateTime UpdateDateTime
		{
			set{paramUpdateDateTime.Value = value;}
			get{return (DateTime)paramUpdateDateTime.Value;}
		}	
		/// <summary>
		/// The short type matches the SmallInt parameter. For example, (short)40000 wraps to -25536
		/// before it ever reaches this setter.
		/// </summary>
		public short Flag
		{
			set{paramFlag.Value = value;}
			get{return (short)paramFlag.Value;}
		}	
		public DateTime FlagDateTime
		{
			set{paramFlagDateTime.Value = value;}
			get{return (DateTime)paramFlagDateTime.Value;}
		}	

		/// <summary>
		/// Creates the thirteen parameters in declaration order, each starting as DBNull.Value so
		/// that an unset property is sent as SQL NULL. The constructor already calls this method;
		/// calling it again would add a second set with the same names and repoint the fields.
		/// </summary>
		public void ConfigParameter()
		{
            paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			paramID.Precision = 10;
			paramID.Scale = 0;
			// InputOutput rather than Output means the starting DBNull.Value, or any ID the caller
			// sets, is also sent in. Whatever the procedure assigns to @ID replaces it afterwards.
			paramID.Direction = ParameterDirection.InputOutput;
			paramID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramID);
			paramIllegalDateTime = new SqlParameter();
			paramIllegalDateTime.ParameterName = "@IllegalDateTime";
			paramIllegalDateTime.SqlDbType = SqlDbType.DateTime;
			paramIllegalDateTime.Size = 16;
			paramIllegalDateTime.Scale = 3;
			paramIllegalDateTime.Direction = ParameterDirection.Input;
			paramIllegalDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramIllegalDateTime);
			paramIllegalAddress = new SqlParameter();
			paramIllegalAddress.ParameterName = "@IllegalAddress";
			paramIllegalAddress.SqlDbType = SqlDbType.VarChar;
			paramIllegalAddress.Size = 50;
			paramIllegalAddress.Direction = ParameterDirection.Input;
			paramIllegalAddress.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramIllegalAddress);
			paramIllegalContent = new SqlParameter();
			paramIllegalContent.ParameterName = "@IllegalContent";
			paramIllegalContent.SqlDbType = SqlDbType.VarChar;
			paramIllegalContent.Size = 50;
			paramIllegalContent.Direction = ParameterDirection.Input;
			paramIllegalContent.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramIllegalContent);
			paramProcessMan = new SqlParameter();
			paramProcessMan.ParameterName = "@ProcessMan";
			paramProcessMan.SqlDbType = SqlDbType.VarChar;
			paramProcessMan.Size = 50;
			paramProcessMan.Direction = ParameterDirection.Input;
			paramProcessMan.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramProcessMan);
			paramProcessResult = new SqlParameter();
			paramProcessResult.ParameterName = "@ProcessResult";
			paramProcessResult.SqlDbType = SqlDbType.VarChar;
			paramProcessResult.Size = 50;
			paramProcessResult.Direction = ParameterDirection.Input;
			paramProcessResult.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramProcessResult);
			paramCarID = new SqlParameter();
			paramCarID.ParameterName = "@CarID";
			paramCarID.SqlDbType = SqlDbType.Int;
			// Precision 10 is the digit count of the largest int, 2147483647.
			paramCarID.Precision = 10;
			paramCarID.Scale = 0;
			paramCarID.Direction = ParameterDirection.Input;
			paramCarID.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCarID);
			paramCarLicense = new SqlParameter();
			paramCarLicense.ParameterName = "@CarLicense";
			paramCarLicense.SqlDbType = SqlDbType.VarChar;
			paramCarLicense.Size = 50;
			paramCarLicense.Direction = ParameterDirection.Input;
			paramCarLicense.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCarLicense);
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.VarChar;
			paramCreateUser.Size = 50;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.VarChar;
			paramUpdateUser.Size = 50;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			paramUpdateDateTime = new SqlParameter();
			paramUpdateDateTime.ParameterName = "@UpdateDateTime";
			paramUpdateDateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateDateTime.Size = 16;
			paramUpdateDateTime.Scale = 3;
			paramUpdateDateTime.Direction = ParameterDirection.Input;
			paramUpdateDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateDateTime);
			paramFlag = new SqlParameter();
			paramFlag.ParameterName = "@Flag";
			paramFlag.SqlDbType = SqlDbType.SmallInt;
			paramFlag.Precision = 5;
			paramFlag.Scale = 0;
			paramFlag.Direction = ParameterDirection.Input;
			paramFlag.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramFlag);
			paramFlagDateTime = new SqlParameter();
			paramFlagDateTime.ParameterName = "@FlagDateTime";
			paramFlagDateTime.SqlDbType = SqlDbType.DateTime;
			paramFlagDateTime.Size = 16;
			paramFlagDateTime.Scale = 3;
			paramFlagDateTime.Direction = ParameterDirection.Input;
			paramFlagDateTime.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramFlagDateTime);
		}
	}
}
