/*
 * Wraps the command "[dbo].[CarIllegalSelectByPk]" with one integer input, @ID. The constructor
 * sets encryption and the connection string, names the command, and then lets ConfigParameter
 * build the parameter. The ID property gets and sets that parameter's value, so a caller assigns
 * ID before the command is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class CarIllegalSelectByPk : DataAccessBase
    {
        SqlParameter paramID;

        public CarIllegalSelectByPk()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key           = "123";
            IV            = "abc";
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[CarIllegalSelectByPk]");
            ConfigParameter();
        }

        #region Properties
		public int ID
		{
			// This cast fails with InvalidCastException while the value is still the initial
			// DBNull.
			get{ return (int)paramID.Value; }
			set{ paramID.Value = value; }
		}

        #endregion

        #region Methods
        public void ConfigParameter()
        {
            #region Param
            paramID = new System.Data.SqlClient.SqlParameter();
            paramID.ParameterName = "@ID";
            paramID.SqlDbType = System.Data.SqlDbType.Int;
            paramID.Precision = 10;
            paramID.Scale = 0;
            paramID.Direction = ParameterDirection.Input;
            // Because the value starts as DBNull, SQL NULL is sent for @ID if ID is never
            // assigned.
            paramID.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramID);
            #endregion
        }
        #endregion
    }
}
