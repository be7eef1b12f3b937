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
		static SubSystem AddSubSystem(string id, short ifUserLog)
		{
			SubSystem subSystem = new SubSystem { SubSystemID = id, SubSystemName = "System " + id, IfUserLog = ifUserLog };
			SubSystemBiz.AddSubSystem(subSystem);
			return subSystem;
		}

		static UserMst AddUser(string subSystemID, string userName)
		{
			UserMst user = new UserMst { SubSystemID = subSystemID, UserName = userName, TrueName = "True " + userName };
			UserMstBiz.AddUserMst(user);
			return user;
		}

		static Rights AddRight(string subSystemID, string name)
		{
			Rights right = new Rights { SubSystemID = subSystemID, RightName = name };
			RightsBiz.AddRights(right);
			return right;
		}

		static Group AddGroup(string subSystemID, string name, int parentGroupID, short isDefault)
		{
			Group group = new Group { SubSystemID = subSystemID, GroupName = name, ParentGroupID = parentGroupID, IsDefault = isDefault };
			GroupBiz.AddGroup(group);
			return group;
		}

		static int[] RightIDs(DataTable table)
		{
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
			Assert.Equal(first.UserID, UserMstBiz.GetUserMstByUserName("U14", "alice").UserID);
			Assert.Equal("bob", ((DataRow)Assert.Single(UserMstBiz.GetUserMstSelectByUserName("bob", "U14").Rows))["UserName"]);
			Assert.Equal(2, UserMstBiz.GetUserMstBySubSystemID("U14").Rows.Count);
			int totalPage, totalRecord;
			DataTable page = UserMstBiz.GetUserMstSelectAllPaged(1, out totalPage, out totalRecord, 1, "UserID DESC");
			Assert.Equal(UserMstBiz.GetAllUserMst().Rows.Count, totalRecord);
			Assert.Equal(totalRecord, totalPage);
			Assert.Equal(second.UserID, Convert.ToInt32(page.Rows[0]["UserID"]));
			read.EMail = "alice@example.com";
			UserMstBiz.UpdateUserMst(read);
			Assert.Equal("alice@example.com", UserMstBiz.GetUserMst(first.UserID).EMail);
			UserMstBiz.DeleteUserMst(second.UserID);
			Assert.True(UserMstBiz.GetUserMst(second.UserID).IsEmpty);
		}

		[Fact]
		public void LoginJob()
		{
			AddSubSystem("L15", 1);
			UserMst user = AddUser("L15", "carol");
			int code;
			UserMstBiz.ChangePassword(user.UserID, "s3cret", out code);
			UserMst logged;

			Assert.False(UserMstBiz.Login("L15", "nobody", "s3cret", out logged, out code));
			Assert.Equal(10003, code);
			Assert.False(UserMstBiz.Login("L15", "carol", "wrong", out logged, out code));
			Assert.Equal(10003, code);
			DateTime before = DateTime.Now.AddSeconds(-1);
			Assert.True(UserMstBiz.Login("L15", " carol ", "s3cret", out logged, out code));
			Assert.Equal(0, code);
			UserMst read = UserMstBiz.GetUserMst(user.UserID);
			Assert.Equal(1, read.Visitation);
			Assert.True(read.LastLoginTime >= before);
			Assert.Empty(UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Rows);

			// with a current request the login writes its log row and the certify pool file
			Rights right = AddRight("L15", "open");
			UserMstBiz.AddUserRights(user.UserID, right.RightID, 1);
			WebHost host = WebHost.Create();
			Assert.Equal(0, host.Login("L15", "carol", "s3cret"));
			Assert.Equal(2, UserMstBiz.GetUserMst(user.UserID).Visitation);
			DataRow log = (DataRow)Assert.Single(UserLogInfoBiz.GetUserLogInfoByUserID(user.UserID).Rows);
			Assert.Equal("L15", log["SubSystemID"]);
			Assert.Equal("127.0.0.1", log["LogIP"]);
			Assert.Equal(new[] { right.RightID }, RightIDs(host.ReadCertifyPool("L15", user.UserID)));
		}

	}
}
