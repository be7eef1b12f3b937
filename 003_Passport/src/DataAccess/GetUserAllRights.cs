/*
 * Wraps the stored procedure [dbo].[GetUserAllRights] with two input parameters, @SubSystemID and
 * @UserID, exposed as typed properties that read and write the parameter values directly. The
 * constructor picks DES, sets Key and IV, reads the "Passport" connection string from AppSettings,
 * builds the command and adds both parameters. A property left unset is sent as DBNull.Value.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;


namespace VELNOLIA.Passport.DataAccess
{
 
    public class GetUserAllRights : DataAccessBase
    {
        private SqlParameter paramSubSystemID;
        private SqlParameter paramUserID;
 
        
        public GetUserAllRights()
        {
            EncryptMethod =SymmProvEnum.DES;            
			Key = "YOUR_KEY";            
			IV = "YOUR_IV";            
			// AppSettings returns null when the "Passport" key is absent.
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
            InitCommand("[dbo].[GetUserAllRights]");           
            ConfigParameter();            
        }

        public String SubSystemID
        {
            get
            {
                // Until SubSystemID is set the value is DBNull.Value, and casting that to string
                // throws InvalidCastException.
                return (string)paramSubSystemID.Value;
            }

            set
            {
                paramSubSystemID.Value = value;
            }
        }

        public int UserID
        {
            get
            {
                return (int)paramUserID.Value;
            }

            set
            {
                paramUserID.Value = value;
            }
        }

 
        public void ConfigParameter()
        {
            #region " param initialization code "

            paramSubSystemID = new SqlParameter();
            paramSubSystemID.ParameterName = "@SubSystemID";
            paramSubSystemID.SqlDbType = SqlDbType.VarChar;
            // Size 6 caps the transmitted VarChar length, so a longer value such as "ABCDEFGH" is
            // truncated to "ABCDEF".
            paramSubSystemID.Size =6;
            paramSubSystemID.Direction = ParameterDirection.Input;
            paramSubSystemID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramSubSystemID);

            paramUserID = new SqlParameter();
            paramUserID.ParameterName = "@UserID";
            paramUserID.SqlDbType = SqlDbType.Int;
            paramUserID.Precision = 10;
            paramUserID.Scale = 0;
            paramUserID.Direction = ParameterDirection.Input;
            paramUserID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramUserID);
            #endregion
        }
    }
}
