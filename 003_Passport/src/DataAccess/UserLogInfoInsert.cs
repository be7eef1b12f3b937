/*
 * Wraps the [dbo].[UserLogInfoInsert] command, which records one log entry. The constructor
 * applies the DES settings and the "Passport" connection string, names the command, and then runs
 * ConfigParameter. ConfigParameter builds six parameters, adds them to sqlComm and keeps a field
 * for each. Each typed property reads or writes its parameter's Value directly, so values set
 * before execution go to the server. The InputOutput @LogID can be read back afterwards through
 * LogID.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class UserLogInfoInsert:DataAccessBase
	{
		//define command paramter
		private SqlParameter paramLogID;
		/// <summary>
		/// Each field is the same SqlParameter object that sits in sqlComm.Parameters, which is
		/// what lets the properties act on the command directly.
		/// </summary>
		private SqlParameter paramSubSystemID;
		private SqlParameter paramUserID;
		private SqlParameter paramLogIP;
		private SqlParameter paramLogTime;
		private SqlParameter paramDescription;
		
		//define constructor
		public UserLogInfoInsert()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[UserLogInfoInsert]");
			ConfigParameter();
		}
		
		#region property LogID
		public long LogID
		{
			// Every getter in this class unboxes Value to its property type, so each one throws
			// InvalidCastException while the value is still the initial DBNull. For LogID, the
			// getter returns whatever the parameter holds after execution.
			get{return (long)paramLogID.Value;}
			set{paramLogID.Value=value;}
		}
		#endregion
		
		#region property SubSystemID
		public string SubSystemID
		{
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value=value;}
		}
		#endregion
		
		#region property UserID
		public int UserID
		{
			get{return (int)paramUserID.Value;}
			set{paramUserID.Value=value;}
		}
		#endregion
		
		#region property LogIP
		public string LogIP
		{
			get{return (string)paramLogIP.Value;}
			set{paramLogIP.Value=value;}
		}
		#endregion
		
		#region property LogTime
		public DateTime LogTime
		{
			get{return (DateTime)paramLogTime.Value;}
			set{paramLogTime.Value=value;}
		}
		#endregion
		
		#region property Description
		public string Description
		{
			get{return (string)paramDescription.Value;}
			set{paramDescription.Value=value;}
		}
		#endregion
		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			//@LogID
			paramLogID=new SqlParameter();
			paramLogID.ParameterName="@LogID";
			paramLogID.SqlDbType=System.Data.SqlDbType.BigInt;
			paramLogID.Size=8;
			paramLogID.Scale=0;
			// InputOutput sends any assigned LogID in and lets the command return a value into the
			// same parameter.
			paramLogID.Direction=System.Data.ParameterDirection.InputOutput;
			paramLogID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramLogID);
			
			//@SubSystemID
			paramSubSystemID=new SqlParameter();
			paramSubSystemID.ParameterName="@SubSystemID";
			paramSubSystemID.SqlDbType=System.Data.SqlDbType.VarChar;
			paramSubSystemID.Size=6;
			paramSubSystemID.Direction=System.Data.ParameterDirection.Input;
			paramSubSystemID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			//@UserID
			paramUserID=new SqlParameter();
			paramUserID.ParameterName="@UserID";
			paramUserID.SqlDbType=System.Data.SqlDbType.Int;
			// Precision 10 with Scale 0 matches the ten digits an int can hold, up to 2147483647.
			paramUserID.Precision=10;
			paramUserID.Scale=0;
			paramUserID.Direction=System.Data.ParameterDirection.Input;
			paramUserID.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
			//@LogIP
			paramLogIP=new SqlParameter();
			paramLogIP.ParameterName="@LogIP";
			paramLogIP.SqlDbType=System.Data.SqlDbType.VarChar;
			paramLogIP.Size=30;
			paramLogIP.Direction=System.Data.ParameterDirection.Input;
			paramLogIP.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramLogIP);
			
			//@LogTime
			paramLogTime=new SqlParameter();
			paramLogTime.ParameterName="@LogTime";
			paramLogTime.SqlDbType=System.Data.SqlDbType.DateTime;
			// Scale 3 keeps milliseconds, but SQL Server datetime itself rounds times to steps of
			// about 3.33 ms.
			paramLogTime.Size=16;
			paramLogTime.Scale=3;
			paramLogTime.Direction=System.Data.ParameterDirection.Input;
			paramLogTime.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramLogTime);
			
			//@Description
			paramDescription=new SqlParameter();
			paramDescription.ParameterName="@Description";
			paramDescription.SqlDbType=System.Data.SqlDbType.VarChar;
			paramDescription.Size=1000;
			paramDescription.Direction=System.Data.ParameterDirection.Input;
			paramDescription.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramDescription);
			
		}
		#endregion
	}
}
