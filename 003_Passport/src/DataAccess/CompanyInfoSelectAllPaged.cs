/*
 * Wraps the [dbo].[CompanyInfoSelectAllPaged] stored procedure. The constructor takes the
 * connection string from the Passport app setting and names the procedure, then ConfigParameter
 * adds five parameters to the base's sqlComm. Callers set page size, current page and sort text
 * through typed properties before the base executes the command. Each property reads and writes
 * the Value of the same SqlParameter object the command holds, so values the procedure writes back
 * through the InputOutput parameters can be read from those properties after it runs.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	
	using ESpace.DALibrary.Alogrim;
	using ESpace.DALibrary.SqlServer;
	
	public class CompanyInfoSelectAllPaged : DataAccessBase
	{
		/// <summary>
		/// One field per procedure parameter; ConfigParameter creates them during construction.
		/// </summary>
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		
		public CompanyInfoSelectAllPaged() 
			: base()
		{
			base.EncryptMethod = SymmProvEnum.DES;
			base.Key = "1234";
			base.IV = "1234";
			base.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			// ConfigParameter runs after InitCommand and adds its parameters to the command that
			// sqlComm refers to.
			base.InitCommand("[dbo].[CompanyInfoSelectAllPaged]");
			
			ConfigParameter();
		}
		
		#region Parameters Property
		/// <summary>
		/// 属性：PageSize(System.Int32)
		/// </summary>		
		public int PageSize 
		{
			// Every value starts as DBNull, so reading a property before it is set or written back
			// throws InvalidCastException from the cast.
			get{return (int)paramPageSize.Value;}
			set{paramPageSize.Value = value;}
		}
		
		/// <summary>
		/// 属性：CurrentPage(System.Int32)
		/// </summary>		
		public int CurrentPage 
		{
			get{return (int)paramCurrentPage.Value;}
			set{paramCurrentPage.Value = value;}
		}
		
		/// <summary>
		/// 属性：TotalPage(System.Int32)
		/// </summary>		
		public int TotalPage 
		{
			get{return (int)paramTotalPage.Value;}
			set{paramTotalPage.Value = value;}
		}
		
		/// <summary>
		/// 属性：TotalRecord(System.Int32)
		/// </summary>		
		public int TotalRecord 
		{
			get{return (int)paramTotalRecord.Value;}
			set{paramTotalRecord.Value = value;}
		}
		
		/// <summary>
		/// 属性：SortBy(System.String)
		/// </summary>		
		public string SortBy 
		{
			get{return (string)paramSortBy.Value;}
			set{paramSortBy.Value = value;}
		}
		#endregion
		
		public void ConfigParameter()
		{
			#region 参数初始化部份
			
			
			//Parameter : PageSize
			paramPageSize = new SqlParameter();
			paramPageSize.ParameterName = "@PageSize";
			paramPageSize.SqlDbType = SqlDbType.Int;
			paramPageSize.Precision = 10;
			paramPageSize.Scale = 0;
			paramPageSize.Direction = ParameterDirection.Input;
			// Any parameter left unset is sent to the procedure as SQL NULL.
			paramPageSize.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramPageSize);
			
			//Parameter : CurrentPage
			paramCurrentPage = new SqlParameter();
			paramCurrentPage.ParameterName = "@CurrentPage";
			paramCurrentPage.SqlDbType = SqlDbType.Int;
			paramCurrentPage.Precision = 10;
			paramCurrentPage.Scale = 0;
			// InputOutput lets the procedure both receive the requested page and write a value
			// back into it; TotalPage and TotalRecord use the same direction.
			paramCurrentPage.Direction = ParameterDirection.InputOutput;
			paramCurrentPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			
			//Parameter : TotalPage
			paramTotalPage = new SqlParameter();
			paramTotalPage.ParameterName = "@TotalPage";
			paramTotalPage.SqlDbType = SqlDbType.Int;
			paramTotalPage.Precision = 10;
			paramTotalPage.Scale = 0;
			paramTotalPage.Direction = ParameterDirection.InputOutput;
			paramTotalPage.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalPage);
			
			//Parameter : TotalRecord
			paramTotalRecord = new SqlParameter();
			paramTotalRecord.ParameterName = "@TotalRecord";
			paramTotalRecord.SqlDbType = SqlDbType.Int;
			paramTotalRecord.Precision = 10;
			paramTotalRecord.Scale = 0;
			paramTotalRecord.Direction = ParameterDirection.InputOutput;
			paramTotalRecord.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramTotalRecord);
			
			//Parameter : SortBy
			paramSortBy = new SqlParameter();
			paramSortBy.ParameterName = "@SortBy";
			paramSortBy.SqlDbType = SqlDbType.VarChar;
			paramSortBy.Size = 100;
			paramSortBy.Direction = ParameterDirection.Input;
			paramSortBy.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
			
			#endregion
		}
	}
}
