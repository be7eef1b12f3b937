/*
 * Feeds the SubSystemUpdate stored procedure. The constructor configures DES settings, reads the
 * Passport connection string from app settings and names the procedure, then builds ten input
 * parameters on sqlComm. Each public property reads or writes the Value of one parameter, so the
 * object holds no state beyond the command itself. The property names and types line up one for
 * one with the SubSystem entity, so an entity's values can be copied across before the command is
 * run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using VELNOLIA.Passport.DataEntity;
using System.Configuration;
using ESpace.DALibrary.Alogrim;

namespace VELNOLIA.Passport.DataAccess
{
	public class SubSystemUpdate : DataAccessBase
	{
		public SubSystemUpdate()
		{
			EncryptMethod=SymmProvEnum.DES;
			Key = "1234";
			IV = "1234";;
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[SubSystemUpdate]");
			ConfigParameter();
		}
		/// <summary>
		/// These fields are created in ConfigParameter, which the constructor runs. Calling
		/// ConfigParameter again replaces them and adds a second set of parameters to sqlComm.
		/// </summary>
		private SqlParameter paramSubSystemID;
		private SqlParameter paramSubSystemName;
		private SqlParameter paramMemo;
		private SqlParameter paramIfUserLog;
		private SqlParameter paramSystemFlag;
		private SqlParameter paramIfOpenSystem;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateTime;
		private SqlParameter paramUpdateUser;
		
		
		public string SubSystemID
		{
			// A property never assigned still holds DBNull, so this cast throws
			// InvalidCastException. The same holds for every getter in this class.
			get {  return (string)paramSubSystemID.Value;}
			set { paramSubSystemID.Value = value;}
		}
		public string SubSystemName
		{
			get {  return (string)paramSubSystemName.Value;}
			set { paramSubSystemName.Value = value;}
		}
		public string Memo
		{
			get {  return (string)paramMemo.Value;}
			set { paramMemo.Value = value;}
		}
		public short IfUserLog
		{
			// The cast unboxes, so it succeeds only while the stored value is a boxed short, which
			// the setter guarantees.
			get {  return (short)paramIfUserLog.Value;}
			set { paramIfUserLog.Value = value;}
		}
		public long SystemFlag
		{
			get {  return (long)paramSystemFlag.Value;}
			set { paramSystemFlag.Value = value;}
		}
		public short IfOpenSystem
		{
			get {  return (short)paramIfOpenSystem.Value;}
			set { paramIfOpenSystem.Value = value;}
		}
		/// <summary>
		/// SQL Server datetime starts at 1753, so an unset DateTime (DateTime.MinValue, as in a
		/// fresh SubSystem) fails when the command is sent.
		/// </summary>
		public DateTime CreateTime
		{
			get {  return (DateTime)paramCreateTime.Value;}
			set { paramCreateTime.Value = value;}
		}
		public int CreateUser
		{
			get {  return (int)paramCreateUser.Value;}
			set { paramCreateUser.Value = value;}
		}
		public DateTime UpdateTime
		{
			get {  return (DateTime)paramUpdateTime.Value;}
			set { paramUpdateTime.Value = value;}
		}
		public int UpdateUser
		{
			get {  return (int)paramUpdateUser.Value;}
			set { paramUpdateUser.Value = value;}
		}

		public void ConfigParameter()
		{
			paramSubSystemID = new SqlParameter();
			paramSubSystemID.ParameterName = "@SubSystemID";
			// The Size values 6, 50 and 1000 in this method bound the varchar lengths sent for the
			// ID, the name and the memo.
			paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			paramSubSystemID.Size = 6;
			paramSubSystemID.Direction = ParameterDirection.Input;
			// Starting at DBNull means a parameter left unset is passed to the procedure as SQL
			// NULL rather than being left out.
			paramSubSystemID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			paramSubSystemName = new SqlParameter();
			paramSubSystemName.ParameterName = "@SubSystemName";
			paramSubSystemName.SqlDbType = SqlDbType.VarChar;
			paramSubSystemName.Size = 50;
			paramSubSystemName.Direction = ParameterDirection.Input;
			paramSubSystemName.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemName);
			paramMemo = new SqlParameter();
			paramMemo.ParameterName = "@Memo";
			paramMemo.SqlDbType = SqlDbType.VarChar;
			paramMemo.Size = 1000;
			paramMemo.Direction = ParameterDirection.Input;
			paramMemo.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramMemo);
			paramIfUserLog = new SqlParameter();
			paramIfUserLog.ParameterName = "@IfUserLog";
			// SmallInt maps to the short properties, so any value the setter accepts is in range
			// for the column type.
			paramIfUserLog.SqlDbType = SqlDbType.SmallInt;
			paramIfUserLog.Precision = 5;
			paramIfUserLog.Scale = 0;
			paramIfUserLog.Direction = ParameterDirection.Input;
			paramIfUserLog.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramIfUserLog);
			paramSystemFlag = new SqlParameter();
			paramSystemFlag.ParameterName = "@SystemFlag";
			// BigInt matches the long SystemFlag property, and the Size of 8 is the byte width of
			// bigint.
			paramSystemFlag.SqlDbType = SqlDbType.BigInt;
			paramSystemFlag.Size = 8;
			paramSystemFlag.Scale = 0;
			paramSystemFlag.Direction = ParameterDirection.Input;
			paramSystemFlag.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSystemFlag);
			paramIfOpenSystem = new SqlParameter();
			paramIfOpenSystem.ParameterName = "@IfOpenSystem";
			paramIfOpenSystem.SqlDbType = SqlDbType.SmallInt;
			paramIfOpenSystem.Precision = 5;
			paramIfOpenSystem.Scale = 0;
			paramIfOpenSystem.Direction = ParameterDirection.Input;
			paramIfOpenSystem.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramIfOpenSystem);
			paramCreateTime = new SqlParameter();
			paramCreateTime.ParameterName = "@CreateTime";
			// CreateTime and UpdateTime share this setup. datetime stores time in steps of about 3
			// ms, so finer ticks are rounded when sent.
			paramCreateTime.SqlDbType = SqlDbType.DateTime;
			paramCreateTime.Size = 16;
			paramCreateTime.Scale = 3;
			paramCreateTime.Direction = ParameterDirection.Input;
			paramCreateTime.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateTime);
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.Int;
			paramCreateUser.Precision = 10;
			paramCreateUser.Scale = 0;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			paramUpdateTime = new SqlParameter();
			paramUpdateTime.ParameterName = "@UpdateTime";
			paramUpdateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateTime.Size = 16;
			paramUpdateTime.Scale = 3;
			paramUpdateTime.Direction = ParameterDirection.Input;
			paramUpdateTime.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateTime);
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.Int;
			paramUpdateUser.Precision = 10;
			paramUpdateUser.Scale = 0;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
		}

	}
}
