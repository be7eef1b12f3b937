/*
 * Removes one log entry through [dbo].[UserLogInfoDelete], keyed by a 64-bit LogID. The property
 * writes that ID straight into the parameter ConfigParameter adds during construction.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class UserLogInfoDelete : DataAccessBase
	{
		private SqlParameter paramLogID;
		
		public UserLogInfoDelete() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[UserLogInfoDelete]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：LogID(System.Int64)
		/// </summary>		
		public long LogID 
		{
			// Reading LogID before it is set throws InvalidCastException, since the parameter
			// starts as DBNull.
			get{return (long)paramLogID.Value;}
			set{paramLogID.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : LogID
			paramLogID = new SqlParameter();
			paramLogID.ParameterName = "@LogID";
			// BigInt with Size 8 matches the long property; if left unset, the procedure receives
			// NULL.
			paramLogID.SqlDbType = SqlDbType.BigInt;
			paramLogID.Size = 8;
			paramLogID.Scale = 0;
			paramLogID.Direction = ParameterDirection.Input;
			paramLogID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramLogID);
			
			#endregion
		}
	}
}
