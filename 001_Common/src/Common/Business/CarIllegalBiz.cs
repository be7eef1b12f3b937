/*
 * Handles CarIllegal records through data-access commands created anew for each call, so the
 * static methods share no state. Unlike BusIllegalBiz, its Add method copies the generated ID back
 * onto the entity.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class CarIllegalBiz
	{
		public static void AddCarIllegal(CarIllegal objCarIllegal)
		{
			CarIllegalInsert objDataAccess = new CarIllegalInsert();
			objDataAccess.ReceiveParameter(objCarIllegal);
			objDataAccess.ExecuteNonQuery();
			// The key is taken from the command after the insert and set on the caller's entity,
			// so the entity carries its key when the call returns.
			objCarIllegal.ID = objDataAccess.ID;
		}

		public static DataTable GetAllCarIllegal()
		{
			CarIllegalSelectAll objDataAccess = new CarIllegalSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetCarIllegalSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			CarIllegalSelectAllPaged objDataAccess = new CarIllegalSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateCarIllegal(CarIllegal objCarIllegal)
		{
			CarIllegalUpdate objDataAccess = new CarIllegalUpdate();
			objDataAccess.ReceiveParameter(objCarIllegal);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteCarIllegal(int ID)
		{
			CarIllegalDelete objDataAccess = new CarIllegalDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static CarIllegal GetCarIllegal(int ID)
		{
			CarIllegalSelectByPk objDataAccess = new CarIllegalSelectByPk();
			CarIllegal objCarIllegal = new CarIllegal();
			objDataAccess.ID = ID;
			// The entity is built empty and filled from the key query's table, and no row check
			// happens here.
			objCarIllegal.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objCarIllegal;
		}
	}
}
