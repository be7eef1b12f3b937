/*
 * Wraps [dbo].[GroupSelectAllPaged], a paged query driven by a page size, a page number and a sort
 * key. The constructor sets the DES settings and reads the "Passport" connection string. It names
 * the procedure with InitCommand, then calls ConfigParameter to create the five parameters and add
 * them to sqlComm. CurrentPage, TotalPage and TotalRecord are input-output, so the caller sets the
 * inputs before the command runs and reads the procedure's returned values through the same
 * properties afterwards.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using ESpace.DALibrary.SqlServer;

namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// GroupSelectAllPaged
	///		[dbo].[GroupSelectAllPaged]
	/// </summary>
	public class GroupSelectAllPaged : DataAccessBase
	{
		#region Private Members
	
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		/// <summary>
		/// TotalPage and TotalRecord have setters because their parameters are InputOutput and also
		/// send whatever was assigned.
		/// </summary>
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		#endregion

		#region Constructors
		
		// Default constructor
		public  GroupSelectAllPaged()
		{
			EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
			Key = "YOUR_ENCRYPTION_KEY";
			IV = "YOUR_ENCRYPTION_IV";
			ConnectionString = ConfigurationManager.AppSettings["Passport"];

			// Configure the SqlCommand object and parameters.
			InitCommand("[dbo].[GroupSelectAllPaged]");

			ConfigParameter();
		}
		#endregion

		#region Public Properties
		
		public int PageSize
		{ 
			set{paramPageSize.Value = value;}
			// Returns the boxed int stored by the setter; until then Value is DBNull.Value and the
			// cast throws InvalidCastException.
			get{return (int)(paramPageSize.Value);}
		}
		
		public int CurrentPage
		{ 
			set{paramCurrentPage.Value = value;}
			get{return (int)(paramCurrentPage.Value);}
		}
		
		public int TotalPage
		{ 
			set{paramTotalPage.Value = value;}
			// Read this after the command has run to get the procedure's result; if the procedure
			// leaves the output NULL, Value becomes DBNull.Value again and this cast throws.
			get{return (int)(paramTotalPage.Value);}
		}
		
		public int TotalRecord
		{ 
			set{paramTotalRecord.Value = value;}
			get{return (int)(paramTotalRecord.Value);}
		}
		
		public string SortBy
		{ 
			set{paramSortBy.Value = value;}
			get{return (string)(paramSortBy.Value);}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Configures the Parameters for the Stored Procedure
		/// </summary>
		public void ConfigParameter()
		{
			// @PageSize - type:Int  ,size:10, scale:0
			paramPageSize = new SqlParameter();
			paramPageSize.ParameterName = "@PageSize";
			paramPageSize.SqlDbType = SqlDbType.Int;
			paramPageSize.Precision = 10;
			paramPageSize.Scale = 0;
			paramPageSize.Direction = ParameterDirection.Input;
			paramPageSize.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramPageSize);
			
			// @CurrentPage - type:Int  ,size:10, scale:0
			paramCurrentPage = new SqlParameter();
			paramCurrentPage.ParameterName = "@CurrentPage";
			paramCurrentPage.SqlDbType = SqlDbType.Int;
			paramCurrentPage.Precision = 10;
			paramCurrentPage.Scale = 0;
			// InputOutput sends the assigned page number in and then replaces Value with what the
			// procedure returns, so CurrentPage afterwards shows the returned value, not the one
			// set.
			paramCurrentPage.Direction = ParameterDirection.InputOutput;
			paramCurrentPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramCurrentPage);
			
			// @TotalPage - type:Int  ,size:10, scale:0
			paramTotalPage = new SqlParameter();
			paramTotalPage.ParameterName = "@TotalPage";
			paramTotalPage.SqlDbType = SqlDbType.Int;
			paramTotalPage.Precision = 10;
			paramTotalPage.Scale = 0;
			paramTotalPage.Direction = ParameterDirection.InputOutput;
			paramTotalPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramTotalPage);
			
			// @TotalRecord - type:Int  ,size:10, scale:0
			paramTotalRecord = new SqlParameter();
			paramTotalRecord.ParameterName = "@TotalRecord";
			paramTotalRecord.SqlDbType = SqlDbType.Int;
			paramTotalRecord.Precision = 10;
			paramTotalRecord.Scale = 0;
			// When results are read through a SqlDataReader, SqlClient fills these output values
			// only once the reader is closed.
			paramTotalRecord.Direction = ParameterDirection.InputOutput;
			paramTotalRecord.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramTotalRecord);
			
			// @SortBy - type:VarChar  ,size:100, scale:0
			paramSortBy = new SqlParameter();
			paramSortBy.ParameterName = "@SortBy";
			paramSortBy.SqlDbType = SqlDbType.VarChar;
			// SortBy strings longer than 100 characters are truncated to 100 when sent.
			paramSortBy.Size = ((System.Int32)(100));
			paramSortBy.Direction = ParameterDirection.Input;
			paramSortBy.Value = DBNull.Value;
			sqlComm.Parameters.Add(paramSortBy);
			
		}		

		#endregion
	}
}//end of namespace
