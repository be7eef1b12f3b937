/*
 * Wraps the parameterless [dbo].[User_GroupSelectAll] command. The constructor sets DES
 * encryption, the "Passport" connection string and the command name, and ConfigParameter adds
 * nothing because no parameters are bound.
 */
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// User_GroupSelectAll
    /// </summary>
    public class User_GroupSelectAll : DataAccessBase
    {
        #region Constructor

        public User_GroupSelectAll()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[User_GroupSelectAll]");
            ConfigParameter();
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
        }

    	#endregion

    }

}
