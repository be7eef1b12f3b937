/*
 * Runs one stored procedure per instance. InitCommand creates the command, the subclass adds
 * parameters, and ReceiveParameter fills them from an entity. ExecuteNonQuery or ExecuteDataTable
 * then runs the command on a new connection built from ConnectionString, which the using block
 * disposes when the call ends.
 */
namespace ESpace.DALibrary.SqlServer
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Reflection;
	using ESpace.DALibrary.Alogrim;

	/// <summary>
	/// 存储过程调用的基类: 子类在构造函数中设置 ConnectionString, 调用 InitCommand 并加入参数
	/// </summary>
	public abstract class DataAccessBase
	{
		/// <summary>
		/// Stays null until InitCommand runs, and both Execute methods and ReceiveParameter use it,
		/// so InitCommand must be called first.
		/// </summary>
		protected SqlCommand sqlComm;

		public SymmProvEnum EncryptMethod { get; set; }
		public string Key { get; set; }
		public string IV { get; set; }
		public string ConnectionString { get; set; }

		protected void InitCommand(string procName)
		{
			sqlComm = new SqlCommand(procName);
			sqlComm.CommandType = CommandType.StoredProcedure;
		}

		public int ExecuteNonQuery()
		{
			using (SqlConnection conn = new SqlConnection(ConnectionString))
			{
				conn.Open();
				sqlComm.Connection = conn;
				return sqlComm.ExecuteNonQuery();
			}
		}

		public DataTable ExecuteDataTable()
		{
			using (SqlConnection conn = new SqlConnection(ConnectionString))
			{
				sqlComm.Connection = conn;
				DataTable dt = new DataTable();
				// Fill opens the closed connection itself and closes it after reading, so this
				// method needs no Open call, unlike ExecuteNonQuery.
				new SqlDataAdapter(sqlComm).Fill(dt);
				return dt;
			}
		}

		/// <summary>
		/// 把实体中与参数 @X 同名的属性 X 的值赋给参数; null 与 DateTime.MinValue 作为 DBNull
		/// </summary>
		public void ReceiveParameter(DataEntityBase entity)
		{
			foreach (SqlParameter param in sqlComm.Parameters)
			{
				// A parameter with no readable property of the same name keeps the value it
				// already had.
				PropertyInfo property = entity.GetType().GetProperty(param.ParameterName.TrimStart('@'));
				if (property == null || !property.CanRead)
					continue;
				object value = property.GetValue(entity, null);
				if (value == null || (value is DateTime && (DateTime)value == DateTime.MinValue))
					value = DBNull.Value;
				param.Value = value;
			}
		}
	}
}
