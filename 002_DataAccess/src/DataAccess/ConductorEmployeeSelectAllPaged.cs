/*
 * Wraps the [dbo].[ConductorEmployeeSelectAllPaged] stored procedure for paged reads. The caller
 * sets PageSize, CurrentPage and SortBy as inputs and executes through DataAccessBase. @TotalPage
 * and @TotalRecord are InputOutput, so after execution the values the procedure sets can be read
 * back through the TotalPage and TotalRecord getters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.DataAccess
{
    /// <summary>
    /// Stored Procedure[ConductorEmployeeSelectAllPaged]
    /// </summary>
    public class ConductorEmployeeSelectAllPaged: DataAccessBase
    {
        private SqlParameter paramPageSize;
        private SqlParameter paramCurrentPage;
        private SqlParameter paramTotalPage;
        private SqlParameter paramTotalRecord;
        private SqlParameter paramSortBy;

        public ConductorEmployeeSelectAllPaged()
        {
			base.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.TRIPLEDES;
			base.Key = "123";
			base.IV = "abc";
            base.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            base.InitCommand("[dbo].[ConductorEmployeeSelectAllPaged]");
			ConfigParameter();
		}	

		/// <summary>
		/// PageSize and CurrentPage start as DBNull.Value, so leaving either unset sends SQL NULL.
		/// The class does no range check, so zero or negative values go to the procedure as they
		/// are.
		/// </summary>
		public int PageSize
		{
			set{paramPageSize.Value = value;}
			get{return (int)paramPageSize.Value;}
		}	
		public int CurrentPage
		{
			set{paramCurrentPage.Value = value;}
			get{return (int)paramCurrentPage.Value;}
		}	
		public int TotalPage
		{
			set{paramTotalPage.Value = value;}
			get{return (int)paramTotalPage.Value;}
		}	
		public int TotalRecord
		{
			set{paramTotalRecord.Value = value;}
			get{return (int)paramTotalRecord.Value;}
		}	
		public string SortBy
		{
			set{paramSortBy.Value = value;}
			get{return (string)paramSortBy.Value;}
		}	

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
			paramCurrentPage.Direction = ParameterDirection.Input;
			paramCurrentPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			paramTotalPage = new SqlParameter();
			paramTotalPage.ParameterName = "@TotalPage";
			paramTotalPage.SqlDbType = SqlDbType.Int;
			paramTotalPage.Precision = 10;
			paramTotalPage.Scale = 0;
			// Because the direction is InputOutput, the starting DBNull.Value is also sent to the
			// procedure. Setting TotalPage beforehand changes what goes in, and the procedure's
			// assignment replaces it on return.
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
			// SortBy allows up to 100 characters, twice the 50 used for the text parameters in the
			// other classes here. A longer value is cut to 100 characters when sent.
			paramSortBy.Size = 100;
			paramSortBy.Direction = ParameterDirection.Input;
			paramSortBy.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
		}
	}
}
