/*
 * Static business-layer calls for rights types. Each follows the same pattern: create a command,
 * set its properties, execute it. Every method makes its own command object, so nothing is shared
 * between calls. AddRightsType writes the TypeID reported by the insert back onto the caller's
 * entity. The paged query returns page and record totals through out parameters that are read
 * after execution.
 */
#region Using Directives

using System.Data;
using System.Data.SqlClient;
using VELNOLIA.Passport.DataEntity;
using VELNOLIA.Passport.DataAccess;
#endregion

namespace VELNOLIA.Passport
{
	public class RightsTypeBiz
	{
	    #region 构造函数

		/// <summary>
		/// The constructor does nothing; every member is static.
		/// </summary>
		public RightsTypeBiz()
		{
			
		}
		#endregion

		public static void AddRightsType(RightsType objRightsType)
		{
			RightsTypeInsert objRightsTypeInsert = new RightsTypeInsert();
			objRightsTypeInsert.ReceiveParameter(objRightsType);
			objRightsTypeInsert.ExecuteNonQuery();
			// After execution, TypeID is copied back from the insert command, so objRightsType now
			// carries its key.
			objRightsType.TypeID = objRightsTypeInsert.TypeID;
		}
		
		public static DataTable GetAllRightsType()
		{
			RightsTypeSelectAll objRightsTypeSelectAll = new RightsTypeSelectAll();
			return objRightsTypeSelectAll.ExecuteDataTable();
		}
		
		public static DataTable GetRightsTypeSelectAllPaged(int CurrentPage, out int TotalPage, out int TotalRecord, int PageSize, string SortBy)
		{
             RightsTypeSelectAllPaged objRightsTypeSelectAllPaged = new RightsTypeSelectAllPaged();
             objRightsTypeSelectAllPaged.CurrentPage = CurrentPage; //当前页码
             objRightsTypeSelectAllPaged.PageSize = PageSize;      //分页大小
             objRightsTypeSelectAllPaged.SortBy = SortBy;      //排序
		     DataTable dtblPage = objRightsTypeSelectAllPaged.ExecuteDataTable();
		     // The totals are read only after ExecuteDataTable, since the query supplies them.
		     TotalPage = objRightsTypeSelectAllPaged.TotalPage; //总页码
		     TotalRecord = objRightsTypeSelectAllPaged.TotalRecord; //总记录数
		     return dtblPage;
		}
		
		public static void UpdateRightsType(RightsType objRightsType)
		{
			RightsTypeUpdate objRightsTypeUpdate = new RightsTypeUpdate();
			objRightsTypeUpdate.ReceiveParameter(objRightsType);
			objRightsTypeUpdate.ExecuteNonQuery();
		}
		
		public static void DeleteRightsType(int TypeID)
		{
			RightsTypeDelete objRightsTypeDelete = new RightsTypeDelete();
			objRightsTypeDelete.TypeID = TypeID;
			objRightsTypeDelete.ExecuteNonQuery();
		}

		public static RightsType GetRightsType(int TypeID)
		{
			RightsTypeSelectByPk objRightsTypeSelectByPk = new RightsTypeSelectByPk();
			// A new RightsType is always returned and is filled by SetMetaDataTable from the
			// primary-key lookup. Its contents when no row matches depend on SetMetaDataTable.
			RightsType objRightsType = new RightsType();
			objRightsTypeSelectByPk.TypeID = TypeID;
			objRightsType.SetMetaDataTable(objRightsTypeSelectByPk.ExecuteDataTable());
			return objRightsType;
		}

		public static DataTable GetRightsTypeBySubSystemID(string SubSystemID)
		{
			// Filters rights types by the subsystem code.
			RightsTypeSelectBySubSystemID objRightsTypeSelectBySubSystemID = new RightsTypeSelectBySubSystemID();
			objRightsTypeSelectBySubSystemID.SubSystemID = SubSystemID;
			return objRightsTypeSelectBySubSystemID.ExecuteDataTable();
		}
	}
}
