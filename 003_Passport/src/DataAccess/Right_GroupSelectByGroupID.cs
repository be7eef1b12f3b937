/*
 * Command object for the Right_GroupSelectByGroupID stored procedure, which takes a single integer
 * GroupID. Construction sets the DES settings and the Passport connection string, names the
 * procedure and registers the parameter. A caller only has to set GroupID before executing.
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
	public class Right_GroupSelectByGroupID : DataAccessBase
	{
		#region Parameter
		private SqlParameter paramGroupID;
		#endregion

		#region Field
		        		
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		public Right_GroupSelectByGroupID()
		{
		    this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
		    this.Key = "1234";
		    this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[Right_GroupSelectByGroupID]");
			ConfigParameter();
		}	
		#region Property
		/// <summary>
		/// GroupID
		/// </summary>
        public int GroupID
		{
			// Reading GroupID before setting it throws InvalidCastException, because the default
			// DBNull value cannot be cast to int.
			get { return (int)paramGroupID.Value; }
			set { paramGroupID.Value = value; }
		} 
		#endregion

		#region Method
		/// <summary>
		/// 参数配置
		/// </summary>
		public void ConfigParameter()
		{
			#region Parameter
			
			this.paramGroupID = new SqlParameter();
			this.paramGroupID.ParameterName = "@GroupID";
			this.paramGroupID.SqlDbType = SqlDbType.Int;
			this.paramGroupID.Precision = 10;
			this.paramGroupID.Scale = 0;
			this.paramGroupID.Direction = ParameterDirection.Input;
			// If GroupID is never set, it reaches the procedure as NULL.
			this.paramGroupID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramGroupID);
			#endregion
		}
		#endregion
	}
}
