/*
 * Prepares a paged call to [dbo].[CarSelectAllPaged]. It has the same shape as the car-employee
 * pager: the constructor configures the base class and the command, and ConfigParameter adds five
 * parameters in a fixed order. The caller sets PageSize, CurrentPage and SortBy before execution
 * and reads TotalPage and TotalRecord afterwards, because those two are InputOutput and ADO.NET
 * copies the procedure's values back into them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    public class CarSelectAllPaged : DataAccessBase
    {
        private SqlParameter paramPageSize;
        private SqlParameter paramCurrentPage;
        private SqlParameter paramTotalPage;
        private SqlParameter paramTotalRecord;
        private SqlParameter paramSortBy;

        public CarSelectAllPaged()
            : base()
        {
            base.EncryptMethod = SymmProvEnum.DES;
            base.Key = "123";
            base.IV = "abc";
            // A missing kygl2 entry yields null here rather than an exception.
            base.ConnectionString = System.Configuration.ConfigurationManager.AppSettings["kygl2"];

            base.InitCommand("[dbo].[CarSelectAllPaged]");
            // The parameters are attached to sqlComm, so this call must come after InitCommand.
            ConfigParameter();
        }

        public int PageSize
        {
            set { paramPageSize.Value = value; }
            // Throws InvalidCastException if read before a value is assigned, since the initial
            // value is DBNull.Value.
            get { return (int) paramPageSize.Value; }
        }

        public int CurrentPage
        {
            set { paramCurrentPage.Value = value; }
            get { return (int) paramCurrentPage.Value; }
        }

        public int TotalPage
        {
            set { paramTotalPage.Value = value; }
            get { return (int) paramTotalPage.Value; }
        }

        public int TotalRecord
        {
            set { paramTotalRecord.Value = value; }
            // Only meaningful after execution, and only if the procedure assigned @TotalRecord. A
            // NULL result leaves DBNull.Value, and this cast then throws.
            get { return (int) paramTotalRecord.Value; }
        }

        public string SortBy
        {
            // Setting null here leaves a CLR null, which SqlClient omits from the call rather than
            // passing as SQL NULL.
            set { paramSortBy.Value = value; }
            get { return (string) paramSortBy.Value; }
        }

        /// <summary>
        /// Config parameters
        /// </summary>
        public void ConfigParameter()
        {
            // 
            // paramPageSize
            // 
            paramPageSize = new SqlParameter();
            paramPageSize.ParameterName = "@PageSize";
            paramPageSize.SqlDbType = SqlDbType.Int;
            // Precision 10 with Scale 0 matches int's ten-digit maximum of 2147483647.
            paramPageSize.Precision = 10;
            paramPageSize.Scale = 0;
            paramPageSize.Direction = ParameterDirection.Input;
            paramPageSize.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramPageSize);

            // 
            // paramCurrentPage
            // 
            paramCurrentPage = new SqlParameter();
            paramCurrentPage.ParameterName = "@CurrentPage";
            paramCurrentPage.SqlDbType = SqlDbType.Int;
            paramCurrentPage.Precision = 10;
            paramCurrentPage.Scale = 0;
            paramCurrentPage.Direction = ParameterDirection.Input;
            paramCurrentPage.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramCurrentPage);

            // 
            // paramTotalPage
            // 
            paramTotalPage = new SqlParameter();
            paramTotalPage.ParameterName = "@TotalPage";
            paramTotalPage.SqlDbType = SqlDbType.Int;
            paramTotalPage.Precision = 10;
            paramTotalPage.Scale = 0;
            // As an InputOutput parameter, @TotalPage is sent as SQL NULL when unset, and it
            // receives the procedure's value back.
            paramTotalPage.Direction = ParameterDirection.InputOutput;
            paramTotalPage.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramTotalPage);

            // 
            // paramTotalRecord
            // 
            paramTotalRecord = new SqlParameter();
            paramTotalRecord.ParameterName = "@TotalRecord";
            paramTotalRecord.SqlDbType = SqlDbType.Int;
            paramTotalRecord.Precision = 10;
            paramTotalRecord.Scale = 0;
            paramTotalRecord.Direction = ParameterDirection.InputOutput;
            paramTotalRecord.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramTotalRecord);

            // 
            // paramSortBy
            // 
            paramSortBy = new SqlParameter();
            paramSortBy.ParameterName = "@SortBy";
            paramSortBy.SqlDbType = SqlDbType.VarChar;
            // Input strings over 100 characters are truncated to 100 by SqlClient before they
            // reach the server.
            paramSortBy.Size = 100;
            paramSortBy.Direction = ParameterDirection.Input;
            paramSortBy.Value = DBNull.Value;
            sqlComm.Parameters.Add(paramSortBy);
        }
    }
}
