/*
 * Static business-layer entry points for groups and the rights attached to them. Each method
 * builds a fresh command object from the data-access layer, copies its arguments or an entity onto
 * that command's properties, runs it, and returns nothing, a DataTable, or a Group filled from a
 * DataTable. No state is kept between calls, so the methods can be called in any order. The only
 * values that flow back out are the GroupID after AddGroup and the page totals after the paged
 * query.
 */
#region Using Directives

using System.Data;
using System.Data.SqlClient;
using VELNOLIA.Passport.DataEntity;
using VELNOLIA.Passport.DataAccess;
#endregion

namespace VELNOLIA.Passport
{
	public class GroupBiz
	{
	    #region 构造函数

		/// <summary>
		/// The constructor does nothing; every member of this class is static.
		/// </summary>
		public GroupBiz()
		{
			
		}
		#endregion

		public static void AddGroup(Group objGroup)
		{
			GroupInsert objGroupInsert = new GroupInsert();
			// ReceiveParameter copies the entity's values onto the insert command. After
			// execution, the GroupID read from the command is written back, so the caller's
			// objGroup is changed in place and carries the key the insert reported.
			objGroupInsert.ReceiveParameter(objGroup);
			objGroupInsert.ExecuteNonQuery();
			objGroup.GroupID = objGroupInsert.GroupID;
		}
		
		public static DataTable GetAllGroup()
		{
			GroupSelectAll objGroupSelectAll = new GroupSelectAll();
			return objGroupSelectAll.ExecuteDataTable();
		}
		
		public static DataTable GetGroupSelectAllPaged(int CurrentPage, out int TotalPage, out int TotalRecord, int PageSize, string SortBy)
		{
             GroupSelectAllPaged objGroupSelectAllPaged = new GroupSelectAllPaged();
             objGroupSelectAllPaged.CurrentPage = CurrentPage; //当前页码
             objGroupSelectAllPaged.PageSize = PageSize;      //分页大小
             objGroupSelectAllPaged.SortBy = SortBy;      //排序
		     // TotalPage and TotalRecord are read from the command only after ExecuteDataTable has
		     // run, because they come back from the query rather than from the arguments.
		     DataTable dtblPage = objGroupSelectAllPaged.ExecuteDataTable();
		     TotalPage = objGroupSelectAllPaged.TotalPage; //总页码
		     TotalRecord = objGroupSelectAllPaged.TotalRecord; //总记录数
		     return dtblPage;
		}
		
		public static void UpdateGroup(Group objGroup)
		{
			GroupUpdate objGroupUpdate = new GroupUpdate();
			objGroupUpdate.ReceiveParameter(objGroup);
			objGroupUpdate.ExecuteNonQuery();
		}

		public static void DeleteGroup(int GroupID,string SubSystemID)
		{
			// Deletion is keyed by both GroupID and SubSystemID, not by GroupID alone.
			GroupDeleteA objGroupDeleteA = new GroupDeleteA();
			objGroupDeleteA.GroupID = GroupID;
			objGroupDeleteA.SubSystemID = SubSystemID;
			objGroupDeleteA.ExecuteNonQuery();
		}

		public static DataTable GetGroupBySubSystemIDAndParentID(string SubSystemID,int ParentGroupID)
		{
			// Runs the same command as GetSelectBySubSystemIDAndParentID; this version takes
			// SubSystemID first.
			GroupSelectBySubSystemIDAndParentID objGroupSelectBySubSystemIDAndParentID = new GroupSelectBySubSystemIDAndParentID();
			objGroupSelectBySubSystemIDAndParentID.ParentGroupID = ParentGroupID;
			objGroupSelectBySubSystemIDAndParentID.SubSystemID = SubSystemID;
			return objGroupSelectBySubSystemIDAndParentID.ExecuteDataTable();
		}
		
		public static DataTable GetGroupBySubSystemID(string SubSystemID)
		{
			GroupSelectBySubSystemID objGroupSelectBySubSystemID = new GroupSelectBySubSystemID();
			objGroupSelectBySubSystemID.SubSystemID = SubSystemID;
			return objGroupSelectBySubSystemID.ExecuteDataTable();
		}
        /// <summary>
        /// 返回组的全部权限
        /// </summary>
		public static DataTable GetAllRights(string SubSystemID, int GroupID)
		{
			// Uses the GetGroupAllRights command, which is different from the GetGroupRights
			// command used by GetRights and GroupRights.
			GetGroupAllRights objGetGroupAllRights = new GetGroupAllRights();
			objGetGroupAllRights.GroupID = GroupID;
			objGetGroupAllRights.SubSystemID = SubSystemID;
			return objGetGroupAllRights.ExecuteDataTable();
		}
		/// <summary>
		/// 返回组拥有的权限
		/// </summary>
		public static DataTable GetRights(int GroupID,string SubSystemID)
		{
			// GetRights and GroupRights run the same GetGroupRights command and differ only in
			// argument order. GroupID comes first here and SubSystemID comes first in GroupRights,
			// so switching between them means swapping the arguments.
			GetGroupRights objGetGroupRights = new GetGroupRights();
			objGetGroupRights.GroupID = GroupID;
			objGetGroupRights.SubSystemID = SubSystemID;
			return objGetGroupRights.ExecuteDataTable();
		}

        public static DataTable GetSelectBySubSystemIDAndParentID(int ParentID, string SubSystemID)
        {
            // Runs the same command as GetGroupBySubSystemIDAndParentID with the two arguments in
            // reverse order.
            GroupSelectBySubSystemIDAndParentID objGroupSelectBySubSystemIDAndParentID = new GroupSelectBySubSystemIDAndParentID();
            objGroupSelectBySubSystemIDAndParentID.ParentGroupID = ParentID;
            objGroupSelectBySubSystemIDAndParentID.SubSystemID = SubSystemID;
            return objGroupSelectBySubSystemIDAndParentID.ExecuteDataTable();
        }
        ///<summary>
        ///返回组拥有的权限
        ///</summary>
        public static DataTable GroupRights(string SubSystemID, int GroupID)
        {
            GetGroupRights objGetGroupRights = new GetGroupRights();
            objGetGroupRights.GroupID = GroupID;
            objGetGroupRights.SubSystemID = SubSystemID;
            return objGetGroupRights.ExecuteDataTable();
        }
        public static Group GetGroup(string SubSystemID, int GroupID)
        { 
            GroupSelectBySubSystemIDAndGroupID objGroupSelectBySubSystemIDAndGroupID =  new GroupSelectBySubSystemIDAndGroupID();
            // A new Group is returned on every call and is filled by SetMetaDataTable from the
            // lookup result. What it holds when the table has no rows depends on SetMetaDataTable.
            Group objGroup = new Group();
            objGroupSelectBySubSystemIDAndGroupID.GroupID = GroupID;
            objGroupSelectBySubSystemIDAndGroupID.SubSystemID = SubSystemID;
            objGroup.SetMetaDataTable(objGroupSelectBySubSystemIDAndGroupID.ExecuteDataTable());
            return objGroup;
            
        }

		public static void AddGroupRights(int GroupID, int RightID, int CreateUser)
		{
			// Links one right to a group and records CreateUser. Nothing here checks for an
			// existing link, so a repeated GroupID and RightID pair goes straight to the stored
			// procedure.
			Right_GroupInsert objRight_GroupInsert = new Right_GroupInsert();
			objRight_GroupInsert.GroupID = GroupID;
			objRight_GroupInsert.RightID = RightID;
			objRight_GroupInsert.CreateUser = CreateUser;
			objRight_GroupInsert.ExecuteNonQuery();
		}

		public static void RemoveGroupRights(int GroupID, int RightID)
		{
			// Removes the link identified by the GroupID and RightID pair.
			Right_GroupDelete objRight_GroupDelete = new Right_GroupDelete();
			objRight_GroupDelete.RightID = RightID;
			objRight_GroupDelete.GroupID = GroupID;
			objRight_GroupDelete.ExecuteNonQuery();
		}
	}
}
