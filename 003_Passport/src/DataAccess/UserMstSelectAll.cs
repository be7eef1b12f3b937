/*
 * Runs the UserMstSelectAll stored procedure with no parameters. The constructor sets DES
 * settings, the Passport connection string and the procedure name, and ConfigParameter adds
 * nothing.
 */
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using VELNOLIA.Passport.DataEntity;
using System.Configuration;
using ESpace.DALibrary.Alogrim;

namespace VELNOLIA.Passport.DataAccess
{
	public class UserMstSelectAll : DataAccessBase
	{
		public UserMstSelectAll()
		{
			EncryptMethod=SymmProvEnum.DES;
			Key = "1234";
			IV = "1234";;
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[UserMstSelectAll]");
			ConfigParameter();
		}

		
		
		public void ConfigParameter()
		{
			
			
		}

	}
}
