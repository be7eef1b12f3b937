// A short example of the back end's caller: what a web page of the fleet system does.
using System;
using System.Data;
using VELNOLIA.Business;
using VELNOLIA.DataEntity;
using VELNOLIA.Passport;
using VELNOLIA.Passport.DataEntity;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			BusOwners owner = new BusOwners { OwnersName = "City Transit" };
			BusOwnersBiz.AddBusOwners(owner);
			// The license ends in the current time as HHmmss, for example B-143005 at 14:30:05, so
			// runs in different seconds give different licenses. OwnersID is read from owner after
			// AddBusOwners has returned.
			Bus bus = new Bus { OwnersID = owner.ID, BusLicense = "B-" + DateTime.Now.ToString("HHmmss"), SeatNumber = 40, LineName = "Line 1" };
			BusBiz.AddBus(bus);
			Console.WriteLine("Added bus {0} ({1}) of owner {2}", bus.ID, bus.BusLicense, owner.ID);
			foreach (DataRow row in BusBiz.GetAllBus().Rows)
				Console.WriteLine("  bus {0}: {1}, {2} seats, {3}", row["ID"], row["BusLicense"], row["SeatNumber"], row["LineName"]);

			// The sub system ID is the HHmmss time as well, so each run a second or more apart
			// adds a fresh sub system holding its own "dispatcher" user.
			string subSystemID = DateTime.Now.ToString("HHmmss");
			SubSystemBiz.AddSubSystem(new SubSystem { SubSystemID = subSystemID, SubSystemName = "Fleet" });
			UserMst user = new UserMst { SubSystemID = subSystemID, UserName = "dispatcher" };
			UserMstBiz.AddUserMst(user);
			int code;
			// The result of setting the password comes back in code, which is printed but not
			// checked before the logins.
			UserMstBiz.ChangePassword(user.UserID, "secret", out code);
			Console.WriteLine("Added user {0} to sub system {1}; ChangePassword: {2}", user.UserID, subSystemID, code);

			UserMst logged;
			bool ok = UserMstBiz.Login(subSystemID, "dispatcher", "secret", out logged, out code);
			Console.WriteLine("Login with the right password: {0}, result code {1}, visits {2}", ok, code, logged.Visitation);
			// Logs in as the same user with a wrong password, and logged is not read after this
			// call.
			ok = UserMstBiz.Login(subSystemID, "dispatcher", "wrong", out logged, out code);
			Console.WriteLine("Login with a wrong password: {0}, result code {1}", ok, code);
		}
	}
}
