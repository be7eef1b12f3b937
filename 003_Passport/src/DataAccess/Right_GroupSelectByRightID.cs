/*
 * Wraps [dbo].[Right_GroupSelectByRightID] on DataAccessBase. It reads its connection string from
 * the "Passport" app setting and passes a single integer @RightID, which the RightID property
 * sets.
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
	public class Right_GroupSelectByRightID : DataAccessBase
	{
		#region Parameter
		/// <summary>
		/// Created in ConfigParameter; null before that.
		/// </summary>
		private SqlParameter paramRightID;
		#endregion

		#region Field
		        		
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		public Right_GroupSelectByRightID()
		{
		    this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
		    this.Key = "1234";
		    this.IV = "1234";
            // A missing "Passport" setting gives the base a null connection string.
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[Right_GroupSelectByRightID]");
			ConfigParameter();
		}	
		#region Property
		/// <summary>
		/// RightID
		/// </summary>
        public int RightID
		{
			// Throws InvalidCastException while Value is still DBNull.Value.
			get { return (int)paramRightID.Value; }
			set { paramRightID.Value = value; }
		} 
		#endregion

		#region Method
		/// <summary>
		/// 参数配置
		/// </summary>
		public void ConfigParameter()
		{
			#region Parameter
			
			this.paramRightID = new SqlParameter();
			this.paramRightID.ParameterName = "@RightID";
			this.paramRightID.SqlDbType = SqlDbType.Int;
			this.paramRightID.Precision = 10;
			this.paramRightID.Scale = 0;
			this.paramRightID.Direction = ParameterDirection.Input;
			this.paramRightID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramRightID);
			#endregion
		}
		#endregion
	}
}
