/*
 * Runs [dbo].[RightsTypeDelete] with a single TypeID, using the Passport app setting for the
 * connection. TypeID is written straight into the parameter that ConfigParameter adds to sqlComm
 * during construction.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class RightsTypeDelete : DataAccessBase
	{
		private SqlParameter paramTypeID;
		
		public RightsTypeDelete() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[RightsTypeDelete]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：TypeID(System.Int32)
		/// </summary>		
		public int TypeID 
		{
			// Throws InvalidCastException if read before a value is set, since the parameter
			// starts as DBNull.
			get{return (int)paramTypeID.Value;}
			set{paramTypeID.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : TypeID
			paramTypeID = new SqlParameter();
			paramTypeID.ParameterName = "@TypeID";
			paramTypeID.SqlDbType = SqlDbType.Int;
			paramTypeID.Precision = 10;
			paramTypeID.Scale = 0;
			paramTypeID.Direction = ParameterDirection.Input;
			// Left unset, TypeID reaches the procedure as SQL NULL.
			paramTypeID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTypeID);
			
			#endregion
		}
	}
}
