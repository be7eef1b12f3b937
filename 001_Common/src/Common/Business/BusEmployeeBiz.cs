/*
 * Forwards BusEmployee operations to data-access commands, building a new command for each call so
 * nothing is shared between calls. Besides the by-key lookup, which fills an entity, it offers a
 * lookup by BusID that returns the matching rows as a raw table.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class BusEmployeeBiz
	{
		public static void AddBusEmployee(BusEmployee objBusEmployee)
		{
			BusEmployeeInsert objDataAccess = new BusEmployeeInsert();
			objDataAccess.ReceiveParameter(objBusEmployee);
			objDataAccess.ExecuteNonQuery();
			// Copies the key from the command onto the caller's entity once the insert has run.
			objBusEmployee.ID = objDataAccess.ID;
		}

		public static DataTable GetAllBusEmployee()
		{
			BusEmployeeSelectAll objDataAccess = new BusEmployeeSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetBusEmployeeSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			BusEmployeeSelectAllPaged objDataAccess = new BusEmployeeSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateBusEmployee(BusEmployee objBusEmployee)
		{
			BusEmployeeUpdate objDataAccess = new BusEmployeeUpdate();
			objDataAccess.ReceiveParameter(objBusEmployee);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteBusEmployee(int ID)
		{
			BusEmployeeDelete objDataAccess = new BusEmployeeDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static BusEmployee GetBusEmployee(int ID)
		{
			BusEmployeeSelectByPk objDataAccess = new BusEmployeeSelectByPk();
			BusEmployee objBusEmployee = new BusEmployee();
			objDataAccess.ID = ID;
			// The entity starts empty and is filled from whatever table the key query returns, and
			// this method does not itself check that a row came back.
			objBusEmployee.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objBusEmployee;
		}
		
		public static DataTable GetBusEmployeeByBusID(int BusID)
		{
			// BusID is the only filter, so the table may hold any number of rows, unlike the
			// single entity from GetBusEmployee.
			BusEmployeeSelectByBusID objDataAccess = new BusEmployeeSelectByBusID();
			objDataAccess.BusID = BusID;
			return objDataAccess.ExecuteDataTable();
		}
	}
}
