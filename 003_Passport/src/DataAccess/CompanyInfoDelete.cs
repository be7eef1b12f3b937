/*
 * Wraps one call to the [dbo].[CompanyInfoDelete] database command on the Passport connection: the
 * constructor prepares the inherited command and its single integer @CompanyID parameter, and the
 * caller sets CompanyID before the inherited base runs the command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// CompanyInfoDelete
    /// </summary>
    public class CompanyInfoDelete : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramCompanyID = null; 	//@CompanyID

        #endregion

        #region Constructor

        public CompanyInfoDelete()
        {
            // The encryption method, key and IV are assigned to the base first; the connection
            // string comes from the Passport app setting and is null when that setting is absent.
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            // ConfigParameter adds to sqlComm.Parameters, so it has to follow InitCommand.
            InitCommand("[dbo].[CompanyInfoDelete]");
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int CompanyID
        {
            // The parameter starts as DBNull.Value, so reading CompanyID before assigning it
            // throws InvalidCastException on the unbox.
            get { return (int)paramCompanyID.Value; }
            set { paramCompanyID.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramCompanyID = new SqlParameter();
            paramCompanyID.ParameterName = "@CompanyID";
            paramCompanyID.SqlDbType = SqlDbType.Int;
            paramCompanyID.Precision = 10;
            paramCompanyID.Scale = 0;
            paramCompanyID.Direction = ParameterDirection.Input;
            paramCompanyID.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCompanyID);
        }

    	#endregion

    }

}
