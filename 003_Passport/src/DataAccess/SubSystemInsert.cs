/*
 * Sends a new subsystem record to [dbo].[SubSystemInsert]. The constructor sets the Passport
 * connection string and the procedure name, then ConfigParameter builds ten input parameters on
 * sqlComm and keeps each in a field. The typed properties are thin views over those parameters'
 * Value, so a caller sets the values it has and the base runs the command. Every parameter starts
 * as DBNull, so any property left unset goes to the procedure as SQL NULL. No value comes back
 * through these parameters, since all are input only.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class SubSystemInsert : DataAccessBase
	{
		/// <summary>
		/// One field per column parameter, created in ConfigParameter during construction, in the
		/// same order they are added to the command.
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
		
		public SubSystemInsert() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[SubSystemInsert]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：SubSystemID(System.String)
		/// </summary>		
		public string SubSystemID 
		{
			// Like every getter here, the cast throws InvalidCastException while the value is
			// still DBNull, that is, before the setter has run.
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value = value;}
		}
		
		/// <summary>
		/// 属性：SubSystemName(System.String)
		/// </summary>		
		public string SubSystemName 
		{
			get{return (string)paramSubSystemName.Value;}
			set{paramSubSystemName.Value = value;}
		}
		
		/// <summary>
		/// 属性：Memo(System.String)
		/// </summary>		
		public string Memo 
		{
			get{return (string)paramMemo.Value;}
			set{paramMemo.Value = value;}
		}
		
		/// <summary>
		/// 属性：IfUserLog(System.Int16)
		/// </summary>		
		public short IfUserLog 
		{
			// The setter stores a boxed short, matching the getter's (short) unbox, and SmallInt
			// holds -32768 to 32767.
			get{return (short)paramIfUserLog.Value;}
			set{paramIfUserLog.Value = value;}
		}
		
		/// <summary>
		/// 属性：SystemFlag(System.Int64)
		/// </summary>		
		public long SystemFlag 
		{
			// long maps to the SqlDbType.BigInt set below, covering the full 64-bit range.
			get{return (long)paramSystemFlag.Value;}
			set{paramSystemFlag.Value = value;}
		}
		
		/// <summary>
		/// 属性：IfOpenSystem(System.Int16)
		/// </summary>		
		public short IfOpenSystem 
		{
			get{return (short)paramIfOpenSystem.Value;}
			set{paramIfOpenSystem.Value = value;}
		}
		
		/// <summary>
		/// 属性：CreateTime(System.DateTime)
		/// </summary>		
		public System.DateTime CreateTime 
		{
			// SQL Server datetime starts in 1753, so DateTime.MinValue or any earlier date fails
			// when the command executes, not here.
			get{return (System.DateTime)paramCreateTime.Value;}
			set{paramCreateTime.Value = value;}
		}
		
		/// <summary>
		/// 属性：CreateUser(System.Int32)
		/// </summary>		
		public int CreateUser 
		{
			get{return (int)paramCreateUser.Value;}
			set{paramCreateUser.Value = value;}
		}
		
		/// <summary>
		/// 属性：UpdateTime(System.DateTime)
		/// </summary>		
		public System.DateTime UpdateTime 
		{
			get{return (System.DateTime)paramUpdateTime.Value;}
			set{paramUpdateTime.Value = value;}
		}
		
		/// <summary>
		/// 属性：UpdateUser(System.Int32)
		/// </summary>		
		public int UpdateUser 
		{
			get{return (int)paramUpdateUser.Value;}
			set{paramUpdateUser.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : SubSystemID
			paramSubSystemID = new SqlParameter();
			paramSubSystemID.ParameterName = "@SubSystemID";
			paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// SubSystemID is sent as varchar of size 6, and SqlClient cuts longer strings to 6
			// characters instead of rejecting them. For example, "ABCDEFG" and "ABCDEFH" would
			// both be sent as "ABCDEF".
			paramSubSystemID.Size = 6;
			paramSubSystemID.Direction = ParameterDirection.Input;
			paramSubSystemID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			//Parameter : SubSystemName
			paramSubSystemName = new SqlParameter();
			paramSubSystemName.ParameterName = "@SubSystemName";
			paramSubSystemName.SqlDbType = SqlDbType.VarChar;
			// SubSystemName likewise caps at 50 characters, and Memo at 1000.
			paramSubSystemName.Size = 50;
			paramSubSystemName.Direction = ParameterDirection.Input;
			paramSubSystemName.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemName);
			
			//Parameter : Memo
			paramMemo = new SqlParameter();
			paramMemo.ParameterName = "@Memo";
			paramMemo.SqlDbType = SqlDbType.VarChar;
			paramMemo.Size = 1000;
			paramMemo.Direction = ParameterDirection.Input;
			paramMemo.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramMemo);
			
			//Parameter : IfUserLog
			paramIfUserLog = new SqlParameter();
			paramIfUserLog.ParameterName = "@IfUserLog";
			paramIfUserLog.SqlDbType = SqlDbType.SmallInt;
			// Precision 5 with Scale 0 describes a whole number of up to 5 digits, which fits
			// SmallInt.
			paramIfUserLog.Precision = 5;
			paramIfUserLog.Scale = 0;
			paramIfUserLog.Direction = ParameterDirection.Input;
			paramIfUserLog.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramIfUserLog);
			
			//Parameter : SystemFlag
			paramSystemFlag = new SqlParameter();
			paramSystemFlag.ParameterName = "@SystemFlag";
			paramSystemFlag.SqlDbType = SqlDbType.BigInt;
			// For BigInt, Size 8 is the byte width of the value.
			paramSystemFlag.Size = 8;
			paramSystemFlag.Scale = 0;
			paramSystemFlag.Direction = ParameterDirection.Input;
			paramSystemFlag.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSystemFlag);
			
			//Parameter : IfOpenSystem
			paramIfOpenSystem = new SqlParameter();
			paramIfOpenSystem.ParameterName = "@IfOpenSystem";
			paramIfOpenSystem.SqlDbType = SqlDbType.SmallInt;
			paramIfOpenSystem.Precision = 5;
			paramIfOpenSystem.Scale = 0;
			paramIfOpenSystem.Direction = ParameterDirection.Input;
			paramIfOpenSystem.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramIfOpenSystem);
			
			//Parameter : CreateTime
			paramCreateTime = new SqlParameter();
			paramCreateTime.ParameterName = "@CreateTime";
			paramCreateTime.SqlDbType = SqlDbType.DateTime;
			// Scale 3 matches the three fractional-second digits of SQL Server datetime.
			paramCreateTime.Size = 16;
			paramCreateTime.Scale = 3;
			paramCreateTime.Direction = ParameterDirection.Input;
			paramCreateTime.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateTime);
			
			//Parameter : CreateUser
			paramCreateUser = new SqlParameter();
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.Int;
			paramCreateUser.Precision = 10;
			paramCreateUser.Scale = 0;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			
			//Parameter : UpdateTime
			paramUpdateTime = new SqlParameter();
			// UpdateTime and UpdateUser are set up exactly like CreateTime and CreateUser; if left
			// unset, they are sent as NULL.
			paramUpdateTime.ParameterName = "@UpdateTime";
			paramUpdateTime.SqlDbType = SqlDbType.DateTime;
			paramUpdateTime.Size = 16;
			paramUpdateTime.Scale = 3;
			paramUpdateTime.Direction = ParameterDirection.Input;
			paramUpdateTime.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateTime);
			
			//Parameter : UpdateUser
			paramUpdateUser = new SqlParameter();
			paramUpdateUser.ParameterName = "@UpdateUser";
			paramUpdateUser.SqlDbType = SqlDbType.Int;
			paramUpdateUser.Precision = 10;
			paramUpdateUser.Scale = 0;
			paramUpdateUser.Direction = ParameterDirection.Input;
			paramUpdateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			
			#endregion
		}
	}
}
