/*
 * Command object for a filtered, paged user search run by the UserMstSelectByConditions stored
 * procedure. The constructor sets the DES settings and the Passport connection string, names the
 * procedure and registers twelve parameters. The inputs are seven filters (subsystem, name, e-mail
 * and two date ranges), page size and sort order; current page, total pages and total records are
 * input-output. Callers set the values they need, execute, and then read the totals back through
 * the properties. Every parameter starts as DBNull, so an unset filter reaches the procedure as
 * NULL.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DALibrary.SqlServer;
#endregion

namespace VELNOLIA.Passport.DataAccess
{
	public class UserMstSelectByConditions : DataAccessBase
	{
		#region Parameter
		/// <summary>
		/// There is one SqlParameter per procedure argument. The properties read and write each
		/// parameter's Value directly, so they show whatever the command holds, including values
		/// written back by execution.
		/// </summary>
		private SqlParameter paramSubSystemID;
		private SqlParameter paramUserName;
		private SqlParameter paramEMail;
		private SqlParameter paramLastLoginTimeBegin;
		private SqlParameter paramLastLoginTimeEnd;
		private SqlParameter paramCreateTimeBegin;
		private SqlParameter paramCreateTimeEnd;
		private SqlParameter paramPageSize;
		private SqlParameter paramCurrentPage;
		private SqlParameter paramTotalPage;
		private SqlParameter paramTotalRecord;
		private SqlParameter paramSortBy;
		#endregion

		#region Field
		
		#endregion

		/// <summary>
		/// 初始化
		/// </summary>
		public UserMstSelectByConditions()
		{
		    // Setup order: InitCommand names the procedure before ConfigParameter adds the
		    // arguments. The properties throw NullReferenceException until ConfigParameter has
		    // created the parameter fields.
		    this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.DES;
		    this.Key = "1234";
		    this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
			InitCommand("[dbo].[UserMstSelectByConditions]");
			ConfigParameter();
		}
		
		#region Property
		/// <summary>
		/// SubSystemID
		/// </summary>
        public string SubSystemID
		{
			get { return (string)paramSubSystemID.Value; }
			set { paramSubSystemID.Value = value; }
		} 
		/// <summary>
		/// UserName
		/// </summary>
        public string UserName
		{
			get { return (string)paramUserName.Value; }
			set { paramUserName.Value = value; }
		} 
		/// <summary>
		/// EMail
		/// </summary>
        public string EMail
		{
			get { return (string)paramEMail.Value; }
			set { paramEMail.Value = value; }
		} 
		/// <summary>
		/// LastLoginTimeBegin
		/// </summary>
        public DateTime LastLoginTimeBegin
		{
			// The date bounds follow the same cast rule as the other properties. A bound that was
			// never set still holds DBNull, so its getter throws InvalidCastException.
			get { return (DateTime)paramLastLoginTimeBegin.Value; }
			set { paramLastLoginTimeBegin.Value = value; }
		} 
		/// <summary>
		/// LastLoginTimeEnd
		/// </summary>
        public DateTime LastLoginTimeEnd
		{
			get { return (DateTime)paramLastLoginTimeEnd.Value; }
			set { paramLastLoginTimeEnd.Value = value; }
		} 
		/// <summary>
		/// CreateTimeBegin
		/// </summary>
        public DateTime CreateTimeBegin
		{
			get { return (DateTime)paramCreateTimeBegin.Value; }
			set { paramCreateTimeBegin.Value = value; }
		} 
		/// <summary>
		/// CreateTimeEnd
		/// </summary>
        public DateTime CreateTimeEnd
		{
			get { return (DateTime)paramCreateTimeEnd.Value; }
			set { paramCreateTimeEnd.Value = value; }
		} 
		/// <summary>
		/// PageSize
		/// </summary>
        public int PageSize
		{
			get { return (int)paramPageSize.Value; }
			set { paramPageSize.Value = value; }
		} 
		/// <summary>
		/// CurrentPage
		/// </summary>
        public int CurrentPage
		{
			// CurrentPage is input-output, so after execution this getter returns whatever the
			// procedure wrote back, which may differ from the page requested.
			get { return (int)paramCurrentPage.Value; }
			set { paramCurrentPage.Value = value; }
		} 
		/// <summary>
		/// TotalPage
		/// </summary>
        public int TotalPage
		{
			// TotalPage and TotalRecord are filled by execution. Before that, unless they have
			// been set, they hold DBNull and their getters throw.
			get { return (int)paramTotalPage.Value; }
			set { paramTotalPage.Value = value; }
		} 
		/// <summary>
		/// TotalRecord
		/// </summary>
        public int TotalRecord
		{
			get { return (int)paramTotalRecord.Value; }
			set { paramTotalRecord.Value = value; }
		} 
		/// <summary>
		/// SortBy
		/// </summary>
        public string SortBy
		{
			// SortBy is passed as text of up to 100 characters; how it orders rows is decided by
			// the stored procedure.
			get { return (string)paramSortBy.Value; }
			set { paramSortBy.Value = value; }
		} 
		#endregion

		#region Method
		/// <summary>
		/// 参数配置
		/// </summary>
		public void ConfigParameter()
		{
			#region Parameter
			
			this.paramSubSystemID = new SqlParameter();
			this.paramSubSystemID.ParameterName = "@SubSystemID";
			this.paramSubSystemID.SqlDbType = SqlDbType.VarChar;
			// The varchar sizes (6 here, 50 for the name, 100 for e-mail and sort) limit each
			// string value to that many characters.
			this.paramSubSystemID.Size = 6;
			this.paramSubSystemID.Direction = ParameterDirection.Input;
			this.paramSubSystemID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramSubSystemID);
			this.paramUserName = new SqlParameter();
			this.paramUserName.ParameterName = "@UserName";
			this.paramUserName.SqlDbType = SqlDbType.VarChar;
			this.paramUserName.Size = 50;
			this.paramUserName.Direction = ParameterDirection.Input;
			this.paramUserName.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramUserName);
			this.paramEMail = new SqlParameter();
			this.paramEMail.ParameterName = "@EMail";
			this.paramEMail.SqlDbType = SqlDbType.VarChar;
			this.paramEMail.Size = 100;
			this.paramEMail.Direction = ParameterDirection.Input;
			this.paramEMail.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramEMail);
			this.paramLastLoginTimeBegin = new SqlParameter();
			this.paramLastLoginTimeBegin.ParameterName = "@LastLoginTimeBegin";
			this.paramLastLoginTimeBegin.SqlDbType = SqlDbType.DateTime;
			// All four date-time parameters share the same type, size and scale settings, with one
			// begin and end pair each for last login and creation time.
			this.paramLastLoginTimeBegin.Size = 16;
			this.paramLastLoginTimeBegin.Scale = 3;
			this.paramLastLoginTimeBegin.Direction = ParameterDirection.Input;
			this.paramLastLoginTimeBegin.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramLastLoginTimeBegin);
			this.paramLastLoginTimeEnd = new SqlParameter();
			this.paramLastLoginTimeEnd.ParameterName = "@LastLoginTimeEnd";
			this.paramLastLoginTimeEnd.SqlDbType = SqlDbType.DateTime;
			this.paramLastLoginTimeEnd.Size = 16;
			this.paramLastLoginTimeEnd.Scale = 3;
			this.paramLastLoginTimeEnd.Direction = ParameterDirection.Input;
			this.paramLastLoginTimeEnd.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramLastLoginTimeEnd);
			this.paramCreateTimeBegin = new SqlParameter();
			this.paramCreateTimeBegin.ParameterName = "@CreateTimeBegin";
			this.paramCreateTimeBegin.SqlDbType = SqlDbType.DateTime;
			this.paramCreateTimeBegin.Size = 16;
			this.paramCreateTimeBegin.Scale = 3;
			this.paramCreateTimeBegin.Direction = ParameterDirection.Input;
			this.paramCreateTimeBegin.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateTimeBegin);
			this.paramCreateTimeEnd = new SqlParameter();
			this.paramCreateTimeEnd.ParameterName = "@CreateTimeEnd";
			this.paramCreateTimeEnd.SqlDbType = SqlDbType.DateTime;
			this.paramCreateTimeEnd.Size = 16;
			this.paramCreateTimeEnd.Scale = 3;
			this.paramCreateTimeEnd.Direction = ParameterDirection.Input;
			this.paramCreateTimeEnd.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCreateTimeEnd);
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
			// InputOutput lets the procedure both receive the requested page and return the page
			// it actually used.
			this.paramCurrentPage.Direction = ParameterDirection.InputOutput;
			this.paramCurrentPage.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramCurrentPage);
			this.paramTotalPage = new SqlParameter();
			this.paramTotalPage.ParameterName = "@TotalPage";
			this.paramTotalPage.SqlDbType = SqlDbType.Int;
			this.paramTotalPage.Precision = 10;
			this.paramTotalPage.Scale = 0;
			// TotalPage and TotalRecord are sent as well, as NULL unless set, because InputOutput
			// parameters travel in both directions.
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
			this.paramSortBy.ParameterName = "@SortBy";
			this.paramSortBy.SqlDbType = SqlDbType.VarChar;
			this.paramSortBy.Size = 100;
			this.paramSortBy.Direction = ParameterDirection.Input;
			this.paramSortBy.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramSortBy);
			#endregion			
		}

		#endregion
	}
}
