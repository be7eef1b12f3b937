/*
 * Wraps the command "[dbo].[OptionalValueSelectAllPaged]" with five parameters. PageSize,
 * CurrentPage and SortBy are plain inputs, while TotalPage and TotalRecord are InputOutput, so the
 * server can write counts back into them. The constructor sets encryption and the connection
 * string, names the command, and calls ConfigParameter. Each property reads or writes one
 * parameter's Value, so the same properties serve both for passing arguments and for reading the
 * returned totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class OptionalValueSelectAllPaged : DataAccessBase
    {
        /// <summary>
        /// These five fields are created only in ConfigParameter and back the properties of the
        /// same names.
        /// </summary>
        SqlParameter paramPageSize;
        SqlParameter paramCurrentPage;
        SqlParameter paramTotalPage;
        SqlParameter paramTotalRecord;
        SqlParameter paramSortBy;

        public OptionalValueSelectAllPaged()
        {
            EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            Key           = "123";
            IV            = "abc";
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            InitCommand("[dbo].[OptionalValueSelectAllPaged]");
            ConfigParameter();
        }

        #region Properties
		/// <summary>
		/// PageSize and CurrentPage are passed through unchanged; no code here checks them for zero
		/// or negative values.
		/// </summary>
		public int PageSize
		{
			get{ return (int)paramPageSize.Value; }
			set{ paramPageSize.Value = value; }
		}
		public int CurrentPage
		{
			get{ return (int)paramCurrentPage.Value; }
			set{ paramCurrentPage.Value = value; }
		}
		public int TotalPage
		{
			// After the command executes, this returns whatever the server wrote back. If the
			// server leaves the value NULL, or the command has not run yet, the cast of DBNull
			// throws.
			get{ return (int)paramTotalPage.Value; }
			set{ paramTotalPage.Value = value; }
		}
		/// <summary>
		/// TotalRecord reads back like TotalPage. Setting it before execution only supplies the
		/// input half of the InputOutput parameter.
		/// </summary>
		public int TotalRecord
		{
			get{ return (int)paramTotalRecord.Value; }
			set{ paramTotalRecord.Value = value; }
		}
		public string SortBy
		{
			// A SortBy that was never set is still DBNull, so this cast throws rather than
			// returning null.
			get{ return (string)paramSortBy.Value; }
			set{ paramSortBy.Value = value; }
		}

        #endregion

        #region Methods
        public void ConfigParameter()
        {
            #region Param
            // The parameters are added in this order: @PageSize, @CurrentPage, @TotalPage,
            // @TotalRecord, @SortBy. Each starts at DBNull, so any value not assigned goes to the
            // server as NULL.
            paramPageSize = new System.Data.SqlClient.SqlParameter();
            paramPageSize.ParameterName = "@PageSize";
            paramPageSize.SqlDbType = System.Data.SqlDbType.Int;
            paramPageSize.Precision = 10;
            paramPageSize.Scale = 0;
            paramPageSize.Direction = ParameterDirection.Input;
            paramPageSize.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramPageSize);

            paramCurrentPage = new System.Data.SqlClient.SqlParameter();
            paramCurrentPage.ParameterName = "@CurrentPage";
            paramCurrentPage.SqlDbType = System.Data.SqlDbType.Int;
            paramCurrentPage.Precision = 10;
            paramCurrentPage.Scale = 0;
            paramCurrentPage.Direction = ParameterDirection.Input;
            paramCurrentPage.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramCurrentPage);

            paramTotalPage = new System.Data.SqlClient.SqlParameter();
            paramTotalPage.ParameterName = "@TotalPage";
            paramTotalPage.SqlDbType = System.Data.SqlDbType.Int;
            paramTotalPage.Precision = 10;
            paramTotalPage.Scale = 0;
            // InputOutput lets SqlClient copy the server's value back into paramTotalPage.Value
            // once the command completes. The TotalPage getter depends on this.
            paramTotalPage.Direction = ParameterDirection.InputOutput;
            paramTotalPage.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramTotalPage);

            paramTotalRecord = new System.Data.SqlClient.SqlParameter();
            paramTotalRecord.ParameterName = "@TotalRecord";
            paramTotalRecord.SqlDbType = System.Data.SqlDbType.Int;
            paramTotalRecord.Precision = 10;
            paramTotalRecord.Scale = 0;
            paramTotalRecord.Direction = ParameterDirection.InputOutput;
            paramTotalRecord.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramTotalRecord);

            paramSortBy = new System.Data.SqlClient.SqlParameter();
            paramSortBy.ParameterName = "@SortBy";
            paramSortBy.SqlDbType = System.Data.SqlDbType.VarChar;
            // Size caps the SortBy text at 100 characters. A longer string is cut to its first 100
            // characters when sent.
            paramSortBy.Size = 100;
            paramSortBy.Direction = ParameterDirection.Input;
            paramSortBy.Value = System.DBNull.Value;
            sqlComm.Parameters.Add(paramSortBy);
            #endregion
        }
        #endregion
    }
}
