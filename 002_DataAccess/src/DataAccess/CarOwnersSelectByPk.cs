/*
 * Prepares a call to [dbo].[CarOwnersSelectByPk] with a single int input, ID. That input is held
 * in one SqlParameter, which ConfigParameter creates with a DBNull value and adds to the inherited
 * sqlComm. The caller sets ID, and no member of this class executes the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlObject;
using ESpace.DALibrary.SqlServer;
namespace VELNOLIA.DataAccess
{
    public class CarOwnersSelectByPk : DataAccessBase
    {
        private SqlParameter paramID;

        /// <total> 
        /// Initialize a instance of Class CarOwnersSelectByPk, 
        /// and assign the value to all of the fields.
        /// </total>
        public CarOwnersSelectByPk()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[CarOwnersSelectByPk]");
            ConfigParameter();
        }

        public int ID
        {
            get
            {
                // Reading ID before it is set throws InvalidCastException, because the parameter
                // still holds DBNull.Value.
                return (int)paramID.Value;
            }
            set
            {
                paramID.Value = value;
            }
        }

        public void ConfigParameter()
        {
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType =  SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction =  ParameterDirection.Input;
            paramID.Value =  DBNull.Value;
            sqlComm.Parameters.Add(paramID); 
        }
    }
}
