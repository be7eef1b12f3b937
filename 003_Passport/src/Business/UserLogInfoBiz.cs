/*
 * Static entry points for UserLogInfo rows: each call creates a fresh command object, passes in an
 * entity or a key, runs it, and returns a DataTable, a filled entity or nothing; two lookups
 * filter rows by SubSystemID or by UserID.
 */
using System;
using System.Data;

using VELNOLIA.Passport.DataAccess;
using VELNOLIA.Passport.DataEntity;

namespace VELNOLIA.Passport
{
	public class UserLogInfoBiz
	{
		public static void AddUserLogInfo(UserLogInfo objUserLogInfo)
		{
			UserLogInfoInsert op	=	new UserLogInfoInsert();
			op.ReceiveParameter(objUserLogInfo);
			// Nothing is read back from the command after execution, so this method leaves the
			// passed entity unchanged.
			op.ExecuteNonQuery();
		}

	    public static DataTable GetAllUserLogInfo()
		{
			UserLogInfoSelectAll op	=	new UserLogInfoSelectAll();
			return op.ExecuteDataTable();
		}

		public static void UpdateUserLogInfo(UserLogInfo objUserLogInfo)
		{
			UserLogInfoUpdate op	=	new UserLogInfoUpdate();
			op.ReceiveParameter(objUserLogInfo);
			op.ExecuteNonQuery();
		}

		public static void DeleteUserLogInfo(long LogID)
		{
			UserLogInfoDelete op	=	new UserLogInfoDelete();
			op.LogID	= 	LogID;
			op.ExecuteNonQuery();
		}

		/// <summary>
		/// Int64 here is the same 64-bit type as the long taken by DeleteUserLogInfo.
		/// </summary>
		public static UserLogInfo GetUserLogInfo(Int64 LogID)
		{
			UserLogInfoSelectByPk		op	=	new UserLogInfoSelectByPk();
			UserLogInfo  objUserLogInfo	    =	new UserLogInfo();
			op.LogID	= 	LogID;
			objUserLogInfo.SetMetaDataTable(op.ExecuteDataTable());
			return objUserLogInfo;
		}

		//按外键查找
		public static DataTable GetUserLogInfoBySubSystemID(string SubSystemID)
		{
			UserLogInfoSelectBySubSystemID		op	=	new UserLogInfoSelectBySubSystemID();
			op.SubSystemID= 	SubSystemID;
			return op.ExecuteDataTable();
		}

		public static DataTable GetUserLogInfoByUserID(int UserID)
		{
			UserLogInfoSelectByUserID		op	=	new UserLogInfoSelectByUserID();
			
			op.UserID	= 	UserID;
			
			return op.ExecuteDataTable();
		}
	}
}
