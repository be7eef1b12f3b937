/*
 * Wraps [dbo].[RightsSelectByPk] as a command with one integer input, RightID. RightsBiz.GetRights
 * sets it and calls ExecuteDataTable to fill a Rights entity. The constructor creates the command
 * and then the parameter, which starts as DBNull.Value, so running without setting RightID sends
 * NULL.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;


namespace VELNOLIA.Passport.DataAccess
{
 
    public class RightsSelectByPk : DataAccessBase
    {
        private SqlParameter paramRightID;
 
        
        public RightsSelectByPk()
        {
            EncryptMethod =SymmProvEnum.DES;            
			Key = "YOUR_KEY";            
			IV = "YOUR_IV";            
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
            InitCommand("[dbo].[RightsSelectByPk]");           
            ConfigParameter();            
        }

        public int RightID
        {
            get
            {
                // Reading RightID before any set throws InvalidCastException, because the starting
                // DBNull.Value cannot be unboxed to int.
                return (int)paramRightID.Value;
            }

            set
            {
                paramRightID.Value = value;
            }
        }

 
        public void ConfigParameter()
        {
            #region " param initialization code "

            paramRightID = new SqlParameter();
            paramRightID.ParameterName = "@RightID";
            paramRightID.SqlDbType = SqlDbType.Int;
            paramRightID.Precision = 10;
            paramRightID.Scale = 0;
            paramRightID.Direction = ParameterDirection.Input;
            paramRightID.Value  = System.DBNull.Value;
            sqlComm.Parameters.Add(paramRightID);
            #endregion
        }
    }
}
