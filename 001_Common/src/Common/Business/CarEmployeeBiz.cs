/*
 * Forwards CarEmployee operations to data-access commands created for each call. Reads come in
 * three shapes: all rows or one page as tables, one row by key as an entity, and every row for a
 * given CarID as a table.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class CarEmployeeBiz
	{
		public static void AddCarEmployee(CarEmployee objCarEmployee)
		{
			CarEmployeeInsert objDataAccess = new CarEmployeeInsert();
			objDataAccess.ReceiveParameter(objCarEmployee);
			objDataAccess.ExecuteNonQuery();
			// The command's ID is copied onto the caller's entity once the insert has run.
			objCarEmployee.ID = objDataAccess.ID;
		}

		public static DataTable GetAllCarEmployee()
		{
			CarEmployeeSelectAll objDataAccess = new CarEmployeeSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetCarEmployeeSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			CarEmployeeSelectAllPaged objDataAccess = new CarEmployeeSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			// Both totals are read from the same command after the query has run.
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateCarEmployee(CarEmployee objCarEmployee)
		{
			CarEmployeeUpdate objDataAccess = new CarEmployeeUpdate();
			objDataAccess.ReceiveParameter(objCarEmployee);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteCarEmployee(int ID)
		{
			CarEmployeeDelete objDataAccess = new CarEmployeeDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static CarEmployee GetCarEmployee(int ID)
		{
			CarEmployeeSelectByPk objDataAccess = new CarEmployeeSelectByPk();
			CarEmployee objCarEmployee = new CarEmployee();
			objDataAccess.ID = ID;
			objCarEmployee.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objCarEmployee;
		}
		
		public static DataTable GetCarEmployeeByCarID(int CarID)
		{
			CarEmployeeSelectByCarID objDataAccess = new CarEmployeeSelectByCarID();
			// CarID is the filter, so the table may contain zero, one or many rows, which callers
			// must handle, unlike the single entity from GetCarEmployee.
			objDataAccess.CarID = CarID;
			return objDataAccess.ExecuteDataTable();
		}
	}
}
