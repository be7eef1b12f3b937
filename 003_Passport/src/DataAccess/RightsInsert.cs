/*
 * Prepares [dbo].[RightsInsert] with ten parameters describing a right: its ID, name, type,
 * subsystem, display name, memo, and the creation and update time and user. Each property reads
 * and writes the Value of its SqlParameter, every parameter starts as DBNull.Value, and
 * ConfigParameter adds them to sqlComm after the constructor has named the command. Only @RightID
 * is InputOutput, so it is the one value that can come back from the procedure.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class RightsInsert:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramRightID;
		private SqlParameter paramRightName;
		private SqlParameter paramRightTypeID;
		private SqlParameter paramSubSystemID;
		private SqlParameter paramRightDisplayName;
		private SqlParameter paramRightMemo;
		private SqlParameter paramCreateTime;
		private SqlParameter paramCreateUser;
		private SqlParameter paramUpdateTime;
		private SqlParameter paramUpdateUser;
		
		//define constructor
		public RightsInsert()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			// InitCommand must come before ConfigParameter, which adds its parameters to sqlComm.
			base.InitCommand("[dbo].[RightsInsert]");
			ConfigParameter();
		}
		
		#region property RightID
		public int RightID
		{
			// Read this after execution to get what the procedure left in @RightID; if it is still
			// NULL, or the command has not run and nothing was set, the int cast throws
			// InvalidCastException.
			get{return (int)paramRightID.Value;}
			set{paramRightID.Value=value;}
		}
		#endregion
		
		#region property RightName
		public string RightName
		{
			// Every getter casts Value directly, so reading a property that was never set throws
			// InvalidCastException rather than returning null or zero.
			get{return (string)paramRightName.Value;}
			set{paramRightName.Value=value;}
		}
		#endregion
		
		#region property RightTypeID
		public int RightTypeID
		{
			get{return (int)paramRightTypeID.Value;}
			set{paramRightTypeID.Value=value;}
		}
		#endregion
		
		#region property SubSystemID
		public string SubSystemID
		{
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value=value;}
		}
		#endregion
		
		#region property RightDisplayName
		public string RightDisplayName
		{
			get{return (string)paramRightDisplayName.Value;}
			set{paramRightDisplayName.Value=value;}
		}
		#endregion
		
		#region property RightMemo
		public string RightMemo
		{
			get{return (string)paramRightMemo.Value;}
			set{paramRightMemo.Value=value;}
		}
		#endregion
		
		#region property CreateTime
		public DateTime CreateTime
		{
			// CreateTime and UpdateTime map to SqlDbType.DateTime, which accepts only years 1753
			// to 9999, so assigning default(DateTime) fails when the command runs.
			get{return (DateTime)paramCreateTime.Value;}
			set{paramCreateTime.Value=value;}
		}
		#endregion
		
		#region property CreateUser
		public int CreateUser
		{
			get{return (int)paramCreateUser.Value;}
			set{paramCreateUser.Value=value;}
		}
		#endregion
		
		#region property UpdateTime
		public DateTime UpdateTime
		{
			get{return (DateTime)paramUpdateTime.Value;}
			set{paramUpdateTime.Value=value;}
		}
		#endregion
		
		#region property UpdateUser
		public int UpdateUser
		{
			get{return (int)paramUpdateUser.Value;}
			set{paramUpdateUser.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		/// <summary>
		/// Each parameter starts as DBNull.Value, so any property the caller never sets reaches the
		/// procedure as SQL NULL.
		/// </summary>
		public void ConfigParameter()
		{
			//@RightID
			paramRightID=new SqlParameter();
			paramRightID.ParameterName="@RightID";
			paramRightID.SqlDbType=System.Data.SqlDbType.Int;
			// Precision 10 matches the ten digits of the largest int, 2,147,483,647.
			paramRightID.Precision=10;
			paramRightID.Scale=0;
			// InputOutput sends any value set on RightID, and after execution ADO.NET writes the
			// procedure's final @RightID back into this parameter's Value.
			paramRightID.Direction=System.Data.ParameterDirection.InputOutput;
			paramRightID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
			
			//@RightName
			paramRightName=new SqlParameter();
			paramRightName.ParameterName="@RightName";
			paramRightName.SqlDbType=System.Data.SqlDbType.VarChar;
			// Sizes cap what is sent: with 50 here, a 60-character RightName arrives as its first
			// 50 characters.
			paramRightName.Size=50;
			paramRightName.Direction=System.Data.ParameterDirection.Input;
			paramRightName.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightName);
			
			//@RightTypeID
			paramRightTypeID=new SqlParameter();
			paramRightTypeID.ParameterName="@RightTypeID";
			paramRightTypeID.SqlDbType=System.Data.SqlDbType.Int;
			paramRightTypeID.Precision=10;
			paramRightTypeID.Scale=0;
			paramRightTypeID.Direction=System.Data.ParameterDirection.Input;
			paramRightTypeID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightTypeID);
			
			//@SubSystemID
			paramSubSystemID=new SqlParameter();
			paramSubSystemID.ParameterName="@SubSystemID";
			paramSubSystemID.SqlDbType=System.Data.SqlDbType.VarChar;
			// The same six-character width used for @SubSystemID by the group and log commands.
			paramSubSystemID.Size=6;
			paramSubSystemID.Direction=System.Data.ParameterDirection.Input;
			paramSubSystemID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			//@RightDisplayName
			paramRightDisplayName=new SqlParameter();
			paramRightDisplayName.ParameterName="@RightDisplayName";
			paramRightDisplayName.SqlDbType=System.Data.SqlDbType.VarChar;
			// RightDisplayName is capped at 100 characters and RightMemo at 1000 below; longer
			// strings are truncated.
			paramRightDisplayName.Size=100;
			paramRightDisplayName.Direction=System.Data.ParameterDirection.Input;
			paramRightDisplayName.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightDisplayName);
			
			//@RightMemo
			paramRightMemo=new SqlParameter();
			paramRightMemo.ParameterName="@RightMemo";
			paramRightMemo.SqlDbType=System.Data.SqlDbType.VarChar;
			paramRightMemo.Size=1000;
			paramRightMemo.Direction=System.Data.ParameterDirection.Input;
			paramRightMemo.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramRightMemo);
			
			//@CreateTime
			paramCreateTime=new SqlParameter();
			paramCreateTime.ParameterName="@CreateTime";
			paramCreateTime.SqlDbType=System.Data.SqlDbType.DateTime;
			paramCreateTime.Size=16;
			paramCreateTime.Scale=3;
			paramCreateTime.Direction=System.Data.ParameterDirection.Input;
			paramCreateTime.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramCreateTime);
			
			//@CreateUser
			paramCreateUser=new SqlParameter();
			paramCreateUser.ParameterName="@CreateUser";
			paramCreateUser.SqlDbType=System.Data.SqlDbType.Int;
			paramCreateUser.Precision=10;
			paramCreateUser.Scale=0;
			paramCreateUser.Direction=System.Data.ParameterDirection.Input;
			paramCreateUser.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			
			//@UpdateTime
			paramUpdateTime=new SqlParameter();
			paramUpdateTime.ParameterName="@UpdateTime";
			paramUpdateTime.SqlDbType=System.Data.SqlDbType.DateTime;
			paramUpdateTime.Size=16;
			paramUpdateTime.Scale=3;
			paramUpdateTime.Direction=System.Data.ParameterDirection.Input;
			paramUpdateTime.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateTime);
			
			//@UpdateUser
			paramUpdateUser=new SqlParameter();
			paramUpdateUser.ParameterName="@UpdateUser";
			paramUpdateUser.SqlDbType=System.Data.SqlDbType.Int;
			paramUpdateUser.Precision=10;
			paramUpdateUser.Scale=0;
			paramUpdateUser.Direction=System.Data.ParameterDirection.Input;
			paramUpdateUser.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUpdateUser);
			
		}
		#endregion
	}
}
