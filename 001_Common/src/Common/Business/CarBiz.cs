/*
 * Connects Car operations to their data-access commands, with each static method creating its own
 * command so calls share no state. The paged read returns one page as a table and reports totals
 * through out parameters.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class CarBiz
	{
		public static void AddCar(Car objCar)
		{
			CarInsert objDataAccess = new CarInsert();
			objDataAccess.ReceiveParameter(objCar);
			objDataAccess.ExecuteNonQuery();
			// Writes the ID held by the command after the insert back onto the caller's Car, so
			// the same object now carries its key.
			objCar.ID = objDataAccess.ID;
		}

		public static DataTable GetAllCar()
		{
			CarSelectAll objDataAccess = new CarSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetCarSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			CarSelectAllPaged objDataAccess = new CarSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateCar(Car objCar)
		{
			CarUpdate objDataAccess = new CarUpdate();
			objDataAccess.ReceiveParameter(objCar);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteCar(int ID)
		{
			CarDelete objDataAccess = new CarDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static Car GetCar(int ID)
		{
			CarSelectByPk objDataAccess = new CarSelectByPk();
			Car objCar = new Car();
			objDataAccess.ID = ID;
			// Fills the new, empty Car from the key query's table.
			objCar.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objCar;
		}
	}
}
