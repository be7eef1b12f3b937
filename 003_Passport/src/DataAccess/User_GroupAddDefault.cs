/*
 * Calls [dbo].[User_GroupAddDefault] with two integers, UserID and CreateUser. The constructor
 * sets the Passport connection string and the procedure name, then ConfigParameter adds both as
 * input parameters on sqlComm. The properties read and write those parameters' Value directly, and
 * whichever is not set before the base runs the command goes as NULL.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class User_GroupAddDefault : DataAccessBase
	{
		private SqlParameter paramUserID;
		private SqlParameter paramCreateUser;
		
		public User_GroupAddDefault() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[User_GroupAddDefault]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：UserID(System.Int32)
		/// </summary>		
		public int UserID 
		{
			// Throws InvalidCastException if read before it is set, because the value starts as
			// DBNull.
			get{return (int)paramUserID.Value;}
			set{paramUserID.Value = value;}
		}
		
		/// <summary>
		/// 属性：CreateUser(System.Int32)
		/// </summary>		
		public int CreateUser 
		{
			get{return (int)paramCreateUser.Value;}
			set{paramCreateUser.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : UserID
			paramUserID = new SqlParameter();
			paramUserID.ParameterName = "@UserID";
			paramUserID.SqlDbType = SqlDbType.Int;
			paramUserID.Precision = 10;
			paramUserID.Scale = 0;
			paramUserID.Direction = ParameterDirection.Input;
			paramUserID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramUserID);
			
			//Parameter : CreateUser
			paramCreateUser = new SqlParameter();
			// CreateUser is a separate ID from UserID; both are plain Int inputs, and nothing
			// comes back through them.
			paramCreateUser.ParameterName = "@CreateUser";
			paramCreateUser.SqlDbType = SqlDbType.Int;
			paramCreateUser.Precision = 10;
			paramCreateUser.Scale = 0;
			paramCreateUser.Direction = ParameterDirection.Input;
			paramCreateUser.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCreateUser);
			
			#endregion
		}
	}
}
