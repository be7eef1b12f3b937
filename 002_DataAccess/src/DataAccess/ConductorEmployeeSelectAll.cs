using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlObject;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Runs [dbo].[ConductorEmployeeSelectAll]. It takes no parameters, so the class exposes no
    /// properties.
    /// </summary>
    public class ConductorEmployeeSelectAll : DataAccessBase
    {
        /// <total> 
        /// Initialize a instance of Class ConductorEmployeeSelectAll, 
        /// and assign the value to all of the fields.
        /// </total>
        public ConductorEmployeeSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[ConductorEmployeeSelectAll]");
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
