/*
 * Wraps the [dbo].[UserMstSelectAllPaged] command for a paged read with a sort string. The
 * constructor configures the inherited base on the Passport connection, names the command and adds
 * five parameters. PageSize and SortBy are input only, while CurrentPage, TotalPage and
 * TotalRecord are input-output, so the server can write values back into them. Each property reads
 * or writes its parameter object's Value, so the same property sends a value before the run and
 * reads the returned one after it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess

{
    /// <summary>
    /// UserMstSelectAllPaged
    /// </summary>
    public class UserMstSelectAllPaged : DataAccessBase
    {
        #region Fields

        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramPageSize = null; 		//@PageSize
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramCurrentPage = null; 	//@CurrentPage
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramTotalPage = null; 	//@TotalPage
        //System.Data.SqlDbType.Int,10,0
        private SqlParameter paramTotalRecord = null; 	//@TotalRecord
        //System.Data.SqlDbType.VarChar,100
        private SqlParameter paramSortBy = null; 		//@SortBy

        #endregion

        #region Constructor

        public UserMstSelectAllPaged()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key = "1234";
            IV = "1234";
            ConnectionString = ConfigurationManager.AppSettings["Passport"];

            InitCommand("[dbo].[UserMstSelectAllPaged]");
            // ConfigParameter adds to the inherited sqlComm, so it runs after InitCommand.
            ConfigParameter();
        }

        #endregion

        #region Properties

        //System.Int32, size:10, precision:10, scale:0
        public int PageSize
        {
            get { return (int)paramPageSize.Value; }
            // For example, PageSize 20 and CurrentPage 3 are set before the run, and TotalPage and
            // TotalRecord are read back after it.
            set { paramPageSize.Value = value; }
        }

        //System.Int32, size:10, precision:10, scale:0
        public int CurrentPage
        {
            get { return (int)paramCurrentPage.Value; }
            set { paramCurrentPage.Value = value; }
        }

        //System.Int32, size:10, precision:10, scale:0
        public int TotalPage
        {
            // The value stays DBNull.Value until the caller sets it or the command writes it back;
            // reading it while it is DBNull, or after the command returns NULL, throws
            // InvalidCastException.
            get { return (int)paramTotalPage.Value; }
            set { paramTotalPage.Value = value; }
        }

        //System.Int32, size:10, precision:10, scale:0
        public int TotalRecord
        {
            get { return (int)paramTotalRecord.Value; }
            set { paramTotalRecord.Value = value; }
        }

        //System.String
        public string SortBy
        {
            get { return (string)paramSortBy.Value; }
            set { paramSortBy.Value = value; }
        }

        #endregion

        #region Methods

        public void ConfigParameter()
        {
            paramPageSize = new SqlParameter();
            paramPageSize.ParameterName = "@PageSize";
            paramPageSize.SqlDbType = SqlDbType.Int;
            paramPageSize.Precision = 10;
            paramPageSize.Scale = 0;
            paramPageSize.Direction = ParameterDirection.Input;
            paramPageSize.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramPageSize);

            paramCurrentPage = new SqlParameter();
            paramCurrentPage.ParameterName = "@CurrentPage";
            paramCurrentPage.SqlDbType = SqlDbType.Int;
            paramCurrentPage.Precision = 10;
            paramCurrentPage.Scale = 0;
            // InputOutput sends the current value and accepts a returned one; with a
            // SqlDataReader, returned values are filled in only once the reader is closed.
            paramCurrentPage.Direction = ParameterDirection.InputOutput;
            paramCurrentPage.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCurrentPage);

            paramTotalPage = new SqlParameter();
            paramTotalPage.ParameterName = "@TotalPage";
            paramTotalPage.SqlDbType = SqlDbType.Int;
            paramTotalPage.Precision = 10;
            paramTotalPage.Scale = 0;
            // If left unassigned, this goes in as NULL and is read back after the run.
            paramTotalPage.Direction = ParameterDirection.InputOutput;
            paramTotalPage.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramTotalPage);

            paramTotalRecord = new SqlParameter();
            paramTotalRecord.ParameterName = "@TotalRecord";
            paramTotalRecord.SqlDbType = SqlDbType.Int;
            paramTotalRecord.Precision = 10;
            paramTotalRecord.Scale = 0;
            paramTotalRecord.Direction = ParameterDirection.InputOutput;
            paramTotalRecord.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramTotalRecord);

            paramSortBy = new SqlParameter();
            paramSortBy.ParameterName = "@SortBy";
            paramSortBy.SqlDbType = SqlDbType.VarChar;
            // Up to 100 characters are sent, and a longer sort string is cut at 100.
            paramSortBy.Size = 100;
            paramSortBy.Direction = ParameterDirection.Input;
            paramSortBy.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramSortBy);
        }

    	#endregion

    }

}
