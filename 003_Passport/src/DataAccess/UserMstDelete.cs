/*
 * Wraps [dbo].[UserMstDelete]. The constructor applies the DES settings and the "Passport"
 * connection string, names the command and registers @UserID, so a caller sets UserID before
 * DataAccessBase runs the command.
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
	public class UserMstDelete : DataAccessBase
	{
		#region Parameter
		private SqlParameter paramUserID;
		#endregion

		#region Field
		        		
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		public UserMstDelete()
		{
		    this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
		    this.Key = "1234";
		    this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[UserMstDelete]");
			ConfigParameter();
		}	
		#region Property
		/// <summary>
		/// UserID
		/// </summary>
 
		public int UserID
		{
			// Value starts as DBNull, so reading UserID before setting it throws
			// InvalidCastException.
			get { return (int)paramUserID.Value; }
			set { paramUserID.Value = value; }
		} 
		#endregion

		#region Method
		/// <summary>
		/// 参数配置
		/// </summary>
		public void ConfigParameter()
		{
			#region Parameter
			
			// The constructor calls ConfigParameter once. Each further call creates another
			// parameter and adds one more @UserID to the collection.
			this.paramUserID = new SqlParameter();
			this.paramUserID.ParameterName = "@UserID";
			this.paramUserID.SqlDbType = SqlDbType.Int;
			this.paramUserID.Precision = 10;
			this.paramUserID.Scale = 0;
			this.paramUserID.Direction = ParameterDirection.Input;
			this.paramUserID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUserID);
			#endregion
		}

		#endregion
	}
}
