/*
 * Static entry points for group–right link records. Each call builds a fresh data-access command
 * and fills its parameters, either from a Right_Group entity through ReceiveParameter or from the
 * GroupID and RightID pair. It then runs that command once. No state is kept between calls, so
 * every method works on its own command object.
 */
namespace VELNOLIA.Passport
{
	using System.Data;
	
	using ESpace.DALibrary.SqlServer;
	using VELNOLIA.Passport.DataEntity;
	using VELNOLIA.Passport.DataAccess;
	
	public class Right_GroupBiz
	{	
		public static void AddRight_Group(Right_Group objRight_Group)
		{
			Right_GroupInsert iRight_Group = new Right_GroupInsert();
			iRight_Group.ReceiveParameter(objRight_Group);
			iRight_Group.ExecuteNonQuery();
		}

		public static System.Data.DataTable GetAllRight_Group()
		{
			Right_GroupSelectAll iRight_Group = new Right_GroupSelectAll();
			return iRight_Group.ExecuteDataTable();
		}

		public static void UpdateRight_Group(Right_Group objRight_Group)
		{
			Right_GroupUpdate iRight_Group = new Right_GroupUpdate();
			iRight_Group.ReceiveParameter(objRight_Group);
			iRight_Group.ExecuteNonQuery();
		}
		
		/// <summary>
		/// A link is addressed by the GroupID and RightID pair together, and both values go to the
		/// delete procedure.
		/// </summary>
		public static void DeleteRight_Group(int GroupID, int RightID)
		{
			Right_GroupDelete iRight_Group = new Right_GroupDelete();
			iRight_Group.GroupID = GroupID;
			iRight_Group.RightID = RightID;
			iRight_Group.ExecuteNonQuery();
		}
		
		public static Right_Group GetRight_Group(int GroupID, int RightID)
		{
			Right_GroupSelectByPk iRight_Group = new Right_GroupSelectByPk();
			Right_Group objRight_Group = new Right_Group();
			iRight_Group.GroupID = GroupID;
			iRight_Group.RightID = RightID;
			// The result is always a new Right_Group, filled by SetMetaDataTable from the table
			// the key lookup returns.
			objRight_Group.SetMetaDataTable(iRight_Group.ExecuteDataTable());
			return objRight_Group;
		}
		
		public static System.Data.DataTable GetRight_GroupByGroupID(int GroupID)
		{
			Right_GroupSelectByGroupID iRight_Group = new Right_GroupSelectByGroupID();
			iRight_Group.GroupID = GroupID;
			return iRight_Group.ExecuteDataTable();
		}
		
		public static System.Data.DataTable GetRight_GroupByRightID(int RightID)
		{
			Right_GroupSelectByRightID iRight_Group = new Right_GroupSelectByRightID();
			iRight_Group.RightID = RightID;
			return iRight_Group.ExecuteDataTable();
		}
	}
}
