/*
 * Wraps the [dbo].[User_GroupSelectByGroupID] command, which filters by one integer @GroupID: the
 * constructor configures the inherited base on the Passport connection, names the command and adds
 * that parameter, which GroupID reads and writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// User_GroupSelectByGroupID
    /// </summary>
    public class User_GroupSelectByGroupID : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramGroupID = null; 		//@GroupID

        #endregion

        #region Constructor

        public User_GroupSelectByGroupID()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // This has to run before ConfigParameter, which adds to the inherited sqlComm.
            InitCommand("[dbo].[User_GroupSelectByGroupID]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int GroupID
        {
            // Reading before assignment unboxes DBNull.Value and throws InvalidCastException.
            get { return (int)paramGroupID.Value; }
            set { paramGroupID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramGroupID = new SqlParameter();
            paramGroupID.ParameterName = "@GroupID";
            paramGroupID.SqlDbType = SqlDbType.Int;
            paramGroupID.Precision = 10;
            paramGroupID.Scale = 0;
            paramGroupID.Direction = ParameterDirection.Input;
            // Until GroupID is set, the command receives NULL for @GroupID.
            paramGroupID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramGroupID);
        }

    	#endregion

    }

}
