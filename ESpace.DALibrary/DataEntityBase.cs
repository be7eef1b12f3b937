/*
 * Base for entities. SetMetaDataTable copies the first row of a table into writable properties
 * named like its columns, converting each value with Convert.ChangeType and skipping DBNull.
 */
namespace ESpace.DALibrary.SqlServer
{
	using System;
	using System.Data;
	using System.Reflection;

	/// <summary>
	/// 实体类的基类: 由查询结果的第一行填充同名属性
	/// </summary>
	public abstract class DataEntityBase
	{
		public bool IsChanged { get; set; }
		public bool IsEmpty { get; private set; }

		protected void InitMetaData()
		{
			IsChanged = false;
			IsEmpty = true;
		}

		public void SetMetaDataTable(DataTable table)
		{
			IsEmpty = table.Rows.Count == 0;
			if (IsEmpty)
				return;
			DataRow row = table.Rows[0];
			foreach (DataColumn column in table.Columns)
			{
				PropertyInfo property = GetType().GetProperty(column.ColumnName);
				if (property == null || !property.CanWrite || row[column] == DBNull.Value)
					continue;
				property.SetValue(this, Convert.ChangeType(row[column], property.PropertyType), null);
			}
			// The property setters set IsChanged during the fill, so it is cleared here and a
			// loaded entity counts as unchanged.
			IsChanged = false;
		}
	}
}
