/*
 * Binds the SubSystemSelectAll procedure, which takes no parameters, so the command runs exactly
 * as the constructor set it up.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class SubSystemSelectAll:DataAccessBase
	{
		#region Constructor
		public SubSystemSelectAll()
		{
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			this.InitCommand("[dbo].[SubSystemSelectAll]");
			this.ConfigParameter();
		}
		#endregion

		#region Method
		/// <summary>
		/// Left empty because nothing is sent; the constructor still calls it, as in the other
		/// data-access classes.
		/// </summary>
		public void ConfigParameter()
		{
		}
		#endregion
	}
}
