/*
 * Forwards ConductorEmployee operations to data-access commands created for each call, so calls
 * share no state. Two reads take an ID: GetConductorEmployee fills and returns one entity, while
 * GetConductorEmployeeByID returns the command's raw table and leaves callers to read the rows
 * themselves.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class ConductorEmployeeBiz
	{
		public static void AddConductorEmployee(ConductorEmployee objConductorEmployee)
		{
			ConductorEmployeeInsert objDataAccess = new ConductorEmployeeInsert();
			objDataAccess.ReceiveParameter(objConductorEmployee);
			objDataAccess.ExecuteNonQuery();
			// The ID held by the command after the insert is copied onto the caller's entity.
			objConductorEmployee.ID = objDataAccess.ID;
		}

		public static DataTable GetAllConductorEmployee()
		{
			ConductorEmployeeSelectAll objDataAccess = new ConductorEmployeeSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetConductorEmployeeSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			ConductorEmployeeSelectAllPaged objDataAccess = new ConductorEmployeeSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateConductorEmployee(ConductorEmployee objConductorEmployee)
		{
			ConductorEmployeeUpdate objDataAccess = new ConductorEmployeeUpdate();
			objDataAccess.ReceiveParameter(objConductorEmployee);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteConductorEmployee(int ID)
		{
			ConductorEmployeeDelete objDataAccess = new ConductorEmployeeDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static ConductorEmployee GetConductorEmployee(int ID)
		{
			ConductorEmployeeSelectByPk objDataAccess = new ConductorEmployeeSelectByPk();
			ConductorEmployee objConductorEmployee = new ConductorEmployee();
			objDataAccess.ID = ID;
			// The entity is filled from the key query's table, and this method does not check that
			// a row came back.
			objConductorEmployee.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objConductorEmployee;
		}
		
		public static DataTable GetConductorEmployeeByID(int ID)
		{
			// Takes the same kind of ID input as GetConductorEmployee but goes through a different
			// command, and returns the result as a table rather than mapping it onto an entity.
			ConductorEmployeeSelectByID objDataAccess = new ConductorEmployeeSelectByID();
			objDataAccess.ID = ID;
			return objDataAccess.ExecuteDataTable();
		}
	}
}
