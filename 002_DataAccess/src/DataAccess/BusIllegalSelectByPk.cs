/*
 * Wraps the database command [dbo].[BusIllegalSelectByPk] with one int input parameter, @ID; the
 * ID property is a typed view over that parameter's Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using ESpace.DBUtility;
using ESpace.DALibrary;
using ESpace.DALibrary.SqlServer;
using ESpace.DALibrary.Alogrim;
using ESpace.DALibrary.Utility;

namespace VELNOLIA.DataAccess 
{
	public  class BusIllegalSelectByPk	: DataAccessBase 
	{
		#region 私有变量声明
		private SqlParameter paramID;
		#endregion
		#region 构造函数
		public BusIllegalSelectByPk()
		{
			EncryptMethod = SymmProvEnum.DES;
			Key = "123";
			IV = "abc";
			// If appSettings has no kygl2 entry, ConnectionString is set to null here.
			ConnectionString = ConfigurationManager.AppSettings["kygl2"];
			InitCommand("[dbo].[BusIllegalSelectByPk]");
			ConfigParameter();
		}
		#endregion

		#region 公共属性
		public int ID 
		{
			get 
			{
				// Throws InvalidCastException until ID is set, since @ID starts as DBNull.Value.
				return (int)paramID.Value;
			}
			set 
			{
				paramID.Value = value;
			}
		}
		#endregion
		#region 基本方法
		/// <summary>
		/// 配置参数对象
		/// </summary>
		public void ConfigParameter()
		{
			//@ID int
			paramID = new SqlParameter();
			paramID.ParameterName = "@ID";
			paramID.SqlDbType = SqlDbType.Int;
			paramID.Precision = 10;
			paramID.Scale = 0;
			paramID.Direction = ParameterDirection.Input;
			// If ID is never set, @ID is sent as SQL NULL when the command runs.
			paramID.Value = System.DBNull.Value;
			sqlComm.Parameters.Add(paramID);
		}
		
		#endregion
   }
}
