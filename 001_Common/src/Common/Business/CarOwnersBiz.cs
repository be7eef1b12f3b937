/*
 * Passes CarOwners records to and from data-access commands, with one new command per call. Writes
 * return nothing except the key after an insert, and reads return all rows, one page with totals,
 * or one entity by key.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class CarOwnersBiz
	{
		public static void AddCarOwners(CarOwners objCarOwners)
		{
			CarOwnersInsert objDataAccess = new CarOwnersInsert();
			objDataAccess.ReceiveParameter(objCarOwners);
			objDataAccess.ExecuteNonQuery();
			// The key set by the insert command is copied onto the caller's CarOwners object.
			objCarOwners.ID = objDataAccess.ID;
		}

		public static DataTable GetAllCarOwners()
		{
			CarOwnersSelectAll objDataAccess = new CarOwnersSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetCarOwnersSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			CarOwnersSelectAllPaged objDataAccess = new CarOwnersSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			// Both totals are read after ExecuteDataTable, from the command that ran the query,
			// because the out parameters must be set before the method returns.
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateCarOwners(CarOwners objCarOwners)
		{
			CarOwnersUpdate objDataAccess = new CarOwnersUpdate();
			objDataAccess.ReceiveParameter(objCarOwners);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteCarOwners(int ID)
		{
			CarOwnersDelete objDataAccess = new CarOwnersDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static CarOwners GetCarOwners(int ID)
		{
			CarOwnersSelectByPk objDataAccess = new CarOwnersSelectByPk();
			CarOwners objCarOwners = new CarOwners();
			objDataAccess.ID = ID;
			objCarOwners.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objCarOwners;
		}
	}
}
