/*
 * Prepares [dbo].[TrainRecordSelectAll] on the kygl2 connection string with DES chosen as the
 * provider; ConfigParameter adds nothing, so the command runs without any parameter values.
 */
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Enum;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
    public class TrainRecordSelectAll:DataAccessBase
    {
        public TrainRecordSelectAll():base()
        {
            this.EncryptMethod=SymmProvEnum.DES;
            this.Key="YOUR_KEY";
            this.IV="YOUR_IV";
            this.ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand ("[dbo].[TrainRecordSelectAll]");
            this.ConfigParameter ();
        }    

        public void ConfigParameter()
        {
        }
    }
}
