/*
 * Routes Bus create, read, update and delete calls to their data-access commands, with one new
 * command object per call, so the static methods share no state. Paged reads also report page and
 * record totals through out parameters.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class BusBiz
	{
		public static void AddBus(Bus objBus)
		{
			BusInsert objDataAccess = new BusInsert();
			objDataAccess.ReceiveParameter(objBus);
			objDataAccess.ExecuteNonQuery();
			objBus.ID = objDataAccess.ID;
		}

		public static DataTable GetAllBus()
		{
			BusSelectAll objDataAccess = new BusSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetBusSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			BusSelectAllPaged objDataAccess = new BusSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			// The paging inputs are set before the query runs, and the two totals are read from
			// the same command afterward, since the out parameters are filled only from that
			// object once the table is back.
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateBus(Bus objBus)
		{
			BusUpdate objDataAccess = new BusUpdate();
			objDataAccess.ReceiveParameter(objBus);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteBus(int ID)
		{
			BusDelete objDataAccess = new BusDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static Bus GetBus(int ID)
		{
			BusSelectByPk objDataAccess = new BusSelectByPk();
			Bus objBus = new Bus();
			objDataAccess.ID = ID;
			objBus.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objBus;
		}
	}
}
