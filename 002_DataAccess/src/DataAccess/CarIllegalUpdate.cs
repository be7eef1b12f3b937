/*
 * Wraps the command "[dbo].[CarIllegalUpdate]" with thirteen input parameters covering the
 * record's ID, the time, address and content fields, the process fields, the car ID and licence,
 * the user fields, and the flag fields. The constructor sets encryption and the connection string,
 * names the command, and then runs ConfigParameter, which creates every parameter and adds each to
 * sqlComm in field order. Each property is a thin pass-through to one parameter's Value, so
 * setting properties fills the command's arguments directly. There is no other state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class CarIllegalUpdate : DataAccessBase
    {
        /// <summary>
        /// Each field holds the SqlParameter that backs the property of the same name, and each is
        /// assigned only in ConfigParameter.
        /// </summary>
        SqlParameter paramID;
        SqlParameter paramIllegalDateTime;
        SqlParameter paramIllegalAddress;
        SqlParameter paramIllegalContent;
        SqlParameter paramProcessMan;
        SqlParameter paramProcessResult;
        SqlParameter paramCarID;
        SqlParameter paramCarLicense;
        SqlParameter paramCreateUser;
        SqlParameter paramUpdateUser;
        SqlParameter paramUpdateDateTime;
        SqlParameter paramFlag;
        SqlParameter paramFlagDateTime;

        public CarIllegalUpdate()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key           = "123";
            IV            = "abc";
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[CarIllegalUpdate]");
            ConfigParameter();
        }

        #region Properties
		/// <summary>
		/// Like every getter here, this one casts the raw Value, so reading it before a set throws
		/// while the value is DBNull.
		/// </summary>
		public int ID
		{
			get{ return (int)paramID.Value; }
			set{ paramID.Value = value; }
		}
		/// <summary>
		/// default(DateTime) lies below the range of SQL datetime, so that value is rejected when
		/// the command executes rather than when it is assigned.
		/// </summary>
		public DateTime IllegalDateTime
		{
			get{ return (DateTime)paramIllegalDateTime.Value; }
			set{ paramIllegalDateTime.Value = value; }
		}
		/// <summary>
		/// Assigning null stores a CLR null rather than DBNull, which SqlClient treats as an
		/// unsupplied parameter instead of SQL NULL. Only the DBNull set in ConfigParameter sends
		/// NULL.
		/// </summary>
		public string IllegalAddress
		{
			get{ return (string)paramIllegalAddress.Value; }
			set{ paramIllegalAddress.Value = value; }
		}
		public string IllegalContent
		{
			get{ return (string)paramIllegalContent.Value; }
			set{ paramIllegalContent.Value = value; }
		}
		public string ProcessMan
		{
			get{ return (string)paramProcessMan.Value; }
			set{ paramProcessMan.Value = value; }
		}
		public string ProcessResult
		{
			get{ return (string)paramProcessResult.Value; }
			set{ paramProcessResult.Value = value; }
		}
		/// <summary>
		/// CarID is sent as an int next to CarLicense; no code here checks that the two refer to
		/// the same car.
		/// </summary>
		public int CarID
		{
			get{ return (int)paramCarID.Value; }
			set{ paramCarID.Value = value; }
		}
		public string CarLicense
		{
			get{ return (string)paramCarLicense.Value; }
			set{ paramCarLicense.Value = value; }
		}
		public string CreateUser
		{
			get{ return (string)paramCreateUser.Value; }
			set{ paramCreateUser.Value = value; }
		}
		public string UpdateUser
		{
			get{ return (string)paramUpdateUser.Value; }
			set{ paramUpdateUser.Value = value; }
		}
		public DateTime UpdateDateTime
		{
			get{ return (DateTime)paramUpdateDateTime.Value; }
			set{ paramUpdateDateTime.Value = value; }
		}
		/// <summary>
		/// C# short and SQL smallint share the range -32768 to 32767, so every short value fits
		/// without overflow.
		/// </summary>
		public short Flag
		{
			get{ return (short)paramFlag.Value; }
			set{ paramFlag.Value = value; }
		}
		public DateTime FlagDateTime
		{
			get{ return (DateTime)paramFlagDateTime.Value; }
			set{ paramFlagDateTime.Value = value; }
		}

        #endregion

        #region Methods
        public void ConfigParameter()
        {
            #region Param
            // Each block follows the same steps: create the parameter, set its name, type and
            // direction, start its value at DBNull, and add it to sqlComm. The properties depend
            // on these fields, so no property may be touched before this method has run.
            paramID = new System.Data.SqlClient.SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = System.Data.SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction = ParameterDirection.Input;
            paramID.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramID);

            paramIllegalDateTime = new System.Data.SqlClient.SqlParameter();
            paramIllegalDateTime.ParameterName = "@IllegalDateTime";
            paramIllegalDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
            paramIllegalDateTime.Size = 16;
            paramIllegalDateTime.Scale = 3;
            // All thirteen parameters are Input only, so nothing is read back from them after the
            // command runs.
            paramIllegalDateTime.Direction = ParameterDirection.Input;
            paramIllegalDateTime.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalDateTime);

            paramIllegalAddress = new System.Data.SqlClient.SqlParameter();
            paramIllegalAddress.ParameterName = "@IllegalAddress";
            // Size caps the characters sent at 50, so a longer IllegalAddress is cut to its first
            // 50 characters.
            paramIllegalAddress.SqlDbType = System.Data.SqlDbType.VarChar;
            paramIllegalAddress.Size = 50;
            paramIllegalAddress.Direction = ParameterDirection.Input;
            paramIllegalAddress.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalAddress);

            paramIllegalContent = new System.Data.SqlClient.SqlParameter();
            paramIllegalContent.ParameterName = "@IllegalContent";
            paramIllegalContent.SqlDbType = System.Data.SqlDbType.VarChar;
            paramIllegalContent.Size = 50;
            paramIllegalContent.Direction = ParameterDirection.Input;
            paramIllegalContent.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramIllegalContent);

            paramProcessMan = new System.Data.SqlClient.SqlParameter();
            paramProcessMan.ParameterName = "@ProcessMan";
            paramProcessMan.SqlDbType = System.Data.SqlDbType.VarChar;
            paramProcessMan.Size = 50;
            paramProcessMan.Direction = ParameterDirection.Input;
            paramProcessMan.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramProcessMan);

            paramProcessResult = new System.Data.SqlClient.SqlParameter();
            paramProcessResult.ParameterName = "@ProcessResult";
            paramProcessResult.SqlDbType = System.Data.SqlDbType.VarChar;
            paramProcessResult.Size = 50;
            paramProcessResult.Direction = ParameterDirection.Input;
            paramProcessResult.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramProcessResult);

            paramCarID = new System.Data.SqlClient.SqlParameter();
            paramCarID.ParameterName = "@CarID";
            paramCarID.SqlDbType = System.Data.SqlDbType.Int;
            paramCarID.Precision = 10;
            paramCarID.Scale = 0;
            paramCarID.Direction = ParameterDirection.Input;
            paramCarID.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCarID);

            // CarLicense shares the 50-character limit of the other VarChar parameters here.
            paramCarLicense = new System.Data.SqlClient.SqlParameter();
            paramCarLicense.ParameterName = "@CarLicense";
            paramCarLicense.SqlDbType = System.Data.SqlDbType.VarChar;
            paramCarLicense.Size = 50;
            paramCarLicense.Direction = ParameterDirection.Input;
            paramCarLicense.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCarLicense);

            paramCreateUser = new System.Data.SqlClient.SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = System.Data.SqlDbType.VarChar;
            paramCreateUser.Size = 50;
            paramCreateUser.Direction = ParameterDirection.Input;
            paramCreateUser.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser);

            paramUpdateUser = new System.Data.SqlClient.SqlParameter();
            paramUpdateUser.ParameterName = "@UpdateUser";
            paramUpdateUser.SqlDbType = System.Data.SqlDbType.VarChar;
            paramUpdateUser.Size = 50;
            paramUpdateUser.Direction = ParameterDirection.Input;
            paramUpdateUser.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateUser);

            paramUpdateDateTime = new System.Data.SqlClient.SqlParameter();
            paramUpdateDateTime.ParameterName = "@UpdateDateTime";
            paramUpdateDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
            paramUpdateDateTime.Size = 16;
            paramUpdateDateTime.Scale = 3;
            paramUpdateDateTime.Direction = ParameterDirection.Input;
            paramUpdateDateTime.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramUpdateDateTime);

            paramFlag = new System.Data.SqlClient.SqlParameter();
            paramFlag.ParameterName = "@Flag";
            // A Precision of 5 matches the five digits of the smallint maximum, 32767.
            paramFlag.SqlDbType = System.Data.SqlDbType.SmallInt;
            paramFlag.Precision = 5;
            paramFlag.Scale = 0;
            paramFlag.Direction = ParameterDirection.Input;
            paramFlag.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramFlag);

            // This is the last parameter added, so @FlagDateTime sits at the end of the
            // collection, after @Flag.
            paramFlagDateTime = new System.Data.SqlClient.SqlParameter();
            paramFlagDateTime.ParameterName = "@FlagDateTime";
            paramFlagDateTime.SqlDbType = System.Data.SqlDbType.DateTime;
            paramFlagDateTime.Size = 16;
            paramFlagDateTime.Scale = 3;
            paramFlagDateTime.Direction = ParameterDirection.Input;
            paramFlagDateTime.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramFlagDateTime);
            #endregion
        }
        #endregion
    }
}
