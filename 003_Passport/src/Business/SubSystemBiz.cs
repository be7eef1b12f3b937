/*
 * Static facade over the SubSystem data-access classes. Each method builds a fresh command object,
 * copies the entity or key into its parameters and executes it, so no state is kept between calls.
 */
using System.Data;
using VELNOLIA.Passport.DataEntity;
using VELNOLIA.Passport.DataAccess;

namespace VELNOLIA.Passport
{
	public class SubSystemBiz
	{
		public static void AddSubSystem(SubSystem objSubSystem)
		{ 	
			SubSystemInsert objInsert = new SubSystemInsert();
			objInsert.ReceiveParameter(objSubSystem);
			objInsert.ExecuteNonQuery();	
		}
		public static DataTable GetAllSubSystem()
		{	
			SubSystemSelectAll objSelect = new SubSystemSelectAll();
			return objSelect.ExecuteDataTable();
		}
		public static void UpdateSubSystem(SubSystem objSubSystem)
		{ 	
			SubSystemUpdate objUpdate = new SubSystemUpdate();
			objUpdate.ReceiveParameter(objSubSystem);
			objUpdate.ExecuteNonQuery();	
		}
		public static void DeleteSubSystem(string SubSystemID)
		{ 	
			SubSystemDelete objDelete = new SubSystemDelete();
			objDelete.SubSystemID = SubSystemID;
			objDelete.ExecuteNonQuery();	
		}
		/// <summary>
		/// Always returns a new SubSystem, populated by SetMetaDataTable from the table the select
		/// returns, so an ID that matches nothing still yields a non-null object rather than null.
		/// </summary>
		public static SubSystem GetSubSystem(string SubSystemID)
		{
			SubSystemSelectByPk objSelect = new SubSystemSelectByPk();
			SubSystem objSubSystem = new SubSystem();
			objSelect.SubSystemID = SubSystemID;
			objSubSystem.SetMetaDataTable(objSelect.ExecuteDataTable());
			return objSubSystem;
		}	}
}
