/*
 * Wraps the parameterless [dbo].[Right_GroupSelectAll] command on the Passport connection: the
 * constructor configures the inherited base, names the command and calls ConfigParameter, which
 * adds nothing.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// Right_GroupSelectAll
    /// </summary>
    public class Right_GroupSelectAll : DataAccessBase
    {
        #region Constructor

        public Right_GroupSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[Right_GroupSelectAll]");
            ConfigParameter();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds nothing to sqlComm.Parameters, so the command is sent with no arguments.
        /// </summary>
        public void ConfigParameter()
        {
        }

    	#endregion

    }

}
