/*
 * Exposes the stored procedure [dbo].[BusOwnersSelectAllPaged] as a command with five typed
 * parameters. The constructor applies the encryption settings, reads the kygl2 app setting into
 * ConnectionString, passes the procedure name to InitCommand and then calls ConfigParameter.
 * ConfigParameter creates the parameters, keeps them in fields and adds them to sqlComm. PageSize,
 * CurrentPage and SortBy go in only. TotalPage and TotalRecord are input-output, so once the
 * command has executed their properties return the figures the procedure produced.
 */
namespace VELNOLIA.DataAccess
{
	using System;
	using System.Configuration;
	using System.Data;
	using System.Data.SqlClient;
	
	public class BusOwnersSelectAllPaged : ESpace.DALibrary.SqlServer.DataAccessBase
	{
		#region private members
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		#endregion
		#region Constructor
		public  BusOwnersSelectAllPaged()
		{
			this.EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.TripleDES;
			this.Key="123";
			this.IV="abc";
			ConnectionString=	ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusOwnersSelectAllPaged]");
			// ConfigParameter is called after InitCommand, so the parameters are added to sqlComm
			// once the procedure name is set.
			ConfigParameter();
		}
		#endregion
		#region parmareter
		public int PageSize
		{
			get{return (int)paramPageSize.Value;}
			set{paramPageSize.Value=value;}
		}
		public int CurrentPage
		{
			// Unboxing with (int) fails on DBNull.Value, so this throws InvalidCastException until
			// CurrentPage is set.
			get{return (int)paramCurrentPage.Value;}
			set{paramCurrentPage.Value=value;}
		}

		public int TotalPage
		{
			get{return (int)paramTotalPage.Value;}
			set{paramTotalPage.Value=value;}
		}

		public int TotalRecord
		{
			// If the procedure sets @TotalRecord to NULL, or the command has not run and nothing
			// was assigned, Value is DBNull and this cast throws.
			get{return (int)paramTotalRecord.Value;}
			set{paramTotalRecord.Value=value;}
		}

		public string SortBy
		{
			get{return (string)paramSortBy.Value;}
			set{paramSortBy.Value=value;}
		}
		#endregion
		#region SQLServer discovery

		/// <summary>
		/// 为CommandText参数做初始化
		/// </summary>
		public  void  ConfigParameter()
		{
			//@PageSize
			paramPageSize=new SqlParameter();
			paramPageSize.ParameterName="@PageSize";
			paramPageSize.SqlDbType=SqlDbType.Int;
			paramPageSize.Precision=10;
			paramPageSize.Scale=0;
			paramPageSize.Direction=ParameterDirection.Input;
			paramPageSize.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramPageSize);
			//@CurrentPage
			paramCurrentPage=new SqlParameter();
			paramCurrentPage.ParameterName="@CurrentPage";
			paramCurrentPage.SqlDbType=SqlDbType.Int;
			paramCurrentPage.Precision=10;
			paramCurrentPage.Scale=0;
			paramCurrentPage.Direction=ParameterDirection.Input;
			paramCurrentPage.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			//@TotalPage
			paramTotalPage=new SqlParameter();
			paramTotalPage.ParameterName="@TotalPage";
			paramTotalPage.SqlDbType=SqlDbType.Int;
			paramTotalPage.Precision=10;
			paramTotalPage.Scale=0;
			paramTotalPage.Direction=ParameterDirection.InputOutput;
			paramTotalPage.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTotalPage);
			//@TotalRecord
			paramTotalRecord=new SqlParameter();
			paramTotalRecord.ParameterName="@TotalRecord";
			paramTotalRecord.SqlDbType=SqlDbType.Int;
			paramTotalRecord.Precision=10;
			paramTotalRecord.Scale=0;
			paramTotalRecord.Direction=ParameterDirection.InputOutput;
			paramTotalRecord.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramTotalRecord);
			//@SortBy
			paramSortBy=new SqlParameter();
			paramSortBy.ParameterName="@SortBy";
			paramSortBy.SqlDbType=SqlDbType.VarChar;
			// At Size 100 a longer sort string is cut: if 150 characters go in, only the first 100
			// are sent.
			paramSortBy.Size=100;
			paramSortBy.Direction=ParameterDirection.Input;
			paramSortBy.Value=DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
		}
		#endregion

	}
}
