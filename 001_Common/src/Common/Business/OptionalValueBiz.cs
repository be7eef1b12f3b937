/*
 * Forwards OptionalValue operations to data-access commands created for each call, and adds one
 * lookup by Description that returns the matching rows as a table instead of looking up by key.
 * Each static method builds its own command, so calls share no state.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class OptionalValueBiz
	{
		public static void AddOptionalValue(OptionalValue objOptionalValue)
		{
			OptionalValueInsert objDataAccess = new OptionalValueInsert();
			objDataAccess.ReceiveParameter(objOptionalValue);
			objDataAccess.ExecuteNonQuery();
			// Copies the key from the command onto the caller's entity after the insert runs.
			objOptionalValue.ID = objDataAccess.ID;
		}

		public static DataTable GetAllOptionalValue()
		{
			OptionalValueSelectAll objDataAccess = new OptionalValueSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetOptionalValueSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			OptionalValueSelectAllPaged objDataAccess = new OptionalValueSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			// The paging inputs go in before the query, and the totals are read from the same
			// command afterward to fill the out parameters.
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateOptionalValue(OptionalValue objOptionalValue)
		{
			OptionalValueUpdate objDataAccess = new OptionalValueUpdate();
			objDataAccess.ReceiveParameter(objOptionalValue);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteOptionalValue(int ID)
		{
			OptionalValueDelete objDataAccess = new OptionalValueDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static OptionalValue GetOptionalValue(int ID)
		{
			OptionalValueSelectByPk objDataAccess = new OptionalValueSelectByPk();
			OptionalValue objOptionalValue = new OptionalValue();
			objDataAccess.ID = ID;
			objOptionalValue.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objOptionalValue;
		}

		public static DataTable GetOptionValueByDescription(string Description)
		{
			OptionalValueSelectByDescription objDataAccess = new OptionalValueSelectByDescription();
			// The Description string is handed to the command as given, with no trimming or null
			// check here, and the result can hold any number of rows.
			objDataAccess.Description = Description;
			return objDataAccess.ExecuteDataTable();
		}
	}
}
