using ESpace.DALibrary.SqlServer;
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
    public class BusOwnersBiz
    {
        // Add a new BusOwners
        public static void AddBusOwners(BusOwners objBusOwners)
        {
            BusOwnersInsert objAction = new BusOwnersInsert();
            objAction.ReceiveParameter(objBusOwners);
            objAction.ExecuteNonQuery();
            // Copied back after the insert runs, so the caller's object ends up holding the ID
            // that the insert action reports for the new row.
            objBusOwners.ID = objAction.ID;
        }

        // Select all BusOwners
        public static System.Data.DataTable GetAllBusOwners()
        {
            BusOwnersSelectAll objAction = new BusOwnersSelectAll();
            return objAction.ExecuteDataTable();
        }

        // Select all BusOwners paged
        public static System.Data.DataTable GetBusOwnersSelectAllPaged(int CurrentPage, out int TotalPage, out int TotalRecord, int PageSize, string SortBy)
        {
            BusOwnersSelectAllPaged objAction = new BusOwnersSelectAllPaged();
            // CurrentPage, PageSize and SortBy are all set on the action before the query runs,
            // since the action reads them when it executes.
            objAction.CurrentPage = CurrentPage;
            objAction.PageSize = PageSize;
            objAction.SortBy = SortBy;
            System.Data.DataTable result = objAction.ExecuteDataTable();
            // The totals are read from the action only after ExecuteDataTable, then returned as
            // out values alongside the page of rows.
            TotalPage = objAction.TotalPage;
            TotalRecord = objAction.TotalRecord;
            return result;
        }

        // Update a BusOwners
        public static void UpdateBusOwners(BusOwners objBusOwners)
        {
            BusOwnersUpdate objAction = new BusOwnersUpdate();
            // Uses the same ReceiveParameter path as the insert, but no ID is read back
            // afterwards.
            objAction.ReceiveParameter(objBusOwners);
            objAction.ExecuteNonQuery();
        }

        // Delete a BusOwners
        public static void DeleteBusOwners(int ID)
        {
            BusOwnersDelete objAction = new BusOwnersDelete();
            objAction.ID = ID;
            objAction.ExecuteNonQuery();
        }

        // Select BusOwners By PK
        public static BusOwners GetBusOwners(int ID)
        {
            BusOwnersSelectByPk objAction = new BusOwnersSelectByPk();
            BusOwners objBusOwners = new BusOwners();
            objAction.ID = ID;
            // The ID is set before the query runs, and the resulting table is handed to the object
            // rather than mapped here, so an unmatched ID still returns a non-null BusOwners.
            objBusOwners.SetMetaDataTable(objAction.ExecuteDataTable());
            return objBusOwners;
        }
    }
}
