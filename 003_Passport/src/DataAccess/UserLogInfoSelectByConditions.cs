/*
 * Wraps the [dbo].[UserLogInfoSelectByConditions] command, which passes a user ID plus a begin
 * time and an end time as filters. The constructor configures the inherited base on the Passport
 * connection, names the command and adds the three input parameters, each starting as database
 * NULL. The properties read and write those parameter values directly, so whichever of the three
 * the caller leaves unassigned reaches the server as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// UserLogInfoSelectByConditions
    /// </summary>
    public class UserLogInfoSelectByConditions : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramUserID = null; 		//@UserID
        //System.Data.SqlDbType.DateTime
        private SqlParameter paramBeginTime = null; 	//@BeginTime
        //System.Data.SqlDbType.DateTime
        private SqlParameter paramEndTime = null; 	//@EndTime

        #endregion

        #region Constructor

        public UserLogInfoSelectByConditions()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // This comes before ConfigParameter, whose Parameters.Add calls use the inherited
            // sqlComm.
            InitCommand("[dbo].[UserLogInfoSelectByConditions]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int UserID
        {
            // Throws InvalidCastException if read before being set, because the parameter still
            // holds DBNull.Value.
            get { return (int)paramUserID.Value; }
            set { paramUserID.Value = value; }
        }

        //System.DateTime, size:16, precision:23, scale:3
        public DateTime BeginTime
        {
            // Like UserID, reading this before a set fails, here on the DateTime unbox.
            get { return (DateTime)paramBeginTime.Value; }
            set { paramBeginTime.Value = value; }
        }

        //System.DateTime, size:16, precision:23, scale:3
        public DateTime EndTime
        {
            get { return (DateTime)paramEndTime.Value; }
            set { paramEndTime.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramUserID = new SqlParameter();
            paramUserID.ParameterName = "@UserID";
            paramUserID.SqlDbType = SqlDbType.Int;
            paramUserID.Precision = 10;
            paramUserID.Scale = 0;
            paramUserID.Direction = ParameterDirection.Input;
            paramUserID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramUserID);

            // The begin and end times share the same DateTime setup, and the code does not compare
            // them, so a begin later than the end is passed through unchanged.
            paramBeginTime = new SqlParameter();
            paramBeginTime.ParameterName = "@BeginTime";
            paramBeginTime.SqlDbType = SqlDbType.DateTime;
            paramBeginTime.Size = 16;
            // Scale 3 gives three fractional-second digits, such as 08:15:00.250.
            paramBeginTime.Scale = 3;
            paramBeginTime.Direction = ParameterDirection.Input;
            paramBeginTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramBeginTime);

            paramEndTime = new SqlParameter();
            paramEndTime.ParameterName = "@EndTime";
            paramEndTime.SqlDbType = SqlDbType.DateTime;
            paramEndTime.Size = 16;
            paramEndTime.Scale = 3;
            paramEndTime.Direction = ParameterDirection.Input;
            paramEndTime.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramEndTime);
        }

    	#endregion

    }

}
