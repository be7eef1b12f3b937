/*
 * Wraps the [dbo].[GroupSelectBySubSystemIDAndParentID] command, which takes two inputs: a varchar
 * SubSystemID and an integer ParentGroupID. The constructor points the inherited base at the
 * Passport connection, names the command and then adds both parameters, each starting as database
 * NULL. The properties read and write those parameter objects directly, so a caller sets them and
 * then runs the command through the base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// GroupSelectBySubSystemIDAndParentID
    /// </summary>
    public class GroupSelectBySubSystemIDAndParentID : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.VarChar,6
        private SqlParameter paramSubSystemID = null; 	//@SubSystemID
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramParentGroupID = null; 	//@ParentGroupID

        #endregion

        #region Constructor

        public GroupSelectBySubSystemIDAndParentID()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // This must come before ConfigParameter, which adds its parameters to the inherited
            // sqlComm.
            InitCommand("[dbo].[GroupSelectBySubSystemIDAndParentID]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.String
        public string SubSystemID
        {
            // While unset the value is DBNull.Value, and the cast throws InvalidCastException
            // instead of returning null.
            get { return (string)paramSubSystemID.Value; }
            set { paramSubSystemID.Value = value; }
        }

        //System.Int32
        public int ParentGroupID
        {
            get { return (int)paramParentGroupID.Value; }
            set { paramParentGroupID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramSubSystemID = new SqlParameter();
            paramSubSystemID.ParameterName = "@SubSystemID";
            paramSubSystemID.SqlDbType = SqlDbType.VarChar;
            // At most 6 characters are sent, so a value such as "ABCDEFG" reaches the server as
            // "ABCDEF".
            paramSubSystemID.Size = 6;
            paramSubSystemID.Direction = ParameterDirection.Input;
            paramSubSystemID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramSubSystemID);

            paramParentGroupID = new SqlParameter();
            paramParentGroupID.ParameterName = "@ParentGroupID";
            paramParentGroupID.SqlDbType = SqlDbType.Int;
            paramParentGroupID.Precision = 10;
            paramParentGroupID.Scale = 0;
            paramParentGroupID.Direction = ParameterDirection.Input;
            paramParentGroupID.Value = DBNull.Value;
            // If ParentGroupID is never assigned, @ParentGroupID goes out as SQL NULL.
            sqlComm.Parameters.Add(paramParentGroupID);
        }
        #endregion
    }
}
