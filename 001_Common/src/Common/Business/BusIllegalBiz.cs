/*
 * Handles BusIllegal records through data-access commands created for each call. Adds, updates and
 * deletes return nothing, the by-key read fills an entity, and the plain and paged reads return
 * tables.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class BusIllegalBiz
	{
		public static void AddBusIllegal(BusIllegal objBusIllegal)
		{
			BusIllegalInsert objDataAccess = new BusIllegalInsert();
			objDataAccess.ReceiveParameter(objBusIllegal);
			// Unlike the Add methods of the other classes here, this one does not copy a generated
			// ID back onto the entity, so the caller's BusIllegal keeps whatever ID it had before
			// the call.
			objDataAccess.ExecuteNonQuery();
		}

		public static DataTable GetAllBusIllegal()
		{
			BusIllegalSelectAll objDataAccess = new BusIllegalSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetBusIllegalSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			BusIllegalSelectAllPaged objDataAccess = new BusIllegalSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			// The totals are read only after the query, from the same command object, to fill the
			// out parameters.
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateBusIllegal(BusIllegal objBusIllegal)
		{
			BusIllegalUpdate objDataAccess = new BusIllegalUpdate();
			objDataAccess.ReceiveParameter(objBusIllegal);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteBusIllegal(int ID)
		{
			BusIllegalDelete objDataAccess = new BusIllegalDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static BusIllegal GetBusIllegal(int ID)
		{
			BusIllegalSelectByPk objDataAccess = new BusIllegalSelectByPk();
			BusIllegal objBusIllegal = new BusIllegal();
			objDataAccess.ID = ID;
			objBusIllegal.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objBusIllegal;
		}
	}
}
