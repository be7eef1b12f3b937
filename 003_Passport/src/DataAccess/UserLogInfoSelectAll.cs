/*
 * Wraps the parameterless [dbo].[UserLogInfoSelectAll] command with the same DES settings and
 * "Passport" connection string as the other commands. ConfigParameter is empty because nothing
 * needs binding.
 */
using System.Data.SqlClient;
using System.Configuration;

using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class UserLogInfoSelectAll:DataAccessBase
	{
		//define constructor
		public UserLogInfoSelectAll()
		{
			//設定數據庫的加密方式
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";

			base.ConnectionString=ConfigurationManager.AppSettings["Passport"];
			base.InitCommand("[dbo].[UserLogInfoSelectAll]");
			ConfigParameter();
		}
		

		
		#region function:configure command paramters
		public void ConfigParameter()
		{
			
		}
		#endregion
	}
}
