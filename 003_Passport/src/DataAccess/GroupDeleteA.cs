/*
 * Wraps [dbo].[GroupDeleteA] as a command with two inputs, a sub-system code of at most six bytes
 * and a group number. Both are built by ConfigParameter and exposed through properties that act on
 * the parameter Values. The constructor must finish before either property is used, because the
 * parameter fields are null until ConfigParameter runs. Unset inputs go to the procedure as NULL.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;


namespace VELNOLIA.Passport.DataAccess
{
 
    public class GroupDeleteA : DataAccessBase
    {
        private SqlParameter paramSubSystemID;
        private SqlParameter paramGroupID;
 
        
        public GroupDeleteA()
        {
            EncryptMethod =SymmProvEnum.DES;            
			Key = "YOUR_KEY";            
			IV = "YOUR_IV";            
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
            InitCommand("[dbo].[GroupDeleteA]");           
            ConfigParameter();            
        }

        public String SubSystemID
        {
            get
            {
                return (string)paramSubSystemID.Value;
            }

            set
            {
                paramSubSystemID.Value = value;
            }
        }

        public int GroupID
        {
            get
            {
                // The getter unboxes Value, so reading GroupID before setting it throws
                // InvalidCastException on the initial DBNull.Value.
                return (int)paramGroupID.Value;
            }

            set
            {
                paramGroupID.Value = value;
            }
        }

 
        public void ConfigParameter()
        {
            #region " param initialization code "

            paramSubSystemID = new SqlParameter();
            paramSubSystemID.ParameterName = "@SubSystemID";
            paramSubSystemID.SqlDbType = SqlDbType.VarChar;
            // Uses the same six-byte VarChar limit as the other SubSystemID parameters, so a
            // longer code is cut to its first six bytes.
            paramSubSystemID.Size =6;
            paramSubSystemID.Direction = ParameterDirection.Input;
            paramSubSystemID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramSubSystemID);

            paramGroupID = new SqlParameter();
            paramGroupID.ParameterName = "@GroupID";
            paramGroupID.SqlDbType = SqlDbType.Int;
            paramGroupID.Precision = 10;
            paramGroupID.Scale = 0;
            paramGroupID.Direction = ParameterDirection.Input;
            paramGroupID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramGroupID);
            #endregion
        }
    }
}
