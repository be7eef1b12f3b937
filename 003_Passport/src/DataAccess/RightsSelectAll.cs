/*
 * Wraps [dbo].[RightsSelectAll], a procedure called without parameters. The constructor sets up
 * the connection and command in the same order as the other command classes.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System.Data.SqlClient;
	using System.Configuration;
	using ESpace.DALibrary;
	using ESpace.DALibrary.SqlServer;

	/// <summary>
	/// RightsSelectAll
	/// </summary>
	public class RightsSelectAll : DataAccessBase
	{	
				
        public RightsSelectAll()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "1234";
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[RightsSelectAll]");
			ConfigParameter();
		}
						
		/// <summary>
		/// Adds nothing to sqlComm.
		/// </summary>
		public void ConfigParameter()
		{
					}
	}
}
