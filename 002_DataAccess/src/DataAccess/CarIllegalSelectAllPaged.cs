/*
 * Wraps the stored procedure [dbo].[CarIllegalSelectAllPaged] for paged reads. PageSize,
 * CurrentPage and SortBy go in as inputs, while TotalPage and TotalRecord are InputOutput
 * parameters that the procedure can fill for the matching getters to read back. The constructor
 * sets up the base's connection string and command, and ConfigParameter then creates the five
 * parameters and adds them to sqlComm. The properties read and write those parameter objects
 * directly. Each parameter starts as DBNull, so reading TotalPage or TotalRecord while no value
 * has been set or returned throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary;
using ESpace.DALibrary.Alogrim;


    /// <summary>
    /// DataAccessor Class for [CarIllegalSelectAllPaged]
    /// </summary>
    ///
    #region [CarIllegalSelectAllPaged]

namespace VELNOLIA.DataAccess
{
    public class CarIllegalSelectAllPaged : DataAccessBase
    {

 	

        #region Member Variables

        
	    /// <summary>
	    /// These fields are the parameter objects held by sqlComm, so each property change affects
	    /// the next execution of the same instance.
	    /// </summary>
	    private SqlParameter paramPageSize;
	    private SqlParameter paramCurrentPage;
	    private SqlParameter paramTotalPage;
	    private SqlParameter paramTotalRecord;
	    private SqlParameter paramSortBy;
	    #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CarIllegalSelectAllPaged()
        {
            this.EncryptMethod = SymmProvEnum.TripleDES;
            this.Key = "123";
            this.IV = "abc";
            this.ConnectionString = ConfigurationManager.AppSettings["kygl2"];
            this.InitCommand("[dbo].[CarIllegalSelectAllPaged]");
            // Adds the parameters only after InitCommand has set up the command for this
            // procedure.
            ConfigParameter();
        }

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
			// Returns what the procedure wrote into @TotalPage. If that value is NULL, or is still
			// the DBNull start value, the int cast throws InvalidCastException.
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
			// Reads the same way as TotalPage, so a NULL or unset @TotalRecord makes this cast
			// throw.
			return (int)this.paramTotalRecord.Value;
		}
		set
		{
			this.paramTotalRecord.Value = value;
		}
	}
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







        #region ConfigParameter
        public void ConfigParameter()
        {
                                                        this.paramPageSize = new SqlParameter();
	    this.paramPageSize.ParameterName = "@PageSize";
	    this.paramPageSize.SqlDbType = SqlDbType.Int;
	    this.paramPageSize.Precision = 10;
	    this.paramPageSize.Scale = 0;
	    this.paramPageSize.Direction = ParameterDirection.Input;
	    this.paramPageSize.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramPageSize);
	    this.paramCurrentPage = new SqlParameter();
	    this.paramCurrentPage.ParameterName = "@CurrentPage";
	    this.paramCurrentPage.SqlDbType = SqlDbType.Int;
	    this.paramCurrentPage.Precision = 10;
	    this.paramCurrentPage.Scale = 0;
	    this.paramCurrentPage.Direction = ParameterDirection.Input;
	    this.paramCurrentPage.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramCurrentPage);
	    this.paramTotalPage = new SqlParameter();
	    this.paramTotalPage.ParameterName = "@TotalPage";
	    this.paramTotalPage.SqlDbType = SqlDbType.Int;
	    this.paramTotalPage.Precision = 10;
	    this.paramTotalPage.Scale = 0;
	    // InputOutput sends the DBNull start value, or any value set through TotalPage, and takes
	    // back whatever the procedure assigns.
	    this.paramTotalPage.Direction = ParameterDirection.InputOutput;
	    this.paramTotalPage.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramTotalPage);
	    this.paramTotalRecord = new SqlParameter();
	    this.paramTotalRecord.ParameterName = "@TotalRecord";
	    this.paramTotalRecord.SqlDbType = SqlDbType.Int;
	    this.paramTotalRecord.Precision = 10;
	    this.paramTotalRecord.Scale = 0;
	    // Marked InputOutput like @TotalPage, so the record count assigned by the procedure is
	    // returned through TotalRecord.
	    this.paramTotalRecord.Direction = ParameterDirection.InputOutput;
	    this.paramTotalRecord.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramTotalRecord);
	    this.paramSortBy = new SqlParameter();
	    this.paramSortBy.ParameterName = "@SortBy";
	    this.paramSortBy.SqlDbType = SqlDbType.VarChar;
	    // SortBy is sent as at most 100 VarChar characters, and any longer text is truncated.
	    this.paramSortBy.Size = 100;
	    this.paramSortBy.Direction = ParameterDirection.Input;
	    this.paramSortBy.Value = DBNull.Value;
	    this.sqlComm.Parameters.Add(this.paramSortBy);
        }
        #endregion
 	}
}
#endregion
