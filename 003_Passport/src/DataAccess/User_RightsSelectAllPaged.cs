/*
 * Prepares a paged read through [dbo].[User_RightsSelectAllPaged] using five parameters. PageSize
 * and SortBy go in only, while CurrentPage, TotalPage and TotalRecord are InputOutput and come
 * back filled by the procedure. The caller sets the inputs, the command is run elsewhere, and the
 * same properties are then read for the paging totals. The parameter objects are the only state,
 * shared between the values sent and the values returned.
 */
using System;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using System.Data;
using System.Configuration;


namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 数据访问层：Admin数据表User_Rights操作类
	/// </summary>
	public class User_RightsSelectAllPaged : DataAccessBase
	{
		/// <summary>
		/// 构造函数：创建User_RightsSelectAllPaged类的新实例
		/// </summary>
		public User_RightsSelectAllPaged()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.RC2;
            this.Key = "1234"; 
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[User_RightsSelectAllPaged]");
            this.ConfigParameter();
        }

		#region 参数及其属性

		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
        /// <summary>
        /// PageSize
        /// </summary>
        public Int32  PageSize
        {
            get
            {
				// Reading PageSize before assigning it throws InvalidCastException, because the
				// parameter still holds DBNull.Value.
				return  (Int32 ) this.paramPageSize.Value;
            }
			set
			{
				this.paramPageSize.Value = value;
			}
        }        
		/// <summary>
        /// CurrentPage
        /// </summary>
        public Int32  CurrentPage
        {
            get
            {
				// CurrentPage is sent as given and, after execution, reflects whatever value the
				// procedure returned for it.
				return  (Int32 ) this.paramCurrentPage.Value;
            }
			set
			{
				this.paramCurrentPage.Value = value;
			}
        }        
		/// <summary>
        /// TotalPage
        /// </summary>
        public Int32  TotalPage
        {
            get
            {
				// TotalPage and TotalRecord are meant to be read after execution. If the procedure
				// leaves them NULL, the unboxing cast in their getters throws.
				return  (Int32 ) this.paramTotalPage.Value;
            }
			set
			{
				this.paramTotalPage.Value = value;
			}
        }        
		/// <summary>
        /// TotalRecord
        /// </summary>
        public Int32  TotalRecord
        {
            get
            {
				// With a SqlDataReader, TotalRecord and the other returned values are filled in
				// only once the reader has been closed.
				return  (Int32 ) this.paramTotalRecord.Value;
            }
			set
			{
				this.paramTotalRecord.Value = value;
			}
        }        
		/// <summary>
        /// SortBy
        /// </summary>
        public String  SortBy
        {
            get
            {
				return  (String ) this.paramSortBy.Value;
            }
			set
			{
				this.paramSortBy.Value = value;
			}
        }        
		#endregion


		#region 配置参数

		/// <summary>
		/// 配置参数
		/// </summary>
		public void ConfigParameter()
		{
			this.paramPageSize = new SqlParameter();
			this.paramPageSize.ParameterName = "@PageSize";
			this.paramPageSize.SqlDbType = SqlDbType.Int;
			this.paramPageSize.Precision = 10;
			this.paramPageSize.Scale = 0;
			this.paramPageSize.Direction = ParameterDirection.Input;
            this.paramPageSize.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramPageSize);
			this.paramCurrentPage = new SqlParameter();
			this.paramCurrentPage.ParameterName = "@CurrentPage";
			this.paramCurrentPage.SqlDbType = SqlDbType.Int;
			this.paramCurrentPage.Precision = 10;
			this.paramCurrentPage.Scale = 0;
			// Marking CurrentPage InputOutput means a single parameter both carries the requested
			// page in and receives the procedure's value back.
			this.paramCurrentPage.Direction = ParameterDirection.InputOutput;
            this.paramCurrentPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCurrentPage);
			this.paramTotalPage = new SqlParameter();
			this.paramTotalPage.ParameterName = "@TotalPage";
			this.paramTotalPage.SqlDbType = SqlDbType.Int;
			this.paramTotalPage.Precision = 10;
			this.paramTotalPage.Scale = 0;
			this.paramTotalPage.Direction = ParameterDirection.InputOutput;
            this.paramTotalPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramTotalPage);
			this.paramTotalRecord = new SqlParameter();
			this.paramTotalRecord.ParameterName = "@TotalRecord";
			this.paramTotalRecord.SqlDbType = SqlDbType.Int;
			this.paramTotalRecord.Precision = 10;
			this.paramTotalRecord.Scale = 0;
			this.paramTotalRecord.Direction = ParameterDirection.InputOutput;
            this.paramTotalRecord.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramTotalRecord);
			this.paramSortBy = new SqlParameter();
			// @SortBy is limited to 100 characters; a 120-character sort string reaches the
			// procedure as its first 100.
			this.paramSortBy.ParameterName = "@SortBy";
			this.paramSortBy.SqlDbType = SqlDbType.VarChar;
			this.paramSortBy.Size = 100;
			this.paramSortBy.Direction = ParameterDirection.Input;
            this.paramSortBy.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramSortBy);
		}

		#endregion
    }
}
