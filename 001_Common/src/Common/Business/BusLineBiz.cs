/*
 * Maps BusLine operations onto data-access commands, with one new command per call, so the static
 * methods share no state. The key here is named Id, not ID as in the sibling classes, on both the
 * entity and the commands.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class BusLineBiz
	{
		public static void AddBusLine(BusLine objBusLine)
		{
			BusLineInsert objDataAccess = new BusLineInsert();
			objDataAccess.ReceiveParameter(objBusLine);
			objDataAccess.ExecuteNonQuery();
			// After the insert runs, the command's Id is copied onto the caller's entity, which is
			// how the caller receives the new key.
			objBusLine.Id = objDataAccess.Id;
		}

		public static DataTable GetAllBusLine()
		{
			BusLineSelectAll objDataAccess = new BusLineSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetBusLineSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			BusLineSelectAllPaged objDataAccess = new BusLineSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateBusLine(BusLine objBusLine)
		{
			BusLineUpdate objDataAccess = new BusLineUpdate();
			objDataAccess.ReceiveParameter(objBusLine);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteBusLine(int Id)
		{
			BusLineDelete objDataAccess = new BusLineDelete();
			objDataAccess.Id = Id;
			objDataAccess.ExecuteNonQuery();
		}

		public static BusLine GetBusLine(int Id)
		{
			BusLineSelectByPk objDataAccess = new BusLineSelectByPk();
			BusLine objBusLine = new BusLine();
			objDataAccess.Id = Id;
			// SetMetaDataTable fills the entity from the returned table, and no row check happens
			// in this method.
			objBusLine.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objBusLine;
		}
	}
}
