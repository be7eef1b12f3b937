/*
 * Wraps [dbo].[UserMstSelectBySubSystemID] as a command taking one input, a sub-system code of at
 * most six bytes. The constructor sets connection and encryption settings, creates the command,
 * then builds the parameter that the SubSystemID property reads and writes. If left unset, the
 * code goes to the procedure as NULL.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;


namespace VELNOLIA.Passport.DataAccess
{
 
    public class UserMstSelectBySubSystemID : DataAccessBase
    {
        private SqlParameter paramSubSystemID;
 
        
        public UserMstSelectBySubSystemID()
        {
            EncryptMethod =SymmProvEnum.DES;            
			Key = "YOUR_KEY";            
			IV = "YOUR_IV";            
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
            InitCommand("[dbo].[UserMstSelectBySubSystemID]");           
            ConfigParameter();            
        }

        public String SubSystemID
        {
            get
            {
                // The string cast throws InvalidCastException while Value is still DBNull.Value.
                // Assigning null instead makes SqlClient send the procedure's default for this
                // parameter.
                return (string)paramSubSystemID.Value;
            }

            set
            {
                paramSubSystemID.Value = value;
            }
        }

 
        public void ConfigParameter()
        {
            #region " param initialization code "

            paramSubSystemID = new SqlParameter();
            paramSubSystemID.ParameterName = "@SubSystemID";
            paramSubSystemID.SqlDbType = SqlDbType.VarChar;
            // A code longer than six bytes is sent as its first six, so "SYS0012" would arrive as
            // "SYS001".
            paramSubSystemID.Size =6;
            paramSubSystemID.Direction = ParameterDirection.Input;
            paramSubSystemID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramSubSystemID);
            #endregion
        }
    }
}
