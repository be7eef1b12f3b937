/*
 * Wraps the database command [dbo].[AfficheSelectAllPaged] as a typed object. The constructor sets
 * the inherited connection and encryption settings, names the command, and builds five parameters
 * on the inherited sqlComm. Callers set PageSize, CurrentPage and SortBy before the command runs,
 * and read TotalPage and TotalRecord after it, once ADO.NET has written the returned values back
 * into those parameters. Every parameter starts as DBNull.Value, so a getter used before its value
 * is set or returned throws an InvalidCastException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DBUtility;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Utility;

namespace VELNOLIA.DataAccess 
{
	public  class AfficheSelectAllPaged	: DataAccessBase 
	{
		#region 私有变量声明
		/// <summary>
		/// Each field is the same SqlParameter object that ConfigParameter adds to
		/// sqlComm.Parameters, so the properties change exactly what the command sends.
		/// </summary>
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		#endregion
		#region 构造函数
		public AfficheSelectAllPaged()
		{
			EncryptMethod = SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[AfficheSelectAllPaged]");
			// Runs last because it appends to the inherited sqlComm; each further call would
			// append five more parameters and repoint these fields at the new ones.
			ConfigParameter();
		}
		#endregion

		#region 公共属性
		/// <summary>
		/// 每页大小，整数
		/// </summary>
		public int PageSize 
		{
			get 
			{
				return (int)paramPageSize.Value;
			}
			set 
			{
				paramPageSize.Value = value;
			}
		}
		/// <summary>
		/// 当前页码，整数
		/// </summary>
		public int CurrentPage 
		{
			get 
			{
				return (int)paramCurrentPage.Value;
			}
			set 
			{
				paramCurrentPage.Value = value;
			}
		}
		/// <summary>
		/// 总页数，整数
		/// </summary>
		public int TotalPage 
		{
			get 
			{
				// If the command returns NULL for @TotalPage, Value stays DBNull and this cast
				// throws.
				return (int)paramTotalPage.Value;
			}
			set 
			{
				paramTotalPage.Value = value;
			}
		}
		/// <summary>
		/// 总记录数，整数
		/// </summary>
		public int TotalRecord 
		{
			get 
			{
				return (int)paramTotalRecord.Value;
			}
			set 
			{
				paramTotalRecord.Value = value;
			}
		}
		public string SortBy 
		{
			get 
			{
				return (string)paramSortBy.Value;
			}
			set 
			{
				paramSortBy.Value = value;
			}
		}
		#endregion
		#region 基本方法
		/// <summary>
		/// 配置参数对象
		/// </summary>
		public void ConfigParameter()
		{
			//@PageSize int
			paramPageSize = new SqlParameter();
			paramPageSize.ParameterName = "@PageSize";
			paramPageSize.SqlDbType = SqlDbType.Int;
			paramPageSize.Precision = 10;
			paramPageSize.Scale = 0;
			paramPageSize.Direction = ParameterDirection.Input;
			paramPageSize.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramPageSize);
			
			//@CurrentPage int
			paramCurrentPage = new SqlParameter();
			paramCurrentPage.ParameterName = "@CurrentPage";
			paramCurrentPage.SqlDbType = SqlDbType.Int;
			paramCurrentPage.Precision = 10;
			paramCurrentPage.Scale = 0;
			paramCurrentPage.Direction = ParameterDirection.Input;
			paramCurrentPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			
			//@TotalPage int
			paramTotalPage = new SqlParameter();
			paramTotalPage.ParameterName = "@TotalPage";
			paramTotalPage.SqlDbType = SqlDbType.Int;
			paramTotalPage.Precision = 10;
			paramTotalPage.Scale = 0;
			// InputOutput means a value set here is also sent in, and the command's result
			// replaces it after execution.
			paramTotalPage.Direction = ParameterDirection.InputOutput;
			paramTotalPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalPage);
			
			//@TotalRecord int
			paramTotalRecord = new SqlParameter();
			paramTotalRecord.ParameterName = "@TotalRecord";
			paramTotalRecord.SqlDbType = SqlDbType.Int;
			paramTotalRecord.Precision = 10;
			paramTotalRecord.Scale = 0;
			paramTotalRecord.Direction = ParameterDirection.InputOutput;
			paramTotalRecord.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalRecord);
			
			//@SortBy varchar(100)
			paramSortBy = new SqlParameter();
			paramSortBy.ParameterName = "@SortBy";
			paramSortBy.SqlDbType = SqlDbType.VarChar;
			// A SortBy string longer than 100 characters is cut to 100 when sent.
			paramSortBy.Size = 100;
			paramSortBy.Direction = ParameterDirection.Input;
			paramSortBy.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
		}
		
		#endregion
   }
}
