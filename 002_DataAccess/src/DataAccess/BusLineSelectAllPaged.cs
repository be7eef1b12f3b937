/*
 * Drives a paged read through [dbo].[BusLineSelectAllPaged]. The constructor wires up the kygl2
 * connection and the command, then ConfigParameter registers five parameters and keeps each
 * SqlParameter in a field. Each property therefore reads or writes one parameter's Value directly.
 * PageSize, CurrentPage and SortBy only go in. TotalPage and TotalRecord are InputOutput, so once
 * the command has run, results can come back through those same two properties.
 */
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Enum;
using System.Configuration;

namespace VELNOLIA.DataAccess
{
    public class BusLineSelectAllPaged:DataAccessBase
    {
        private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
        
        public BusLineSelectAllPaged():base()
        {
            this.EncryptMethod=SymmProvEnum.DES;
            this.Key="YOUR_KEY";
            this.IV="YOUR_IV";
            this.ConnectionString=ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand ("[dbo].[BusLineSelectAllPaged]");
            this.ConfigParameter ();
        }    
        #region param property
        public int PageSize
        {
            get { return (int)paramPageSize.Value; }
            set { paramPageSize.Value = value; }
		}
		public int CurrentPage
        {
            get { return (int)paramCurrentPage.Value; }
            set { paramCurrentPage.Value = value; }
		}
		/// <summary>
		/// Reading TotalPage or TotalRecord while Value still holds DBNull throws
		/// InvalidCastException. This happens before any result is returned, and also when the
		/// procedure leaves the output as NULL, because ADO.NET then writes DBNull back.
		/// </summary>
		public int TotalPage
        {
            get { return (int)paramTotalPage.Value; }
            set { paramTotalPage.Value = value; }
		}
		public int TotalRecord
        {
            get { return (int)paramTotalRecord.Value; }
            set { paramTotalRecord.Value = value; }
		}
		public string SortBy
        {
            get { return (string)paramSortBy.Value; }
            set { paramSortBy.Value = value; }
		}
        #endregion

        public void ConfigParameter()
        {
            paramPageSize = new SqlParameter();
            paramPageSize.ParameterName = "@PageSize";
            paramPageSize.SqlDbType = System.Data.SqlDbType.Int;
            // Precision 10 is the digit count of Int's largest value, 2147483647, and Scale 0
            // means no fractional digits.
            paramPageSize.Precision= 10;
            paramPageSize.Scale= 0;
            paramPageSize.Direction = System.Data.ParameterDirection.Input;
            paramPageSize.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramPageSize);
            
            paramCurrentPage = new SqlParameter();
            paramCurrentPage.ParameterName = "@CurrentPage";
            paramCurrentPage.SqlDbType = System.Data.SqlDbType.Int;
            paramCurrentPage.Precision= 10;
            paramCurrentPage.Scale= 0;
            paramCurrentPage.Direction = System.Data.ParameterDirection.Input;
            paramCurrentPage.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramCurrentPage);
            
            paramTotalPage = new SqlParameter();
            paramTotalPage.ParameterName = "@TotalPage";
            paramTotalPage.SqlDbType = System.Data.SqlDbType.Int;
            paramTotalPage.Precision= 10;
            paramTotalPage.Scale= 0;
            // InputOutput lets the procedure assign @TotalPage. ADO.NET copies that value back
            // into this parameter's Value after execution, which is where the TotalPage getter
            // reads it.
            paramTotalPage.Direction = System.Data.ParameterDirection.InputOutput;
            paramTotalPage.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramTotalPage);
            
            paramTotalRecord = new SqlParameter();
            paramTotalRecord.ParameterName = "@TotalRecord";
            paramTotalRecord.SqlDbType = System.Data.SqlDbType.Int;
            paramTotalRecord.Precision= 10;
            paramTotalRecord.Scale= 0;
            // @TotalRecord follows the same InputOutput pattern, so the row count and page count
            // arrive together after a single execution.
            paramTotalRecord.Direction = System.Data.ParameterDirection.InputOutput;
            paramTotalRecord.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramTotalRecord);
            
            paramSortBy = new SqlParameter();
            paramSortBy.ParameterName = "@SortBy";
            paramSortBy.SqlDbType = System.Data.SqlDbType.VarChar;
            // Size 100 limits the sort text. A longer string is truncated to its first 100
            // characters when sent, for example 120 characters become 100.
            paramSortBy.Size=100;
            paramSortBy.Direction = System.Data.ParameterDirection.Input;
            // SortBy defaults to DBNull like the rest, so an unsorted call sends NULL, and the
            // string getter throws until a value is assigned.
            paramSortBy.Value = System.DBNull.Value;
            this.sqlComm.Parameters.Add(paramSortBy);
        }
    }
}
