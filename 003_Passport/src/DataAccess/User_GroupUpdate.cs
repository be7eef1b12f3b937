/*
 * Wraps the [dbo].[User_GroupUpdate] command, which takes a user ID, a group ID, a creation time
 * and a creating user ID. The constructor sets up the inherited base on the Passport connection,
 * names the command and adds the four input parameters in that order, each starting as database
 * NULL. The properties are thin views over those parameter objects, so assigning one changes what
 * the next run sends. Any value not assigned goes to the server as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// User_GroupUpdate
    /// </summary>
    public class User_GroupUpdate : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramUserID = null; 		//@UserID
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramGroupID = null; 		//@GroupID
        //System.Data.SqlDbType.DateTime
        private SqlParameter paramCreateTime = null; 	//@CreateTime
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramCreateUser = null; 	//@CreateUser

        #endregion

        #region Constructor

        public User_GroupUpdate()
        {
            // These base settings are assigned before InitCommand; the connection string is null
            // if the Passport app setting is missing.
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[User_GroupUpdate]");
            // ConfigParameter fills sqlComm.Parameters, so it needs InitCommand to have run first.
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int UserID
        {
            // Every getter here unboxes the parameter's Value, so reading one before assigning it
            // throws InvalidCastException on DBNull.Value.
            get { return (int)paramUserID.Value; }
            set { paramUserID.Value = value; }
        }

        //System.Int32, size:10, precision:10, scale:0
        public int GroupID
        {
            get { return (int)paramGroupID.Value; }
            set { paramGroupID.Value = value; }
        }

        //System.DateTime, size:16, precision:23, scale:3
        public DateTime CreateTime
        {
            get { return (DateTime)paramCreateTime.Value; }
            set { paramCreateTime.Value = value; }
        }

        //System.Int32, size:10, precision:10, scale:0
        public int CreateUser
        {
            get { return (int)paramCreateUser.Value; }
            set { paramCreateUser.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramUserID = new SqlParameter();
            paramUserID.ParameterName = "@UserID";
            paramUserID.SqlDbType = SqlDbType.Int;
            // Precision 10 covers the ten digits of Int32.MaxValue, 2147483647.
            paramUserID.Precision = 10;
            paramUserID.Scale = 0;
            paramUserID.Direction = ParameterDirection.Input;
            paramUserID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUserID);

            paramGroupID = new SqlParameter();
            paramGroupID.ParameterName = "@GroupID";
            paramGroupID.SqlDbType = SqlDbType.Int;
            paramGroupID.Precision = 10;
            paramGroupID.Scale = 0;
            paramGroupID.Direction = ParameterDirection.Input;
            paramGroupID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramGroupID);

            paramCreateTime = new SqlParameter();
            paramCreateTime.ParameterName = "@CreateTime";
            paramCreateTime.SqlDbType = SqlDbType.DateTime;
            // Scale 3 keeps three fractional-second digits, for example 09:05:30.500.
            paramCreateTime.Size = 16;
            paramCreateTime.Scale = 3;
            paramCreateTime.Direction = ParameterDirection.Input;
            paramCreateTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCreateTime);

            paramCreateUser = new SqlParameter();
            paramCreateUser.ParameterName = "@CreateUser";
            paramCreateUser.SqlDbType = SqlDbType.Int;
            paramCreateUser.Precision = 10;
            paramCreateUser.Scale = 0;
            paramCreateUser.Direction = ParameterDirection.Input;
            paramCreateUser.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCreateUser);
        }

    	#endregion

    }

}
