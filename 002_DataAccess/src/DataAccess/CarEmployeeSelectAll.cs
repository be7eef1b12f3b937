/*
 * Wraps the command "[dbo].[CarEmployeeSelectAll]" with no parameters, using the same encryption
 * settings and "kygl2" connection setup as the other command classes here.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class CarEmployeeSelectAll : DataAccessBase
    {

        public CarEmployeeSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key           = "123";
            IV            = "abc";
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[CarEmployeeSelectAll]");
            ConfigParameter();
        }

        #region Methods
        /// <summary>
        /// The Param region is empty, so this method adds nothing to sqlComm's parameter list.
        /// </summary>
        public void ConfigParameter()
        {
            #region Param
            #endregion
        }
        #endregion
    }
}
