/*
 * Fetches one subsystem through [dbo].[SubSystemSelectByPk], keyed by the string SubSystemID. The
 * constructor sets the Passport connection and the procedure name, and ConfigParameter adds the
 * single key parameter to sqlComm.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class SubSystemSelectByPk : DataAccessBase
	{
		private SqlParameter paramSubSystemID;
		
		public SubSystemSelectByPk() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[SubSystemSelectByPk]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：SubSystemID(System.String)
		/// </summary>		
		public string SubSystemID 
		{
			get{return (string)paramSubSystemID.Value;}
			set{paramSubSystemID.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : SubSystemID
			paramSubSystemID = new SqlParameter();
			paramSubSystemID.ParameterName = "@SubSystemID";
			paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// The key is varchar of size 6, the same width SubSystemInsert uses, so a longer ID is
			// cut to 6 characters before the lookup.
			paramSubSystemID.Size = 6;
			paramSubSystemID.Direction = ParameterDirection.Input;
			paramSubSystemID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSubSystemID);
			
			#endregion
		}
	}
}
