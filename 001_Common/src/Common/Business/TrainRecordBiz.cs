/*
 * Connects TrainRecord operations to data-access commands, with one new command per call, so the
 * static methods share no state. The by-key read returns an entity and the other reads return
 * tables.
 */
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using System.Data;

namespace VELNOLIA.Business
{
	public class TrainRecordBiz
	{
		public static void AddTrainRecord(TrainRecord objTrainRecord)
		{
			TrainRecordInsert objDataAccess = new TrainRecordInsert();
			objDataAccess.ReceiveParameter(objTrainRecord);
			objDataAccess.ExecuteNonQuery();
			// The ID read from the command after the insert is set on the caller's TrainRecord,
			// which is how the caller gets the new key.
			objTrainRecord.ID = objDataAccess.ID;
		}

		public static DataTable GetAllTrainRecord()
		{
			TrainRecordSelectAll objDataAccess = new TrainRecordSelectAll();
			return objDataAccess.ExecuteDataTable();
		}
		
		public static DataTable GetTrainRecordSelectAllPaged(int CurrentPage,out int TotalPage,out int TotalRecord,int PageSize,string SortBy)
		{
			TrainRecordSelectAllPaged objDataAccess = new TrainRecordSelectAllPaged();
			objDataAccess.CurrentPage = CurrentPage;
			objDataAccess.PageSize = PageSize;
			objDataAccess.SortBy = SortBy;
			DataTable dt = objDataAccess.ExecuteDataTable();
			TotalPage = objDataAccess.TotalPage;
			TotalRecord = objDataAccess.TotalRecord;
			return dt;	
		}
		
		public static void UpdateTrainRecord(TrainRecord objTrainRecord)
		{
			TrainRecordUpdate objDataAccess = new TrainRecordUpdate();
			objDataAccess.ReceiveParameter(objTrainRecord);
			objDataAccess.ExecuteNonQuery();
		}
		
		public static void DeleteTrainRecord(int ID)
		{
			TrainRecordDelete objDataAccess = new TrainRecordDelete();
			objDataAccess.ID = ID;
			objDataAccess.ExecuteNonQuery();
		}

		public static TrainRecord GetTrainRecord(int ID)
		{
			TrainRecordSelectByPk objDataAccess = new TrainRecordSelectByPk();
			TrainRecord objTrainRecord = new TrainRecord();
			objDataAccess.ID = ID;
			// The new entity is filled from the table the key query returns, and this method adds
			// no check for a missing row.
			objTrainRecord.SetMetaDataTable(objDataAccess.ExecuteDataTable());
			return objTrainRecord;
		}
	}
}
