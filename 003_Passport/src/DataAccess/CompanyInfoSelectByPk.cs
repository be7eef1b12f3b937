/*
 * Runs the stored procedure [dbo].[CompanyInfoSelectByPk] against the connection string kept under
 * the "Passport" app setting, with one integer input, @CompanyID, exposed through the CompanyID
 * property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class CompanyInfoSelectByPk : DataAccessBase
	{
		private		SqlParameter						paramCompanyID;
		
		public	CompanyInfoSelectByPk()
		{
			EncryptMethod		=	ESpace.DALibrary.Alogrim.SymmProvEnum.Rijndael;
			Key					=	"1234";
			IV					=	"1234";
			ConnectionString	=	ConfigurationManager.AppSettings["Passport"];

			// ConfigParameter runs after InitCommand and adds its parameter to sqlComm.
			base.InitCommand("[dbo].[CompanyInfoSelectByPk]");
			ConfigParameter();
		}

		public int CompanyID
		{
			// Reading before a value is set throws InvalidCastException, because the parameter
			// starts as DBNull.Value.
			get {return (int)paramCompanyID.Value ; }
			set { paramCompanyID.Value = value; }
		}

		
		public void ConfigParameter()
		{
			paramCompanyID							=	new SqlParameter();
			paramCompanyID.ParameterName			=	"@CompanyID";
			paramCompanyID.SqlDbType				=	SqlDbType.Int;
			paramCompanyID.Precision				=	10;
			paramCompanyID.Scale					=	0;
			paramCompanyID.Direction				=	ParameterDirection.Input;
			paramCompanyID.Value					=	DBNull.Value;
			sqlComm.Parameters.Add(paramCompanyID);
		}

	}
}
