/*
 * Wraps the stored procedure [dbo].[BusOwnersSelectByPk], which takes one integer @ID. The
 * constructor fills in the base class's encryption fields and connection string and names the
 * procedure, then ConfigParameter attaches the single parameter, and the ID property reads and
 * writes that parameter's Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class BusOwnersSelectByPk : DataAccessBase
    {
        private SqlParameter paramID;

        public BusOwnersSelectByPk()
            : base()
        {
            base.EncryptMethod = SymmProvEnum.DES;
            base.Key = "123";
            base.IV = "abc";
            base.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];

            // ConfigParameter adds to sqlComm, so it runs only after InitCommand has been given
            // the procedure name.
            base.InitCommand("[dbo].[BusOwnersSelectByPk]");
            ConfigParameter();
        }

        public int ID
        {
            set { paramID.Value = value; }
            // Reading ID before it is set throws InvalidCastException, because the parameter still
            // holds DBNull.Value.
            get { return (int) paramID.Value; }
        }

        /// <summary>
        /// Config parameters
        /// </summary>
        public void ConfigParameter()
        {
            // 
            // paramID
            // 
            paramID = new SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction = ParameterDirection.Input;
            paramID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramID);
        }
    }
}
