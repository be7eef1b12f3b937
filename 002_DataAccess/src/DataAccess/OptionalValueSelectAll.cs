/*
 * Prepares [dbo].[OptionalValueSelectAll] on DataAccessBase as a command that takes no parameters.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Stored Procedure[OptionalValueSelectAll]
    /// </summary>
    public class OptionalValueSelectAll: DataAccessBase
    {
        public OptionalValueSelectAll()
        {
			base.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.TRIPLEDES;
			base.Key = "123";
			base.IV = "abc";
            base.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            base.InitCommand("[dbo].[OptionalValueSelectAll]");
			ConfigParameter();
		}	

		/// <summary>
		/// Empty, so the constructor's call adds nothing to sqlComm.
		/// </summary>
		public void ConfigParameter()
		{
		}
	}
}
