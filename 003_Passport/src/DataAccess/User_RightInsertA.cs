/*
 * Command object for the User_RightInsertA stored procedure, which takes three integer inputs: the
 * user, the right, and the ID of the user recording the grant. Construction applies the DES
 * settings and the Passport connection string, names the procedure and registers the three
 * parameters in that order. Callers assign all three properties and run a non-query execute. Every
 * parameter is input only, so nothing comes back through them.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
#endregion

namespace VELNOLIA.Passport.DataAccess
{
	public class User_RightInsertA : DataAccessBase
	{
		#region Parameter
		private SqlParameter paramUserID;
		private SqlParameter paramRightID;
		private SqlParameter paramCreateUser;
		#endregion

		#region Field
        		
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		public User_RightInsertA()
		{
		    this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
		    this.Key = "1234";
		    this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[User_RightInsertA]");
			// ConfigParameter must follow InitCommand. The three properties throw
			// NullReferenceException until it has created their parameter fields.
			ConfigParameter();
		}	
		#region Property
		/// <summary>
		/// UserID
		/// </summary>
        public int UserID
		{
			// Each getter casts the stored value to int, so reading a property that has not been
			// set throws InvalidCastException on DBNull.
			get { return (int)paramUserID.Value; }
			set { paramUserID.Value = value; }
		} 
		/// <summary>
		/// RightID
		/// </summary>
        public int RightID
		{
			get { return (int)paramRightID.Value; }
			set { paramRightID.Value = value; }
		} 
		/// <summary>
		/// CreateUser
		/// </summary>
        public int CreateUser
		{
			get { return (int)paramCreateUser.Value; }
			set { paramCreateUser.Value = value; }
		} 
		#endregion

		#region Method
		/// <summary>
		/// 参数配置
		/// </summary>
		public void ConfigParameter()
		{
			#region Parameter
			
			this.paramUserID = new SqlParameter();
			this.paramUserID.ParameterName = "@UserID";
			this.paramUserID.SqlDbType = SqlDbType.Int;
			this.paramUserID.Precision = 10;
			this.paramUserID.Scale = 0;
			this.paramUserID.Direction = ParameterDirection.Input;
			// All three parameters default to DBNull, so an insert run without setting one sends
			// NULL for that argument.
			this.paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUserID);
			this.paramRightID = new SqlParameter();
			this.paramRightID.ParameterName = "@RightID";
			this.paramRightID.SqlDbType = SqlDbType.Int;
			this.paramRightID.Precision = 10;
			this.paramRightID.Scale = 0;
			this.paramRightID.Direction = ParameterDirection.Input;
			this.paramRightID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightID);
			this.paramCreateUser = new SqlParameter();
			this.paramCreateUser.ParameterName = "@CreateUser";
			this.paramCreateUser.SqlDbType = SqlDbType.Int;
			this.paramCreateUser.Precision = 10;
			this.paramCreateUser.Scale = 0;
			this.paramCreateUser.Direction = ParameterDirection.Input;
			this.paramCreateUser.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateUser);
			#endregion
		}

		#endregion
	}
}
