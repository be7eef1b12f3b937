/*
 * Runs the RightsTypeSelectAllPaged procedure with paging inputs and reads paging totals back. The
 * constructor sets the connection and procedure name, and ConfigParameter attaches five parameters
 * to sqlComm, all starting as DBNull. The properties read and write those parameters' Values.
 * PageSize and SortBy only go in, while CurrentPage, TotalPage and TotalRecord are InputOutput, so
 * after execution their properties hold whatever the procedure wrote into them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	public class RightsTypeSelectAllPaged:DataAccessBase
	{
		#region Private Properties
		private SqlParameter paramPageSize; 
		private SqlParameter paramCurrentPage; 
		private SqlParameter paramTotalPage; 
		private SqlParameter paramTotalRecord; 
		private SqlParameter paramSortBy; 

		#endregion

		#region Constructor
		public RightsTypeSelectAllPaged()
		{
			this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.Des;
			this.Key = "1234";
			this.IV = "1234";
			this.ConnectionString =ConfigurationManager.AppSettings["Passport"];
			this.InitCommand("[dbo].[RightsTypeSelectAllPaged]");
			this.ConfigParameter();
		}
		#endregion

		#region Method

		#endregion

		#region Private Property
		/// <summary>
		/// Every getter casts Value straight to int, so reading TotalPage or TotalRecord while it
		/// is still DBNull, for instance before execution, throws InvalidCastException.
		/// </summary>
		public int PageSize 
		{
			get 
			{ 
				return (int)this.paramPageSize.Value; 
			}
			set 
			{ 	
				this.paramPageSize.Value = value; 
			}
		}
		public int CurrentPage 
		{
			get 
			{ 
				return (int)this.paramCurrentPage.Value; 
			}
			set 
			{ 	
				this.paramCurrentPage.Value = value; 
			}
		}
		public int TotalPage 
		{
			get 
			{ 
				return (int)this.paramTotalPage.Value; 
			}
			set 
			{ 	
				this.paramTotalPage.Value = value; 
			}
		}
		public int TotalRecord 
		{
			get 
			{ 
				return (int)this.paramTotalRecord.Value; 
			}
			set 
			{ 	
				this.paramTotalRecord.Value = value; 
			}
		}
		/// <summary>
		/// SortBy is passed to the procedure as text, and the procedure decides how it is applied;
		/// a string longer than 100 bytes is cut to 100 when sent.
		/// </summary>
		public string SortBy 
		{
			get 
			{ 
				return (string)this.paramSortBy.Value; 
			}
			set 
			{ 	
				this.paramSortBy.Value = value; 
			}
		}

		#endregion

		#region Method
		public void ConfigParameter()
		{
			this.paramPageSize = new SqlParameter();
			this.paramPageSize.ParameterName = "@PageSize";
			this.paramPageSize.SqlDbType = System.Data.SqlDbType.Int;
			this.paramPageSize.Precision = 10;
			this.paramPageSize.Scale = 0;
			this.paramPageSize.Direction = System.Data.ParameterDirection.Input;

			this.paramPageSize.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramPageSize);

			this.paramCurrentPage = new SqlParameter();
			this.paramCurrentPage.ParameterName = "@CurrentPage";
			this.paramCurrentPage.SqlDbType = System.Data.SqlDbType.Int;
			this.paramCurrentPage.Precision = 10;
			this.paramCurrentPage.Scale = 0;
			// CurrentPage is InputOutput, so the requested page goes in and whatever the procedure
			// sets comes back in this same parameter, read through the CurrentPage property.
			this.paramCurrentPage.Direction = System.Data.ParameterDirection.InputOutput;

			this.paramCurrentPage.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramCurrentPage);

			this.paramTotalPage = new SqlParameter();
			this.paramTotalPage.ParameterName = "@TotalPage";
			this.paramTotalPage.SqlDbType = System.Data.SqlDbType.Int;
			this.paramTotalPage.Precision = 10;
			this.paramTotalPage.Scale = 0;
			// TotalPage and TotalRecord are InputOutput rather than Output, so they are also sent,
			// as DBNull unless the caller sets them; the value that counts is the one read after
			// execution.
			this.paramTotalPage.Direction = System.Data.ParameterDirection.InputOutput;

			this.paramTotalPage.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramTotalPage);

			this.paramTotalRecord = new SqlParameter();
			this.paramTotalRecord.ParameterName = "@TotalRecord";
			this.paramTotalRecord.SqlDbType = System.Data.SqlDbType.Int;
			this.paramTotalRecord.Precision = 10;
			this.paramTotalRecord.Scale = 0;
			this.paramTotalRecord.Direction = System.Data.ParameterDirection.InputOutput;

			this.paramTotalRecord.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramTotalRecord);

			this.paramSortBy = new SqlParameter();
			this.paramSortBy.ParameterName = "@SortBy";
			this.paramSortBy.SqlDbType = System.Data.SqlDbType.VarChar;
			this.paramSortBy.Size = 100;
			this.paramSortBy.Direction = System.Data.ParameterDirection.Input;

			this.paramSortBy.Value = System.DBNull.Value;
			this.sqlComm.Parameters.Add(this.paramSortBy);

		}
		#endregion
	}
}
