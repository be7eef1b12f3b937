/*
 * Static methods for user-to-group links, each keyed by the pair UserID and GroupID. Every method
 * creates a new data-access object, sets its parameters and runs it, returning a DataTable for the
 * list queries and an entity for the single-pair lookup.
 */
using System.Data;
using VELNOLIA.Passport.DataEntity;
using VELNOLIA.Passport.DataAccess;

namespace VELNOLIA.Passport
{
	public class User_GroupBiz
	{
		public static void AddUser_Group(User_Group objUser_Group)
		{ 	
			User_GroupInsert objInsert = new User_GroupInsert();
			objInsert.ReceiveParameter(objUser_Group);
			objInsert.ExecuteNonQuery();	
		}
		public static DataTable GetAllUser_Group()
		{	
			User_GroupSelectAll objSelect = new User_GroupSelectAll();
			return objSelect.ExecuteDataTable();
		}
		public static void UpdateUser_Group(User_Group objUser_Group)
		{ 	
			User_GroupUpdate objUpdate = new User_GroupUpdate();
			objUpdate.ReceiveParameter(objUser_Group);
			objUpdate.ExecuteNonQuery();	
		}
		/// <summary>
		/// Both halves of the key are set before executing, the same pair shape that GetUser_Group
		/// uses to find one link.
		/// </summary>
		public static void DeleteUser_Group(int UserID, int GroupID)
		{ 	
			User_GroupDelete objDelete = new User_GroupDelete();
			objDelete.UserID = UserID;
			objDelete.GroupID = GroupID;
			objDelete.ExecuteNonQuery();	
		}
		public static User_Group GetUser_Group(int UserID, int GroupID)
		{
			User_GroupSelectByPk objSelect = new User_GroupSelectByPk();
			User_Group objUser_Group = new User_Group();
			objSelect.UserID = UserID;
			objSelect.GroupID = GroupID;
			objUser_Group.SetMetaDataTable(objSelect.ExecuteDataTable());
			return objUser_Group;
		}
		/// <summary>
		/// Filters on one side of the link and returns every matching row as an untyped DataTable
		/// rather than as entities; GetUser_GroupByUserID below does the same from the user side.
		/// </summary>
		public static DataTable GetUser_GroupByGroupID(int GroupID)
		{
			User_GroupSelectByGroupID objSelect = new User_GroupSelectByGroupID();
			objSelect.GroupID = GroupID;
			return objSelect.ExecuteDataTable();
		}
		public static DataTable GetUser_GroupByUserID(int UserID)
		{
			User_GroupSelectByUserID objSelect = new User_GroupSelectByUserID();
			objSelect.UserID = UserID;
			return objSelect.ExecuteDataTable();
		}	}
}
