/*
 * Prepares the User_GroupSelectAllPaged stored procedure for paged reads. The constructor sets DES
 * settings, the Passport connection string and the procedure name, then ConfigParameter adds five
 * parameters to sqlComm. PageSize and SortBy only go in. CurrentPage, TotalPage and TotalRecord
 * are InputOutput, so the caller sets CurrentPage before execution and reads all three afterwards
 * through the same properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;
using VELNOLIA.Passport.DataEntity;
using System.Configuration;
using ESpace.DALibrary.Alogrim;

namespace VELNOLIA.Passport.DataAccess
{
	public class User_GroupSelectAllPaged : DataAccessBase
	{
		public User_GroupSelectAllPaged()
		{
			EncryptMethod=SymmProvEnum.DES;
			Key = "1234";
			IV = "1234";;
			ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[User_GroupSelectAllPaged]");
			ConfigParameter();
		}
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		
		
		public int PageSize
		{
			// As with every getter here, reading an unset parameter throws InvalidCastException,
			// because its Value is still DBNull.
			get {  return (int)paramPageSize.Value;}
			set { paramPageSize.Value = value;}
		}
		public int CurrentPage
		{
			get {  return (int)paramCurrentPage.Value;}
			set { paramCurrentPage.Value = value;}
		}
		public int TotalPage
		{
			// This is meaningful only after execution. If the procedure leaves it NULL, the getter
			// throws rather than returning zero.
			get {  return (int)paramTotalPage.Value;}
			set { paramTotalPage.Value = value;}
		}
		public int TotalRecord
		{
			get {  return (int)paramTotalRecord.Value;}
			set { paramTotalRecord.Value = value;}
		}
		public string SortBy
		{
			get {  return (string)paramSortBy.Value;}
			set { paramSortBy.Value = value;}
		}

		public void ConfigParameter()
		{
			paramPageSize = new SqlParameter();
			paramPageSize.ParameterName = "@PageSize";
			paramPageSize.SqlDbType = SqlDbType.Int;
			paramPageSize.Precision = 10;
			paramPageSize.Scale = 0;
			paramPageSize.Direction = ParameterDirection.Input;
			paramPageSize.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramPageSize);
			paramCurrentPage = new SqlParameter();
			paramCurrentPage.ParameterName = "@CurrentPage";
			paramCurrentPage.SqlDbType = SqlDbType.Int;
			paramCurrentPage.Precision = 10;
			paramCurrentPage.Scale = 0;
			// InputOutput lets the procedure rewrite the requested page, so read CurrentPage again
			// after running the command instead of relying on the value sent. If a data reader is
			// used, ADO.NET fills output values only once it is closed.
			paramCurrentPage.Direction = ParameterDirection.InputOutput;
			paramCurrentPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			paramTotalPage = new SqlParameter();
			paramTotalPage.ParameterName = "@TotalPage";
			paramTotalPage.SqlDbType = SqlDbType.Int;
			paramTotalPage.Precision = 10;
			paramTotalPage.Scale = 0;
			paramTotalPage.Direction = ParameterDirection.InputOutput;
			paramTotalPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalPage);
			paramTotalRecord = new SqlParameter();
			paramTotalRecord.ParameterName = "@TotalRecord";
			paramTotalRecord.SqlDbType = SqlDbType.Int;
			paramTotalRecord.Precision = 10;
			paramTotalRecord.Scale = 0;
			paramTotalRecord.Direction = ParameterDirection.InputOutput;
			paramTotalRecord.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalRecord);
			paramSortBy = new SqlParameter();
			paramSortBy.ParameterName = "@SortBy";
			paramSortBy.SqlDbType = SqlDbType.VarChar;
			// Left unset, SortBy reaches the procedure as NULL.
			paramSortBy.Size = 100;
			paramSortBy.Direction = ParameterDirection.Input;
			paramSortBy.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
		}

	}
}
