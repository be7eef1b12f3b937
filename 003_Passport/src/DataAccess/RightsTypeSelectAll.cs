/*
 * Wraps the [dbo].[RightsTypeSelectAll] command on the Passport connection, which takes no
 * parameters: the constructor configures the inherited base, names the command and calls
 * ConfigParameter, which adds nothing.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// RightsTypeSelectAll
    /// </summary>
    public class RightsTypeSelectAll : DataAccessBase
    {
        #region Constructor

        public RightsTypeSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[RightsTypeSelectAll]");
            ConfigParameter();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The method is empty, so the command goes out with no arguments.
        /// </summary>
        public void ConfigParameter()
        {
        }

    	#endregion

    }

}
