/*
 * Static entry points for Rights records. Each method builds a fresh data-access command object,
 * sets its inputs, runs it, and returns a DataTable, a filled Rights entity, or nothing. No state
 * is shared between calls, because every call gets its own command object. Values that come back
 * through the command object, such as RightID or the paging totals, are read only after execution
 * has finished.
 */
using System.Data;
using System.Data.SqlClient;
using VELNOLIA.Passport.DataAccess;
using VELNOLIA.Passport.DataEntity;
namespace VELNOLIA.Passport 
{
    public class RightsBiz
    {
         public static void AddRights(Rights objRights)
        {
            RightsInsert da =new RightsInsert();
            da.ReceiveParameter(objRights);
            da.ExecuteNonQuery();
            // RightID is read after ExecuteNonQuery, so the key produced by the insert is copied
            // back onto the caller's Rights object.
            objRights.RightID = da.RightID;
        }

         public static DataTable GetAllRights()
        {
           RightsSelectAll da =new RightsSelectAll();
           return da.ExecuteDataTable();
        }

         public static DataTable GetRightsSelectAllPaged(int CurrentPage, out int TotalPage, out int TotalRecord, int PageSize, string SortBy)
        {
           RightsSelectAllPaged da =new RightsSelectAllPaged();
           da.CurrentPage = CurrentPage;
           da.PageSize = PageSize;
           da.SortBy = SortBy;
           DataTable  dt = da.ExecuteDataTable();
           // TotalPage and TotalRecord are taken from the command after ExecuteDataTable, the
           // point at which the paged query has run.
           TotalPage = da.TotalPage;
           TotalRecord = da.TotalRecord;
           return dt;
        }

         public static void UpdateRights(Rights objRights)
        {
            RightsUpdate da =new RightsUpdate();
            da.ReceiveParameter(objRights);
            da.ExecuteNonQuery();
        }

         public static void DeleteRights(int RightID)
        {
            RightsDelete da =new RightsDelete();
            da.RightID = RightID;
            da.ExecuteNonQuery();
        }

         public static Rights GetRights(int RightID)
        {
            RightsSelectByPk da = new RightsSelectByPk();
            Rights objRights = new Rights();
            da.RightID=RightID;
			// objRights is created above, so this method returns a non-null Rights whatever the
			// returned table holds.
			objRights.SetMetaDataTable(da.ExecuteDataTable());
            return objRights;
          
        }
     
         public static DataTable  GetRightsByRightTypeID(int RightTypeID)
        {
            RightsSelectByRightTypeID da =new RightsSelectByRightTypeID();
            da.RightTypeID =RightTypeID;
            return da.ExecuteDataTable();
        }
     
         public static DataTable  GetRightsBySubSystemID(string SubSystemID)
        {
            RightsSelectBySubSystemIDA da =new RightsSelectBySubSystemIDA();
            da.SubSystemID =SubSystemID;
            return da.ExecuteDataTable();
        }
    
    }

}
