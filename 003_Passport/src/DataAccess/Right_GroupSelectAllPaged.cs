/*
 * Runs the paged query [dbo].[Right_GroupSelectAllPaged] through a command that carries both
 * paging inputs and results. The caller sets PageSize, CurrentPage and SortBy, runs the command
 * through the base class, and then reads TotalPage and TotalRecord, which the procedure writes
 * back into the same parameter objects. CurrentPage, TotalPage and TotalRecord are InputOutput, so
 * their values are also sent on the way in. The getters only work once a parameter holds a real
 * value.
 */
namespace VELNOLIA.Passport.DataAccess
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Configuration;
	using ESpace.DALibrary;
	using ESpace.DALibrary.SqlServer;

	/// <summary>
	/// Right_GroupSelectAllPaged
	/// </summary>
	public class Right_GroupSelectAllPaged : DataAccessBase
	{
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		/// <summary>
		/// TotalPage and TotalRecord carry results out of the procedure. Because they are
		/// InputOutput rather than Output, any value set on them before the call is also passed in.
		/// </summary>
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		
        public Right_GroupSelectAllPaged()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
            this.Key = "1234";
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[Right_GroupSelectAllPaged]");
			ConfigParameter();
		}
		
		public Int32 PageSize
		{
			get
			{								
				return (Int32)this.paramPageSize.Value;
			}

			set
			{
				this.paramPageSize.Value = value;				
			}
		}		
		
		public Int32 CurrentPage
		{
			get
			{								
				return (Int32)this.paramCurrentPage.Value;
			}

			set
			{
				this.paramCurrentPage.Value = value;				
			}
		}		
		
		public Int32 TotalPage
		{
			get
			{								
				// This is meaningful only after execution. Reading it before then, or when the
				// procedure leaves @TotalPage NULL, throws InvalidCastException on DBNull.
				return (Int32)this.paramTotalPage.Value;
			}

			set
			{
				this.paramTotalPage.Value = value;				
			}
		}		
		
		public Int32 TotalRecord
		{
			get
			{								
				// This follows the same rule as TotalPage. Read it after execution, and expect an
				// exception if the procedure returned NULL for @TotalRecord.
				return (Int32)this.paramTotalRecord.Value;
			}

			set
			{
				this.paramTotalRecord.Value = value;				
			}
		}		
		
		public String SortBy
		{
			get
			{								
				return (String)this.paramSortBy.Value;
			}

			set
			{
				this.paramSortBy.Value = value;				
			}
		}
				
		public void ConfigParameter()
		{
			this.paramPageSize = new SqlParameter();
			this.paramPageSize.ParameterName = "@PageSize";
            this.paramPageSize.SqlDbType = SqlDbType.Int;
			this.paramPageSize.Precision = (System.Byte)10;
			this.paramPageSize.Scale = (System.Byte)0;
			this.paramPageSize.Direction = ParameterDirection.Input;
			// PageSize starts as DBNull, so the procedure receives NULL for @PageSize unless the
			// property is assigned.
			this.paramPageSize.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramPageSize);
			
			this.paramCurrentPage = new SqlParameter();
			this.paramCurrentPage.ParameterName = "@CurrentPage";
            this.paramCurrentPage.SqlDbType = SqlDbType.Int;
			this.paramCurrentPage.Precision = (System.Byte)10;
			this.paramCurrentPage.Scale = (System.Byte)0;
			// InputOutput means the value read after execution is whatever the procedure left in
			// @CurrentPage, which need not equal the page number that was sent.
			this.paramCurrentPage.Direction = ParameterDirection.InputOutput;
			this.paramCurrentPage.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramCurrentPage);
			
			this.paramTotalPage = new SqlParameter();
			this.paramTotalPage.ParameterName = "@TotalPage";
            this.paramTotalPage.SqlDbType = SqlDbType.Int;
			this.paramTotalPage.Precision = (System.Byte)10;
			this.paramTotalPage.Scale = (System.Byte)0;
			this.paramTotalPage.Direction = ParameterDirection.InputOutput;
			this.paramTotalPage.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramTotalPage);
			
			this.paramTotalRecord = new SqlParameter();
			this.paramTotalRecord.ParameterName = "@TotalRecord";
            this.paramTotalRecord.SqlDbType = SqlDbType.Int;
			this.paramTotalRecord.Precision = (System.Byte)10;
			this.paramTotalRecord.Scale = (System.Byte)0;
			this.paramTotalRecord.Direction = ParameterDirection.InputOutput;
			this.paramTotalRecord.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramTotalRecord);
			
			this.paramSortBy = new SqlParameter();
			this.paramSortBy.ParameterName = "@SortBy";
            this.paramSortBy.SqlDbType = SqlDbType.VarChar;
			// SortBy is limited to 100 characters; longer sort text is truncated before it reaches
			// the procedure.
			this.paramSortBy.Size = 100;
			this.paramSortBy.Direction = ParameterDirection.Input;
			this.paramSortBy.Value = Convert.DBNull;
			this.sqlComm.Parameters.Add(this.paramSortBy);
		}
	}
}
