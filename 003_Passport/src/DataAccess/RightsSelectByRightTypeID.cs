/*
 * Wraps [dbo].[RightsSelectByRightTypeID] on DataAccessBase. The constructor configures the base
 * from the "Passport" setting and names the procedure, and ConfigParameter adds one integer input,
 * @RightTypeID, whose Value the RightTypeID property reads and writes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// RightsSelectByRightTypeID
    /// </summary>
    public class RightsSelectByRightTypeID : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramRightTypeID = null; 		//@RightTypeID

        #endregion

        #region Constructor

        public RightsSelectByRightTypeID()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // InitCommand is given the procedure name before ConfigParameter adds to sqlComm.
            InitCommand("[dbo].[RightsSelectByRightTypeID]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int RightTypeID
        {
            // Reading before assignment throws InvalidCastException, as Value starts as
            // DBNull.Value.
            get { return (int)paramRightTypeID.Value; }
            set { paramRightTypeID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramRightTypeID = new SqlParameter();
            paramRightTypeID.ParameterName = "@RightTypeID";
            paramRightTypeID.SqlDbType = SqlDbType.Int;
            paramRightTypeID.Precision = 10;
            paramRightTypeID.Scale = 0;
            paramRightTypeID.Direction = ParameterDirection.Input;
            paramRightTypeID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramRightTypeID);
        }

    	#endregion

    }

}
