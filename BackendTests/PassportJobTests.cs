using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using VELNOLIA.Passport;
using VELNOLIA.Passport.DataAccess;
using VELNOLIA.Passport.DataEntity;
using Xunit;

namespace BackendTests
{
	// The Passport jobs, each through its Biz class against the Passport script on the stand-in.
	[Collection("Database")]
	public class PassportJobTests
	{
		/// <summary>
		/// Names the subsystem "System " + id and stores ifUserLog as given; LoginJob is the only
		/// test here that passes 1.
		/// </summary>
		static SubSystem AddSubSystem(string id, short ifUserLog)
		{
			SubSystem subSystem = new SubSystem { SubSystemID = id, SubSystemName = "System " + id, IfUserLog = ifUserLog };
			SubSystemBiz.AddSubSystem(subSystem);
			return subSystem;
		}

		/// <summary>
		/// Sets TrueName to "True " + userName and sets no password; the login tests add one
		/// afterwards through ChangePassword.
		/// </summary>
		static UserMst AddUser(string subSystemID, string userName)
		{
			UserMst user = new UserMst { SubSystemID = subSystemID, UserName = userName, TrueName = "True " + userName };
			UserMstBiz.AddUserMst(user);
			return user;
		}

		/// <summary>
		/// Only the subsystem and name are set; RightID is read from the entity after the insert.
		/// </summary>
		static Rights AddRight(string subSystemID, string name)
		{
			Rights right = new Rights { SubSystemID = subSystemID, RightName = name };
			RightsBiz.AddRights(right);
			return right;
		}

		/// <summary>
		/// The tests pass 0 as parentGroupID for a top-level group; isDefault 1 marks the group
		/// that AddDefaultUserGroup picks in UserGroupJob.
		/// </summary>
		static Group AddGroup(string subSystemID, string name, int parentGroupID, short isDefault)
		{
			Group group = new Group { SubSystemID = subSystemID, GroupName = name, ParentGroupID = parentGroupID, IsDefault = isDefault };
			GroupBiz.AddGroup(group);
			return group;
		}

		static int[] RightIDs(DataTable table)
		{
			// Sorts the RightID values ascending so assertions ignore row order. Each expected
			// array lists rights in creation order, which is ascending when keys grow with each
			// insert.
			return table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RightID"])).OrderBy(x => x).ToArray();
		}

		[Fact]
		public void UserMstJob()
		{
			AddSubSystem("U14", 0);
			UserMst first = AddUser("U14", "alice");
			UserMst second = AddUser("U14", "bob");
			UserMst read = UserMstBiz.GetUserMst(first.UserID);
			Assert.Equal("True alice", read.TrueName);
			// GetUserMstByUserName takes the subsystem and then the name;
			// GetUserMstSelectByUserName below takes them the other way round.
			Assert.Equal(first.UserID, UserMstBiz.GetUserMstByUserName("U14", "alice").UserID);
			Assert.Equal("bob", ((DataRow)Assert.Single(UserMstBiz.GetUserMstSelectByUserName("bob", "U14").Rows))["UserName"]);
			// U14 holds exactly the two users added above.
			Assert.Equal(2, UserMstBiz.GetUserMstBySubSystemID("U14").Rows.Count);
			int totalPage, totalRecord;
			DataTable page = UserMstBiz.GetUserMstSelectAllPaged(1, out totalPage, out totalRecord, 1, "UserID DESC");
			Assert.Equal(UserMstBiz.GetAllUserMst().Rows.Count, totalRecord);
			// At one user a page the page count equals the record count, and the user added
			// second, with the highest UserID, leads the descending page.
			Assert.Equal(totalRecord, totalPage);
			Assert.Equal(second.UserID, Convert.ToInt32(page.Rows[0]["UserID"]));
			read.EMail = "alice@example.com";
			UserMstBiz.UpdateUserMst(read);
			Assert.Equal("alice@example.com", UserMstBiz.GetUserMst(first.UserID).EMail);
			UserMstBiz.DeleteUserMst(second.UserID);
			Assert.True(UserMstBiz.GetUserMst(second.UserID).IsEmpty);
		}

		[Fact]
		public void UserMstSelectByConditionsQuotedName()
		{
			AddSubSystem("Q24", 0);
			// The apostrophes in the name and e-mail must be matched literally by the condition
			// query.
			UserMst user = new UserMst { SubSystemID = "Q24", UserName = "O'Brien", TrueName = "True O'Brien", EMail = "o'b@q24.example" };
			UserMstBiz.AddUserMst(user);
			// A second Q24 user whose name is part of O'Brien must not appear in the name search.
			AddUser("Q24", "Brien");
			UserMstSelectByConditions byName = new UserMstSelectByConditions { SubSystemID = "Q24", UserName = "O'Brien", PageSize = 10, CurrentPage = 1, SortBy = "UserID" };
			DataTable found = byName.ExecuteDataTable();
			Assert.Equal(user.UserID, Convert.ToInt32(((DataRow)Assert.Single(found.Rows))["UserID"]));
			// TotalRecord is read after ExecuteDataTable, which fills it.
			Assert.Equal(1, byName.TotalRecord);
			UserMstSelectByConditions byEMail = new UserMstSelectByConditions { SubSystemID = "Q24", EMail = "o'b@q24.example", PageSize = 10, CurrentPage = 1, SortBy = "UserID" };
			Assert.Equal(user.UserID, Convert.ToInt32(((DataRow)Assert.Single(byEMail.ExecuteDataTable().Rows))["UserID"]));
			Assert.Equal(1, byEMail.TotalRecord);
		}

		[Fact]
		public void LoginJob()
		{
			AddSubSystem("L15", 1);
			UserMst user = AddUser("L15", "carol");
			int code;
			// Gives the user a password; the result code is not checked here.
			UserMstBiz.ChangePassword(user.UserID, "s3cret", out code);
			UserMst logged;

			Assert.False(UserMstBiz.Login("L15", "nobody", "s3cret", out logged, out code));
			// An unknown user and a wrong password both give the same code, 10003.
			Assert.Equal(10003, code);
			Assert.False(UserMstBiz.Login("L15", "carol", "wrong", out logged, out code));
			Assert.Equal(10003, code);
			// One second of slack lets the later LastLoginTime check allow for small differences
			// between the clock and the stored time.
			DateTime before = DateTime.Now.AddSeconds(-1);
			// The padded user name still logs in, so surrounding spaces are ignored when the user
			// is looked up.
			Assert.True(UserMstBiz.Login("L15", " carol ", "s3cret", out logged, out code));
			Assert.Equal(0, code);
			UserMst read = UserMstBiz.GetUserMst(user.UserID);
			// Visitation is 1 after one success, so the two failed attempts above did not count as
			// visits.
			Assert.Equal(1, read.Visitation);
			Assert.True(read.LastLoginTime >= before);
			// This direct call writes no log row, although L15 was added with IfUserLog 1.
			Assert.Empty(UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Rows);

			// with a current request the login writes its log row and the certify pool file
			Rights right = AddRight("L15", "open");
			// The granted right gives the certify pool something to hold.
			UserMstBiz.AddUserRights(user.UserID, right.RightID, 1);
			WebHost host = WebHost.Create();
			Assert.Equal(0, host.Login("L15", "carol", "s3cret"));
			// The hosted login counts as the second visit.
			Assert.Equal(2, UserMstBiz.GetUserMst(user.UserID).Visitation);
			DataRow log = (DataRow)Assert.Single(UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Rows);
			Assert.Equal("L15", log["SubSystemID"]);
			Assert.Equal("127.0.0.1", log["LogIP"]);
			Assert.Equal("登录成功", log["Description"]);
			// A failed hosted login still returns 10003, and it adds a row whose description marks
			// the failure.
			Assert.Equal(10003, host.Login("L15", "carol", "wrong"));
			Assert.Contains("登录失败", UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Select().Select(row => row["Description"]));
			// The certify pool written by the successful hosted login holds exactly the user's one
			// right.
			Assert.Equal(new[] { right.RightID }, RightIDs(host.ReadCertifyPool("L15", user.UserID)));
		}


		[Fact]
		public void ChangePasswordJob()
		{
			AddSubSystem("P16", 0);
			UserMst user = AddUser("P16", "dave");
			int code;
			// A user ID that does not exist gives code 10000.
			Assert.False(UserMstBiz.ChangePassword(-1, "x", out code));
			Assert.Equal(10000, code);
			Assert.True(UserMstBiz.ChangePassword(user.UserID, "first", out code));
			Assert.Equal(0, code);
			// Setting the current password again is refused with code 10001.
			Assert.False(UserMstBiz.ChangePassword(user.UserID, "first", out code));
			Assert.Equal(10001, code);
			Assert.True(UserMstBiz.ChangePassword(user.UserID, "second", out code));
			UserMst logged;
			// After the second change, the earlier password no longer logs in.
			Assert.False(UserMstBiz.Login("P16", "dave", "first", out logged, out code));
			Assert.True(UserMstBiz.Login("P16", "dave", "second", out logged, out code));
		}

		[Fact]
		public void UserGroupJob()
		{
			AddSubSystem("G17", 0);
			UserMst user = AddUser("G17", "erin");
			// staff is the only group in G17 added with isDefault 1.
			Group staff = AddGroup("G17", "staff", 0, 1);
			Group admins = AddGroup("G17", "admins", 0, 0);
			Group other = AddGroup("G17", "other", 0, 0);
			// AddDefaultUserGroup places the user in the default group, so the single group found
			// is staff.
			UserMstBiz.AddDefaultUserGroup(user.UserID, 1);
			Assert.Equal(staff.GroupID, Convert.ToInt32(((DataRow)Assert.Single(UserMstBiz.GetUserGroup("G17", user.UserID).Rows))["GroupID"]));
			UserMstBiz.AddUserGroup(user.UserID, admins.GroupID, 1);
			// GetGroups takes the user ID first, while GetUserGroup takes the subsystem first; at
			// this point the user belongs to staff and admins.
			Assert.Equal(2, UserMstBiz.GetGroups(user.UserID, "G17").Rows.Count);
			UserMstBiz.RemoveUserGroup(user.UserID, staff.GroupID);
			Assert.Equal(admins.GroupID, Convert.ToInt32(((DataRow)Assert.Single(UserMstBiz.GetUserGroup("G17", user.UserID).Rows))["GroupID"]));

			// The link is written directly through User_Group with a CreateUser value instead of
			// through AddUserGroup.
			User_GroupBiz.AddUser_Group(new User_Group { UserID = user.UserID, GroupID = other.GroupID, CreateUser = 5 });
			Assert.Equal(5, User_GroupBiz.GetUser_Group(user.UserID, other.GroupID).CreateUser);
			// The user's rows are now admins and other, because staff was removed above.
			Assert.Equal(2, User_GroupBiz.GetUser_GroupByUserID(user.UserID).Rows.Count);
			Assert.Single(User_GroupBiz.GetUser_GroupByGroupID(other.GroupID).Rows);
			// Other tests share this table, so only a lower bound holds.
			Assert.True(User_GroupBiz.GetAllUser_Group().Rows.Count >= 2);
			// The update finds the row by user and group and replaces CreateUser.
			User_GroupBiz.UpdateUser_Group(new User_Group { UserID = user.UserID, GroupID = other.GroupID, CreateUser = 6 });
			Assert.Equal(6, User_GroupBiz.GetUser_Group(user.UserID, other.GroupID).CreateUser);
			User_GroupBiz.DeleteUser_Group(user.UserID, other.GroupID);
			Assert.True(User_GroupBiz.GetUser_Group(user.UserID, other.GroupID).IsEmpty);
		}

		[Fact]
		public void UserRightsJob()
		{
			AddSubSystem("R18", 0);
			UserMst user = AddUser("R18", "frank");
			Rights read = AddRight("R18", "read");
			Rights write = AddRight("R18", "write");
			Rights print = AddRight("R18", "print");
			// elsewhere belongs to subsystem X18, so R18 queries must leave it out even though the
			// user holds it directly.
			Rights elsewhere = AddRight("X18", "elsewhere");
			Rights approve = AddRight("R18", "approve");
			Group parent = AddGroup("R18", "managers", 0, 0);
			// managers is the parent of writers, and its grant of approve reaches the user only
			// through inheritance.
			GroupBiz.AddGroupRights(parent.GroupID, approve.RightID, 1);
			Group group = AddGroup("R18", "writers", parent.GroupID, 0);
			GroupBiz.AddGroupRights(group.GroupID, write.RightID, 1);
			GroupBiz.AddGroupRights(group.GroupID, read.RightID, 1);
			UserMstBiz.AddUserGroup(user.UserID, group.GroupID, 1);
			UserMstBiz.AddUserRights(user.UserID, read.RightID, 1);
			UserMstBiz.RightInsertA(user.UserID, 1, print.RightID);
			// print is inserted twice, but RightIDs would list a duplicate, so the assertion below
			// proves a single row remains.
			UserMstBiz.RightInsertA(user.UserID, 1, print.RightID);
			UserMstBiz.AddUserRights(user.UserID, elsewhere.RightID, 1);

			// GetRights returns only direct grants in R18, namely read and print; elsewhere is
			// filtered out by its subsystem.
			Assert.Equal(new[] { read.RightID, print.RightID }, RightIDs(UserMstBiz.GetRights(user.UserID, "R18")));
			// GetUserRights takes its arguments in the other order and must return the same set.
			Assert.Equal(RightIDs(UserMstBiz.GetRights(user.UserID, "R18")), RightIDs(UserMstBiz.GetUserRights("R18", user.UserID)));
			// Inherited rights come from the user's group and that group's parent: read and write
			// from writers, and approve from managers.
			Assert.Equal(new[] { read.RightID, write.RightID, approve.RightID }, RightIDs(UserMstBiz.GetInheritRights("R18", user.UserID)));
			// GetAllRights unions direct and inherited rights, and lists read once although it
			// arrives both ways.
			Assert.Equal(new[] { read.RightID, write.RightID, print.RightID, approve.RightID }, RightIDs(UserMstBiz.GetAllRights("R18", user.UserID)));
			UserMstBiz.RemoveUserRights(user.UserID, print.RightID);
			Assert.Equal(new[] { read.RightID }, RightIDs(UserMstBiz.GetRights(user.UserID, "R18")));

			// the User_Rights data access classes
			User_RightsInsert insert = new User_RightsInsert();
			// The User_Rights classes are driven directly: the key and fields are set as
			// properties, then the command is executed.
			insert.UserID = user.UserID;
			insert.RightID = write.RightID;
			insert.CreateTime = new DateTime(2024, 1, 1);
			insert.CreateUser = 3;
			insert.ExecuteNonQuery();
			User_RightsUpdate update = new User_RightsUpdate();
			update.UserID = user.UserID;
			update.RightID = write.RightID;
			update.CreateTime = new DateTime(2024, 2, 2);
			update.CreateUser = 4;
			// The update matches the row by user and right, then replaces CreateTime and
			// CreateUser.
			update.ExecuteNonQuery();
			User_RightsSelectByPk byPk = new User_RightsSelectByPk();
			byPk.UserID = user.UserID;
			byPk.RightID = write.RightID;
			User_Rights row = new User_Rights();
			// SetMetaDataTable loads the entity's properties from the selected table, which is how
			// the updated CreateTime is read back.
			row.SetMetaDataTable(byPk.ExecuteDataTable());
			Assert.Equal(new DateTime(2024, 2, 2), row.CreateTime);
			User_RightsSelectByUserID byUser = new User_RightsSelectByUserID();
			byUser.UserID = user.UserID;
			// The user's direct rows are now read, elsewhere and write, because print was removed
			// above.
			Assert.Equal(3, byUser.ExecuteDataTable().Rows.Count);
			User_RightsSelectByRightID byRight = new User_RightsSelectByRightID();
			byRight.RightID = write.RightID;
			// Only this user holds write directly; the group grant of write is not a User_Rights
			// row.
			Assert.Single(byRight.ExecuteDataTable().Rows);
			User_RightsSelectAllPaged paged = new User_RightsSelectAllPaged();
			paged.CurrentPage = 1;
			paged.PageSize = 2;
			paged.SortBy = "RightID";
			// The table holds at least the three rows above, so a page of two comes back full.
			Assert.Equal(2, paged.ExecuteDataTable().Rows.Count);
			// TotalPage is TotalRecord divided by 2, rounded up, so 5 records give 3 pages.
			Assert.Equal((paged.TotalRecord + 1) / 2, paged.TotalPage);
		}

		[Fact]
		public void WriteCertifyPoolJob()
		{
			AddSubSystem("C19", 0);
			UserMst user = AddUser("C19", "grace");
			Rights right = AddRight("C19", "approve");
			Group group = AddGroup("C19", "approvers", 0, 0);
			Rights inherited = AddRight("C19", "sign");
			GroupBiz.AddGroupRights(group.GroupID, inherited.RightID, 1);
			UserMstBiz.AddUserGroup(user.UserID, group.GroupID, 1);
			UserMstBiz.AddUserRights(user.UserID, right.RightID, 1);
			WebHost host = WebHost.Create();
			// Writes the user's rights into the certify pool, which the next line reads back.
			host.WriteCertifyPool("C19", user.UserID);
			DataTable rights = host.ReadCertifyPool("C19", user.UserID);
			// The pool holds both the direct right and the right inherited through the group.
			Assert.Equal(new[] { right.RightID, inherited.RightID }, RightIDs(rights));
			// Pool rows carry RightName as well as RightID.
			Assert.Contains("approve", rights.Rows.Cast<DataRow>().Select(r => (string)r["RightName"]));
		}

		[Fact]
		public void LoginLogJob()
		{
			AddSubSystem("O20", 0);
			UserMst user = AddUser("O20", "heidi");
			UserLogInfo early = new UserLogInfo { SubSystemID = "O20", UserID = user.UserID, LogIP = "10.0.0.1", LogTime = new DateTime(2024, 5, 1, 9, 0, 0), Description = "in" };
			UserLogInfo late = new UserLogInfo { SubSystemID = "O20", UserID = user.UserID, LogIP = "10.0.0.2", LogTime = new DateTime(2024, 5, 3, 9, 0, 0), Description = "in" };
			UserLogInfoBiz.AddUserLogInfo(early);
			UserLogInfoBiz.AddUserLogInfo(late);
			// The range from May 2 to May 4 covers only the May 3 entry.
			DataTable between = UserMstBiz.GetUserLogInfoSelectByConditions(new DateTime(2024, 5, 2), new DateTime(2024, 5, 4), user.UserID);
			DataRow row = (DataRow)Assert.Single(between.Rows);
			Assert.Equal("10.0.0.2", row["LogIP"]);
			// LogID is read as a long, the type that GetUserLogInfo takes.
			long logID = Convert.ToInt64(row["LogID"]);
			Assert.Equal(2, UserLogInfoBiz.GetUserLogInfoBySubSystemID("O20").Rows.Count);
			Assert.Equal(2, UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Rows.Count);
			Assert.True(UserLogInfoBiz.GetAllUserLogInfo().Rows.Count >= 2);
			UserLogInfo read = UserLogInfoBiz.GetUserLogInfo(logID);
			Assert.Equal(new DateTime(2024, 5, 3, 9, 0, 0), read.LogTime);
			read.Description = "out";
			UserLogInfoBiz.UpdateUserLogInfo(read);
			Assert.Equal("out", UserLogInfoBiz.GetUserLogInfo(logID).Description);
			UserLogInfoBiz.DeleteUserLogInfo(logID);
			Assert.True(UserLogInfoBiz.GetUserLogInfo(logID).IsEmpty);
		}

		[Fact]
		public void GroupJob()
		{
			AddSubSystem("G21", 0);
			Group parent = AddGroup("G21", "parent", 0, 0);
			Group child = AddGroup("G21", "child", parent.GroupID, 0);
			Assert.Equal("child", GroupBiz.GetGroup("G21", child.GroupID).GroupName);
			// Group lookups are scoped by subsystem, so the correct group ID under X21 finds
			// nothing.
			Assert.True(GroupBiz.GetGroup("X21", child.GroupID).IsEmpty);
			Assert.Equal(2, GroupBiz.GetGroupBySubSystemID("G21").Rows.Count);
			// Only child has parent as its parent group.
			Assert.Equal("child", ((DataRow)Assert.Single(GroupBiz.GetGroupBySubSystemIDAndParentID("G21", parent.GroupID).Rows))["GroupName"]);
			// Runs the same kind of query with the group ID first and the subsystem second.
			Assert.Single(GroupBiz.GetSelectBySubSystemIDAndParentID(parent.GroupID, "G21").Rows);
			int totalPage, totalRecord;
			DataTable page = GroupBiz.GetGroupSelectAllPaged(1, out totalPage, out totalRecord, 1, "GroupID DESC");
			Assert.Equal(GroupBiz.GetAllGroup().Rows.Count, totalRecord);
			Assert.Equal(totalRecord, totalPage);
			Assert.Equal(child.GroupID, Convert.ToInt32(page.Rows[0]["GroupID"]));
			child.Memo = "renamed";
			GroupBiz.UpdateGroup(child);
			Assert.Equal("renamed", GroupBiz.GetGroup("G21", child.GroupID).Memo);
			// A delete under the wrong subsystem leaves the group in place.
			GroupBiz.DeleteGroup(child.GroupID, "X21");
			Assert.False(GroupBiz.GetGroup("G21", child.GroupID).IsEmpty);
			GroupBiz.DeleteGroup(child.GroupID, "G21");
			Assert.True(GroupBiz.GetGroup("G21", child.GroupID).IsEmpty);
		}

		[Fact]
		public void GroupRightsJob()
		{
			AddSubSystem("H22", 0);
			Group parent = AddGroup("H22", "parent", 0, 0);
			Group child = AddGroup("H22", "child", parent.GroupID, 0);
			Rights own = AddRight("H22", "own");
			Rights fromParent = AddRight("H22", "from parent");
			GroupBiz.AddGroupRights(child.GroupID, own.RightID, 1);
			GroupBiz.AddGroupRights(parent.GroupID, fromParent.RightID, 1);
			// GetRights and GroupRights return only the group's own grants, not those of its
			// parent.
			Assert.Equal(new[] { own.RightID }, RightIDs(GroupBiz.GetRights(child.GroupID, "H22")));
			Assert.Equal(new[] { own.RightID }, RightIDs(GroupBiz.GroupRights("H22", child.GroupID)));
			// GetAllRights adds the grant inherited from the parent group.
			Assert.Equal(new[] { own.RightID, fromParent.RightID }, RightIDs(GroupBiz.GetAllRights("H22", child.GroupID)));
			GroupBiz.RemoveGroupRights(child.GroupID, own.RightID);
			Assert.Empty(GroupBiz.GetRights(child.GroupID, "H22").Rows);

			// The link removed above is added again through Right_Group, this time with a
			// CreateUser value.
			Right_GroupBiz.AddRight_Group(new Right_Group { GroupID = child.GroupID, RightID = own.RightID, CreateUser = 7 });
			Assert.Equal(7, Right_GroupBiz.GetRight_Group(child.GroupID, own.RightID).CreateUser);
			Assert.Single(Right_GroupBiz.GetRight_GroupByGroupID(child.GroupID).Rows);
			Assert.Single(Right_GroupBiz.GetRight_GroupByRightID(own.RightID).Rows);
			// Other tests add group rights too, so only a lower bound holds.
			Assert.True(Right_GroupBiz.GetAllRight_Group().Rows.Count >= 2);
			Right_GroupBiz.UpdateRight_Group(new Right_Group { GroupID = child.GroupID, RightID = own.RightID, CreateUser = 8 });
			Assert.Equal(8, Right_GroupBiz.GetRight_Group(child.GroupID, own.RightID).CreateUser);
			Right_GroupBiz.DeleteRight_Group(child.GroupID, own.RightID);
			Assert.True(Right_GroupBiz.GetRight_Group(child.GroupID, own.RightID).IsEmpty);
		}

		[Fact]
		public void RightsJob()
		{
			AddSubSystem("R23", 0);
			RightsType type = new RightsType { SubSystemID = "R23", TypeName = "menu" };
			// The type is added first so that its TypeID can be set on the right.
			RightsTypeBiz.AddRightsType(type);
			Rights first = new Rights { SubSystemID = "R23", RightName = "view", RightTypeID = type.TypeID, RightDisplayName = "View" };
			RightsBiz.AddRights(first);
			Rights second = AddRight("R23", "edit");
			Assert.Equal("View", RightsBiz.GetRights(first.RightID).RightDisplayName);
			// Only view carries that type.
			Assert.Equal(first.RightID, Convert.ToInt32(((DataRow)Assert.Single(RightsBiz.GetRightsByRightTypeID(type.TypeID).Rows))["RightID"]));
			// Both R23 rights, in ascending key order.
			Assert.Equal(new[] { first.RightID, second.RightID }, RightIDs(RightsBiz.GetRightsBySubSystemID("R23")));
			int totalPage, totalRecord;
			DataTable page = RightsBiz.GetRightsSelectAllPaged(1, out totalPage, out totalRecord, 1, "RightID DESC");
			Assert.Equal(RightsBiz.GetAllRights().Rows.Count, totalRecord);
			Assert.Equal(totalRecord, totalPage);
			Assert.Equal(second.RightID, Convert.ToInt32(page.Rows[0]["RightID"]));
			second.RightMemo = "may edit";
			RightsBiz.UpdateRights(second);
			Assert.Equal("may edit", RightsBiz.GetRights(second.RightID).RightMemo);
			RightsBiz.DeleteRights(second.RightID);
			Assert.True(RightsBiz.GetRights(second.RightID).IsEmpty);
		}

		[Fact]
		public void RightsTypeJob()
		{
			AddSubSystem("T24", 0);
			RightsType first = new RightsType { SubSystemID = "T24", TypeName = "menu" };
			RightsType second = new RightsType { SubSystemID = "T24", TypeName = "button", ParentTypeID = 1 };
			RightsTypeBiz.AddRightsType(first);
			RightsTypeBiz.AddRightsType(second);
			Assert.Equal("button", RightsTypeBiz.GetRightsType(second.TypeID).TypeName);
			// T24 holds exactly these two types.
			Assert.Equal(2, RightsTypeBiz.GetRightsTypeBySubSystemID("T24").Rows.Count);
			int totalPage, totalRecord;
			DataTable page = RightsTypeBiz.GetRightsTypeSelectAllPaged(1, out totalPage, out totalRecord, 1, "TypeID DESC");
			Assert.Equal(RightsTypeBiz.GetAllRightsType().Rows.Count, totalRecord);
			Assert.Equal(totalRecord, totalPage);
			Assert.Equal(second.TypeID, Convert.ToInt32(page.Rows[0]["TypeID"]));
			first.TypeName = "main menu";
			RightsTypeBiz.UpdateRightsType(first);
			Assert.Equal("main menu", RightsTypeBiz.GetRightsType(first.TypeID).TypeName);
			RightsTypeBiz.DeleteRightsType(first.TypeID);
			Assert.True(RightsTypeBiz.GetRightsType(first.TypeID).IsEmpty);
		}

		[Fact]
		public void SubSystemJob()
		{
			AddSubSystem("S25", 1);
			AddSubSystem("S25B", 0);
			SubSystem read = SubSystemBiz.GetSubSystem("S25");
			Assert.Equal("System S25", read.SubSystemName);
			// IfUserLog comes back as a short, so the expected value is written as one.
			Assert.Equal((short)1, read.IfUserLog);
			Assert.True(SubSystemBiz.GetAllSubSystem().Rows.Count >= 2);
			read.Memo = "fleet";
			SubSystemBiz.UpdateSubSystem(read);
			Assert.Equal("fleet", SubSystemBiz.GetSubSystem("S25").Memo);
			// Deletes the second subsystem by its string key.
			SubSystemBiz.DeleteSubSystem("S25B");
			Assert.True(SubSystemBiz.GetSubSystem("S25B").IsEmpty);
		}

		[Fact]
		public void CompanyInfoJob()
		{
			// A non-ASCII company name must round-trip unchanged.
			CompanyInfo first = new CompanyInfo { CompanyName = "北方客运", MaxUserCount = 50 };
			CompanyInfo second = new CompanyInfo { CompanyName = "South Coach" };
			CompanyInfoBiz.AddCompanyInfo(first);
			CompanyInfoBiz.AddCompanyInfo(second);
			CompanyInfo read = CompanyInfoBiz.GetCompanyInfo(first.CompanyID);
			Assert.Equal("北方客运", read.CompanyName);
			Assert.Equal(50, read.MaxUserCount);
			// Other tests may add companies, so only a lower bound holds.
			Assert.True(CompanyInfoBiz.GetAllCompanyInfo().Rows.Count >= 2);
			read.Fax = "010-1";
			CompanyInfoBiz.UpdateCompanyInfo(read);
			Assert.Equal("010-1", CompanyInfoBiz.GetCompanyInfo(first.CompanyID).Fax);
			CompanyInfoBiz.DeleteCompanyInfo(second.CompanyID);
			Assert.True(CompanyInfoBiz.GetCompanyInfo(second.CompanyID).IsEmpty);
		}
	}
}
