using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Wraps the stored procedure [dbo].[CarSelectAll], which takes no parameters. ConfigParameter
    /// adds nothing, so the command runs with an empty parameter list.
    /// </summary>
    public class CarSelectAll : DataAccessBase
    {
        #region Data access method and property
 


        /// <summary>
        /// constructor
        /// </summary>
        public CarSelectAll()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[CarSelectAll]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
        }
        #endregion

    }
}
