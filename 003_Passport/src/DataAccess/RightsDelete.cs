/*
 * Wraps the RightsDelete stored procedure behind one typed property. The constructor sets DES
 * settings and the Passport connection string from app settings on the base class, and names the
 * procedure. ConfigParameter then adds the single @RightID input to sqlComm.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using VELNOLIA.Passport.DataEntity;
using System.Configuration;
using ESpace.DALibrary.Alogrim;

namespace VELNOLIA.Passport.DataAccess
{
	public class RightsDelete : DataAccessBase
	{
		public RightsDelete()
		{
			EncryptMethod=SymmProvEnum.DES;
			Key = "1234";
			IV = "1234";;
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[RightsDelete]");
			ConfigParameter();
		}
		private SqlParameter paramRightID;
		
		
		public int RightID
		{
			// Reading this before a value is assigned throws InvalidCastException, because the
			// parameter starts as DBNull.
			get {  return (int)paramRightID.Value;}
			set { paramRightID.Value = value;}
		}

		public void ConfigParameter()
		{
			paramRightID = new SqlParameter();
			paramRightID.ParameterName = "@RightID";
			paramRightID.SqlDbType = SqlDbType.Int;
			paramRightID.Precision = 10;
			paramRightID.Scale = 0;
			paramRightID.Direction = ParameterDirection.Input;
			paramRightID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramRightID);
		}

	}
}
