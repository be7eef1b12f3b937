/*
 * Wraps one call to the [dbo].[GroupDelete] stored procedure. The constructor reads the Passport
 * app setting as the connection string, names the command and builds its single @GroupID
 * parameter. The GroupID property reads and writes that parameter's Value directly, and nothing
 * here runs the command.
 */
using System;
using System.Data.SqlClient;

using ESpace.DALibrary.SqlServer;
using System.Data;
using System.Configuration;


namespace VELNOLIA.Passport.DataAccess
{
	/// <summary>
	/// 数据访问层：Admin数据表Group操作类
	/// </summary>
	public class GroupDelete : DataAccessBase
	{
		/// <summary>
		/// 构造函数：创建GroupDelete类的新实例
		/// </summary>
		public GroupDelete()
		{
            this.EncryptMethod = ESpace.DALibrary.Alogrim.SymmProvEnum.RC2;
            this.Key = "1234"; 
            this.IV = "1234";
            this.ConnectionString = ConfigurationManager.AppSettings["Passport"];
            this.InitCommand("[dbo].[GroupDelete]");
            // ConfigParameter runs last, after InitCommand has named the procedure. Until it runs,
            // paramGroupID is null and any use of GroupID would fail.
            this.ConfigParameter();
        }

		#region 参数及其属性

		private SqlParameter paramGroupID;
        /// <summary>
        /// GroupID
        /// </summary>
        public Int32  GroupID
        {
            get
            {
				// The parameter starts as DBNull.Value, so reading GroupID before setting it
				// throws InvalidCastException from the unboxing cast.
				return  (Int32 ) this.paramGroupID.Value;
            }
			set
			{
				this.paramGroupID.Value = value;
			}
        }        
		#endregion


		#region 配置参数

		/// <summary>
		/// 配置参数
		/// </summary>
		public void ConfigParameter()
		{
			this.paramGroupID = new SqlParameter();
			this.paramGroupID.ParameterName = "@GroupID";
			this.paramGroupID.SqlDbType = SqlDbType.Int;
			this.paramGroupID.Precision = 10;
			this.paramGroupID.Scale = 0;
			this.paramGroupID.Direction = ParameterDirection.Input;
            this.paramGroupID.Value = DBNull.Value;
			sqlComm.Parameters.Add(this.paramGroupID);
		}

		#endregion
    }
}
