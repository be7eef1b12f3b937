using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlObject;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Runs [dbo].[CarIllegalSelectAll]. It takes no parameters, so the class exposes no
    /// properties.
    /// </summary>
    public class CarIllegalSelectAll : DataAccessBase
    {
        /// <total> 
        /// Initialize a instance of Class CarIllegalSelectAll, 
        /// and assign the value to all of the fields.
        /// </total>
        public CarIllegalSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[CarIllegalSelectAll]");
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
