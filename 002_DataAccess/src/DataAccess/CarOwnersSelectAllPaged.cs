/*
 * Wraps one call to the CarOwnersSelectAllPaged stored procedure with the same constructor
 * sequence as the other data-access classes: encryption settings, the kygl2 connection string,
 * InitCommand, then ConfigParameter. Callers set PageSize, CurrentPage and SortBy as inputs.
 * TotalPage and TotalRecord are InputOutput parameters, so after the command runs their properties
 * read back whatever the procedure assigned.
 */
using System;
using System.Data;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
using System.Data.SqlClient;


namespace VELNOLIA.DataAccess
{
    public class CarOwnersSelectAllPaged : DataAccessBase
    {
        #region Data access method and property
 
        //declare parameter.
		private SqlParameter paramPageSize;//| Int | Input | 4 | 10 | 0 
		private SqlParameter paramCurrentPage;//| Int | Input | 4 | 10 | 0 
		/// <summary>
		/// TotalPage and TotalRecord start as DBNull and need no input from callers. Their getters
		/// throw InvalidCastException if read before a value arrives, including when the procedure
		/// leaves them NULL.
		/// </summary>
		private SqlParameter paramTotalPage;//| Int | InputOutput | 4 | 10 | 0 
		private SqlParameter paramTotalRecord;//| Int | InputOutput | 4 | 10 | 0 
		private SqlParameter paramSortBy;//| VarChar | Input | 100 | 0 | 0 
		//declare parameter property
		public int PageSize
		{
			// The int getters cast Value directly, so reading PageSize or CurrentPage before
			// setting it throws InvalidCastException on the DBNull default.
			get { return (int)paramPageSize.Value; }
			set { paramPageSize.Value=value; }
		}
		public int CurrentPage
		{
			get { return (int)paramCurrentPage.Value; }
			set { paramCurrentPage.Value=value; }
		}
		public int TotalPage
		{
			get { return (int)paramTotalPage.Value; }
			set { paramTotalPage.Value=value; }
		}
		public int TotalRecord
		{
			get { return (int)paramTotalRecord.Value; }
			set { paramTotalRecord.Value=value; }
		}
		public string SortBy
		{
			get { return (string)paramSortBy.Value; }
			set { paramSortBy.Value=value; }
		}

        /// <summary>
        /// constructor
        /// </summary>
        public CarOwnersSelectAllPaged()
        {
			// data encrypt key
            EncryptMethod=ESpace.DALibrary.Alogrim.SymmProvEnum.MD5;
            Key="<ENCRYPTION_KEY>";
            IV="<ENCRYPTION_IV>";       
            // connection string name
            ConnectionString = ConfigurationManager.AppSettings["kygl2"];

            // init define store procudure name
            InitCommand("[dbo].[CarOwnersSelectAllPaged]");

			// configure parameter
			ConfigParameter();
        }
                

        /// <summary>
		/// 'config the parameter
		/// </summary>
        public void ConfigParameter()
        {
			paramPageSize=new SqlParameter();
			paramPageSize.ParameterName="@PageSize";				
			paramPageSize.SqlDbType=SqlDbType.Int;
			paramPageSize.Direction=ParameterDirection.Input;
			
			paramPageSize.Precision=10;
			paramPageSize.Scale=0;
			
			paramPageSize.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramPageSize);

			paramCurrentPage=new SqlParameter();
			paramCurrentPage.ParameterName="@CurrentPage";				
			paramCurrentPage.SqlDbType=SqlDbType.Int;
			paramCurrentPage.Direction=ParameterDirection.Input;
			
			paramCurrentPage.Precision=10;
			paramCurrentPage.Scale=0;
			
			paramCurrentPage.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramCurrentPage);

			paramTotalPage=new SqlParameter();
			paramTotalPage.ParameterName="@TotalPage";				
			paramTotalPage.SqlDbType=SqlDbType.Int;
						
			paramTotalPage.Precision=10;
			paramTotalPage.Scale=0;
			// Marking this InputOutput makes SqlClient copy the procedure's returned @TotalPage
			// into Value once the command completes; the same applies to @TotalRecord below.
			paramTotalPage.Direction=ParameterDirection.InputOutput;
			
			paramTotalPage.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramTotalPage);

			paramTotalRecord=new SqlParameter();
			paramTotalRecord.ParameterName="@TotalRecord";				
			paramTotalRecord.SqlDbType=SqlDbType.Int;
						
			paramTotalRecord.Precision=10;
			paramTotalRecord.Scale=0;
			paramTotalRecord.Direction=ParameterDirection.InputOutput;
			
			paramTotalRecord.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramTotalRecord);

			paramSortBy=new SqlParameter();
			paramSortBy.ParameterName="@SortBy";				
			paramSortBy.SqlDbType=SqlDbType.VarChar;
			// SortBy takes up to 100 characters; a longer string is cut to 100 when sent, so the
			// procedure receives only that prefix.
			paramSortBy.Size=100;				
			paramSortBy.Direction=ParameterDirection.Input;
			paramSortBy.Value=DBNull.Value;
			this.sqlComm.Parameters.Add(paramSortBy);

        }
        #endregion

    }
}
