using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlObject;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Runs [dbo].[BusIllegalSelectAll]; there are no properties because the command takes no
    /// parameters.
    /// </summary>
    public class BusIllegalSelectAll : DataAccessBase
    {
        /// <total> 
        /// Initialize a instance of Class BusIllegalSelectAll, 
        /// and assign the value to all of the fields.
        /// </total>
        public BusIllegalSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// AppSettings returns null when the kygl2 key is missing.
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[BusIllegalSelectAll]");
            ConfigParameter();
        }

        /// <summary>
        /// Nothing is added, so the procedure is always called with no arguments.
        /// </summary>
        public void ConfigParameter()
        {
        }
    }
}
