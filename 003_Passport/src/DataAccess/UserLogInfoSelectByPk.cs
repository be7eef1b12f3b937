/*
 * Wraps the [dbo].[UserLogInfoSelectByPk] command, which fetches by a single 64-bit @LogID: the
 * constructor configures the inherited base on the Passport connection, names the command and adds
 * the parameter, and LogID reads and writes its value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// UserLogInfoSelectByPk
    /// </summary>
    public class UserLogInfoSelectByPk : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.BigInt,8,0
        private SqlParameter paramLogID = null; 		//@LogID

        #endregion

        #region Constructor

        public UserLogInfoSelectByPk()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[UserLogInfoSelectByPk]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int64, size:8, precision:19, scale:0
        public long LogID
        {
            // This unboxes to long, so reading before a set, while the value is still
            // DBNull.Value, throws InvalidCastException.
            get { return (long)paramLogID.Value; }
            set { paramLogID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramLogID = new SqlParameter();
            paramLogID.ParameterName = "@LogID";
            paramLogID.SqlDbType = SqlDbType.BigInt;
            // Size 8 is the byte width of the 64-bit integer that the long LogID fills.
            paramLogID.Size = 8;
            paramLogID.Scale = 0;
            paramLogID.Direction = ParameterDirection.Input;
            paramLogID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramLogID);
        }

    	#endregion

    }

}
