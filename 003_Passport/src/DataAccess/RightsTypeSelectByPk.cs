/*
 * Wraps the [dbo].[RightsTypeSelectByPk] command, which looks up by a single integer @TypeID: the
 * constructor configures the inherited base on the Passport connection, names the command and adds
 * the parameter, and TypeID reads and writes that parameter's value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// RightsTypeSelectByPk
    /// </summary>
    public class RightsTypeSelectByPk : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramTypeID = null; 	//@TypeID

        #endregion

        #region Constructor

        public RightsTypeSelectByPk()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // ConfigParameter adds to the inherited sqlComm, so this naming step comes first.
            InitCommand("[dbo].[RightsTypeSelectByPk]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int TypeID
        {
            // Until a value is set, the parameter holds DBNull.Value and this unbox throws
            // InvalidCastException.
            get { return (int)paramTypeID.Value; }
            set { paramTypeID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramTypeID = new SqlParameter();
            paramTypeID.ParameterName = "@TypeID";
            paramTypeID.SqlDbType = SqlDbType.Int;
            paramTypeID.Precision = 10;
            paramTypeID.Scale = 0;
            paramTypeID.Direction = ParameterDirection.Input;
            // If TypeID is never assigned, the lookup key is sent as SQL NULL.
            paramTypeID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramTypeID);
        }

    	#endregion

    }

}
