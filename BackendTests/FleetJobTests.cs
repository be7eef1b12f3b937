using System;
using System.Data;
using System.Data.SqlClient;
using VELNOLIA.Business;
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using Xunit;

namespace BackendTests
{
	// The thirteen fleet jobs, each through its Biz class against the kygl2 script on the stand-in.
	[Collection("Database")]
	public class FleetJobTests
	{
		/// <summary>
		/// Matches the shape of every *SelectAllPaged method used here, so AssertFirstPage can take
		/// any of them as a method group; the totals come back through the out parameters.
		/// </summary>
		public delegate DataTable Paged(int currentPage, out int totalPage, out int totalRecord, int pageSize, string sortBy);

		// the newest record comes first when sorted by key descending; one record a page
		static void AssertFirstPage(Paged paged, int allCount, string key, int newestKey)
		{
			int totalPage, totalRecord;
			// Asks for page 1 with a page size of 1, sorted on key descending, so the single row
			// returned is the record with the highest key.
			DataTable page = paged(1, out totalPage, out totalRecord, 1, key + " DESC");
			// With one record a page the page count equals the record count, e.g. 7 records give 7
			// pages, so both totals must equal allCount.
			Assert.Equal(allCount, totalRecord);
			Assert.Equal(allCount, totalPage);
			Assert.Single(page.Rows);
			// Relies on keys increasing with insert order, so that the record each test adds
			// second carries the highest key; Convert.ToInt32 accepts whatever numeric type the
			// column holds.
			Assert.Equal(newestKey, Convert.ToInt32(page.Rows[0][key]));
		}

		[Fact]
		public void AfficheJob()
		{
			Affiche first = new Affiche { Caption = "Notice", AfficheContent = "Depot closed on Monday", IssuanceDate = new DateTime(2022, 1, 2, 8, 30, 0) };
			Affiche second = new Affiche { Caption = "Second" };
			// The test reads first.AfficheID after the insert, so AddAffiche must write the
			// generated key back onto the entity; the other jobs depend on the same behavior.
			AfficheBiz.AddAffiche(first);
			AfficheBiz.AddAffiche(second);
			Affiche read = AfficheBiz.GetAffiche(first.AfficheID);
			Assert.Equal("Depot closed on Monday", read.AfficheContent);
			// The time of day down to the minute must survive the round trip, not only the date.
			Assert.Equal(new DateTime(2022, 1, 2, 8, 30, 0), read.IssuanceDate);
			// allCount is taken here, after both inserts, so rows left by other tests are counted
			// as well.
			AssertFirstPage(AfficheBiz.GetAfficheSelectAllPaged, AfficheBiz.GetAllAffiche().Rows.Count, "AfficheID", second.AfficheID);
			read.Caption = "Changed";
			AfficheBiz.UpdateAffiche(read);
			Assert.Equal("Changed", AfficheBiz.GetAffiche(first.AfficheID).Caption);
			AfficheBiz.DeleteAffiche(first.AfficheID);
			// A missing row comes back as an entity whose IsEmpty is true rather than as null,
			// which is why the property can be read without a null check.
			Assert.True(AfficheBiz.GetAffiche(first.AfficheID).IsEmpty);
		}

		[Fact]
		public void BusJob()
		{
			Bus first = new Bus { BusLicense = "B-100", OwnersID = 1, SeatNumber = 40, Flag = 1, TransportCardIssueDate = new DateTime(2021, 3, 4, 5, 6, 7) };
			Bus second = new Bus { BusLicense = "B-200", OwnersID = 1, SeatNumber = 30 };
			BusBiz.AddBus(first);
			BusBiz.AddBus(second);
			Bus read = BusBiz.GetBus(first.ID);
			Assert.Equal("B-100", read.BusLicense);
			Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), read.TransportCardIssueDate);
			Assert.Equal((short)1, read.Flag);
			AssertFirstPage(BusBiz.GetBusSelectAllPaged, BusBiz.GetAllBus().Rows.Count, "ID", second.ID);
			read.BusColor = "red";
			BusBiz.UpdateBus(read);
			Assert.Equal("red", BusBiz.GetBus(first.ID).BusColor);
			// Unlike the other jobs, this one deletes the second record, the one that led the
			// descending page.
			BusBiz.DeleteBus(second.ID);
			Assert.True(BusBiz.GetBus(second.ID).IsEmpty);
		}

		[Fact]
		public void BusOwnersJob()
		{
			BusOwners first = new BusOwners { OwnersName = "City Transit", Annual = "2023", LicenseNoFromDate = new DateTime(2020, 6, 1) };
			BusOwners second = new BusOwners { OwnersName = "Hill Lines" };
			BusOwnersBiz.AddBusOwners(first);
			BusOwnersBiz.AddBusOwners(second);
			BusOwners read = BusOwnersBiz.GetBusOwners(first.ID);
			Assert.Equal("City Transit", read.OwnersName);
			Assert.Equal("2023", read.Annual);
			AssertFirstPage(BusOwnersBiz.GetBusOwnersSelectAllPaged, BusOwnersBiz.GetAllBusOwners().Rows.Count, "ID", second.ID);
			read.Phone = "555-0100";
			BusOwnersBiz.UpdateBusOwners(read);
			Assert.Equal("555-0100", BusOwnersBiz.GetBusOwners(first.ID).Phone);
			BusOwnersBiz.DeleteBusOwners(first.ID);
			Assert.True(BusOwnersBiz.GetBusOwners(first.ID).IsEmpty);
		}

		[Fact]
		public void BusEmployeeJob()
		{
			// No other test here uses BusID 71 or 72, so the lookup by 72 below must return
			// exactly the second employee.
			BusEmployee first = new BusEmployee { Name = "Li Wei", BusID = 71, Sex = true, Photo = new byte[] { 1, 2, 3 } };
			BusEmployee second = new BusEmployee { Name = "Zhang Min", BusID = 72 };
			BusEmployeeBiz.AddBusEmployee(first);
			BusEmployeeBiz.AddBusEmployee(second);
			BusEmployee read = BusEmployeeBiz.GetBusEmployee(first.ID);
			Assert.Equal("Li Wei", read.Name);
			Assert.True(read.Sex);
			// Assert.Equal compares arrays element by element, so the photo bytes must round-trip
			// in order.
			Assert.Equal(new byte[] { 1, 2, 3 }, read.Photo);
			DataTable byBus = BusEmployeeBiz.GetBusEmployeeByBusID(72);
			// Assert.Single returns the only row as object; the cast lets its ID column be read.
			Assert.Equal(second.ID, Convert.ToInt32(((DataRow)Assert.Single(byBus.Rows))["ID"]));
			AssertFirstPage(BusEmployeeBiz.GetBusEmployeeSelectAllPaged, BusEmployeeBiz.GetAllBusEmployee().Rows.Count, "ID", second.ID);
			read.Phone = "139";
			BusEmployeeBiz.UpdateBusEmployee(read);
			Assert.Equal("139", BusEmployeeBiz.GetBusEmployee(first.ID).Phone);
			BusEmployeeBiz.DeleteBusEmployee(first.ID);
			Assert.True(BusEmployeeBiz.GetBusEmployee(first.ID).IsEmpty);
		}

		[Fact]
		public void BusIllegalJob()
		{
			// This job takes the new ID from the listing instead of from the entity; the count
			// before the inserts lets it check that exactly two rows were added.
			int before = BusIllegalBiz.GetAllBusIllegal().Rows.Count;
			BusIllegalBiz.AddBusIllegal(new BusIllegal { BusLicense = "B-100", IllegalContent = "Speeding", IllegalDateTime = new DateTime(2023, 7, 8) });
			BusIllegalBiz.AddBusIllegal(new BusIllegal { BusLicense = "B-200", IllegalContent = "Parking" });
			DataTable all = BusIllegalBiz.GetAllBusIllegal();
			Assert.Equal(before + 2, all.Rows.Count);
			// Assumes GetAllBusIllegal lists rows in insert order, so the second-to-last row is
			// the first insert: with 3 rows before and 5 after it sits at index 3, and the
			// "Parking" row at index 4.
			int id = Convert.ToInt32(all.Rows[all.Rows.Count - 2]["ID"]);
			BusIllegal read = BusIllegalBiz.GetBusIllegal(id);
			Assert.Equal("Speeding", read.IllegalContent);
			// The second insert is expected to hold the next key, id + 1, and to lead the
			// descending page.
			AssertFirstPage(BusIllegalBiz.GetBusIllegalSelectAllPaged, all.Rows.Count, "ID", id + 1);
			read.ProcessResult = "Fined";
			BusIllegalBiz.UpdateBusIllegal(read);
			Assert.Equal("Fined", BusIllegalBiz.GetBusIllegal(id).ProcessResult);
			BusIllegalBiz.DeleteBusIllegal(id);
			Assert.True(BusIllegalBiz.GetBusIllegal(id).IsEmpty);
		}

		[Fact]
		public void BusLineJob()
		{
			// WaySites is one semicolon-separated string and must come back unsplit.
			BusLine first = new BusLine { LineName = "Line 1", WaySites = "North Gate;Market;Station", StartSite = "North Gate" };
			BusLine second = new BusLine { LineName = "Line 2" };
			BusLineBiz.AddBusLine(first);
			BusLineBiz.AddBusLine(second);
			BusLine read = BusLineBiz.GetBusLine(first.Id);
			Assert.Equal("North Gate;Market;Station", read.WaySites);
			// This table's key column is spelled "Id", and the sort string must use that exact
			// name.
			AssertFirstPage(BusLineBiz.GetBusLineSelectAllPaged, BusLineBiz.GetAllBusLine().Rows.Count, "Id", second.Id);
			read.Mileage = "12 km";
			BusLineBiz.UpdateBusLine(read);
			Assert.Equal("12 km", BusLineBiz.GetBusLine(first.Id).Mileage);
			BusLineBiz.DeleteBusLine(first.Id);
			Assert.True(BusLineBiz.GetBusLine(first.Id).IsEmpty);
		}

		[Fact]
		public void CarJob()
		{
			Car first = new Car { CarLicense = "C-1", SeatNumber = 5, OperateIssueDate = new DateTime(2019, 9, 9) };
			Car second = new Car { CarLicense = "C-2" };
			CarBiz.AddCar(first);
			CarBiz.AddCar(second);
			Car read = CarBiz.GetCar(first.ID);
			Assert.Equal("C-1", read.CarLicense);
			Assert.Equal(new DateTime(2019, 9, 9), read.OperateIssueDate);
			AssertFirstPage(CarBiz.GetCarSelectAllPaged, CarBiz.GetAllCar().Rows.Count, "ID", second.ID);
			read.CarColor = "white";
			CarBiz.UpdateCar(read);
			Assert.Equal("white", CarBiz.GetCar(first.ID).CarColor);
			CarBiz.DeleteCar(first.ID);
			Assert.True(CarBiz.GetCar(first.ID).IsEmpty);
		}

		[Fact]
		public void CarEmployeeJob()
		{
			CarEmployee first = new CarEmployee { Name = "Wang Fang", CarID = 81, BirthDay = new DateTime(1980, 2, 3) };
			CarEmployee second = new CarEmployee { Name = "Zhao Lei", CarID = 82 };
			CarEmployeeBiz.AddCarEmployee(first);
			CarEmployeeBiz.AddCarEmployee(second);
			CarEmployee read = CarEmployeeBiz.GetCarEmployee(first.ID);
			Assert.Equal(new DateTime(1980, 2, 3), read.BirthDay);
			// The lookup by CarID 81 must find only the first employee, because the second was
			// given 82.
			Assert.Equal(first.ID, Convert.ToInt32(((DataRow)Assert.Single(CarEmployeeBiz.GetCarEmployeeByCarID(81).Rows))["ID"]));
			AssertFirstPage(CarEmployeeBiz.GetCarEmployeeSelectAllPaged, CarEmployeeBiz.GetAllCarEmployee().Rows.Count, "ID", second.ID);
			read.Education = "College";
			CarEmployeeBiz.UpdateCarEmployee(read);
			Assert.Equal("College", CarEmployeeBiz.GetCarEmployee(first.ID).Education);
			CarEmployeeBiz.DeleteCarEmployee(first.ID);
			Assert.True(CarEmployeeBiz.GetCarEmployee(first.ID).IsEmpty);
		}

		[Fact]
		public void CarIllegalJob()
		{
			CarIllegal first = new CarIllegal { CarLicense = "C-1", IllegalAddress = "Ring Road", CarID = 3 };
			CarIllegal second = new CarIllegal { CarLicense = "C-2" };
			CarIllegalBiz.AddCarIllegal(first);
			CarIllegalBiz.AddCarIllegal(second);
			CarIllegal read = CarIllegalBiz.GetCarIllegal(first.ID);
			Assert.Equal("Ring Road", read.IllegalAddress);
			AssertFirstPage(CarIllegalBiz.GetCarIllegalSelectAllPaged, CarIllegalBiz.GetAllCarIllegal().Rows.Count, "ID", second.ID);
			read.ProcessMan = "Officer Chen";
			CarIllegalBiz.UpdateCarIllegal(read);
			Assert.Equal("Officer Chen", CarIllegalBiz.GetCarIllegal(first.ID).ProcessMan);
			CarIllegalBiz.DeleteCarIllegal(first.ID);
			Assert.True(CarIllegalBiz.GetCarIllegal(first.ID).IsEmpty);
		}

		[Fact]
		public void CarOwnersJob()
		{
			CarOwners first = new CarOwners { OwnersName = "Taxi Co", Corporate = "Mr. Sun" };
			CarOwners second = new CarOwners { OwnersName = "Rent Co" };
			CarOwnersBiz.AddCarOwners(first);
			CarOwnersBiz.AddCarOwners(second);
			CarOwners read = CarOwnersBiz.GetCarOwners(first.ID);
			Assert.Equal("Mr. Sun", read.Corporate);
			AssertFirstPage(CarOwnersBiz.GetCarOwnersSelectAllPaged, CarOwnersBiz.GetAllCarOwners().Rows.Count, "ID", second.ID);
			read.BusinessNature = "Taxi";
			CarOwnersBiz.UpdateCarOwners(read);
			Assert.Equal("Taxi", CarOwnersBiz.GetCarOwners(first.ID).BusinessNature);
			CarOwnersBiz.DeleteCarOwners(first.ID);
			Assert.True(CarOwnersBiz.GetCarOwners(first.ID).IsEmpty);
		}

		[Fact]
		public void ConductorEmployeeJob()
		{
			ConductorEmployee first = new ConductorEmployee { Name = "Chen Jing", ServiceCardNO = "S-9" };
			ConductorEmployee second = new ConductorEmployee { Name = "Liu Yang" };
			ConductorEmployeeBiz.AddConductorEmployee(first);
			ConductorEmployeeBiz.AddConductorEmployee(second);
			Assert.Equal("S-9", ConductorEmployeeBiz.GetConductorEmployee(first.ID).ServiceCardNO);
			// GetConductorEmployeeByID returns a DataTable, while GetConductorEmployee returns an
			// entity.
			Assert.Equal("Liu Yang", ((DataRow)Assert.Single(ConductorEmployeeBiz.GetConductorEmployeeByID(second.ID).Rows))["Name"]);
			AssertFirstPage(ConductorEmployeeBiz.GetConductorEmployeeSelectAllPaged, ConductorEmployeeBiz.GetAllConductorEmployee().Rows.Count, "ID", second.ID);
			ConductorEmployee read = ConductorEmployeeBiz.GetConductorEmployee(first.ID);
			read.Address = "East Street";
			ConductorEmployeeBiz.UpdateConductorEmployee(read);
			Assert.Equal("East Street", ConductorEmployeeBiz.GetConductorEmployee(first.ID).Address);
			ConductorEmployeeBiz.DeleteConductorEmployee(first.ID);
			Assert.True(ConductorEmployeeBiz.GetConductorEmployee(first.ID).IsEmpty);
		}

		[Fact]
		public void OptionalValueJob()
		{
			OptionalValue first = new OptionalValue { Text = "Diesel", Value = "D", Description = "Fuel" };
			OptionalValue second = new OptionalValue { Text = "Blue", Value = "B", Description = "Color" };
			OptionalValueBiz.AddOptionalValue(first);
			OptionalValueBiz.AddOptionalValue(second);
			Assert.Equal("Diesel", OptionalValueBiz.GetOptionalValue(first.ID).Text);
			// No other test here adds a value described as "Color", so the lookup must return
			// exactly the second record.
			Assert.Equal("Blue", ((DataRow)Assert.Single(OptionalValueBiz.GetOptionValueByDescription("Color").Rows))["Text"]);
			AssertFirstPage(OptionalValueBiz.GetOptionalValueSelectAllPaged, OptionalValueBiz.GetAllOptionalValue().Rows.Count, "ID", second.ID);
			OptionalValue read = OptionalValueBiz.GetOptionalValue(first.ID);
			read.Value = "DSL";
			OptionalValueBiz.UpdateOptionalValue(read);
			Assert.Equal("DSL", OptionalValueBiz.GetOptionalValue(first.ID).Value);
			OptionalValueBiz.DeleteOptionalValue(first.ID);
			Assert.True(OptionalValueBiz.GetOptionalValue(first.ID).IsEmpty);
		}

		[Fact]
		public void TrainRecordJob()
		{
			TrainRecord first = new TrainRecord { TrainName = "Safety", TrainResult = 92.5, EmployeeID = 4, TrainDate = new DateTime(2024, 4, 4) };
			TrainRecord second = new TrainRecord { TrainName = "First aid", TrainResult = 80 };
			TrainRecordBiz.AddTrainRecord(first);
			TrainRecordBiz.AddTrainRecord(second);
			TrainRecord read = TrainRecordBiz.GetTrainRecord(first.ID);
			// 92.5 and 95 are exact binary fractions, so the test compares them exactly.
			Assert.Equal(92.5, read.TrainResult);
			AssertFirstPage(TrainRecordBiz.GetTrainRecordSelectAllPaged, TrainRecordBiz.GetAllTrainRecord().Rows.Count, "ID", second.ID);
			read.TrainResult = 95;
			TrainRecordBiz.UpdateTrainRecord(read);
			Assert.Equal(95.0, TrainRecordBiz.GetTrainRecord(first.ID).TrainResult);
			TrainRecordBiz.DeleteTrainRecord(first.ID);
			Assert.True(TrainRecordBiz.GetTrainRecord(first.ID).IsEmpty);
		}

		[Fact]
		public void PagingCountsAnUnevenLastPage()
		{
			// Five extra rows guarantee at least five OptionalValue records, whatever other tests
			// left behind.
			for (int i = 0; i < 5; i++)
				OptionalValueBiz.AddOptionalValue(new OptionalValue { Text = "page" + i, Description = "Paging" });
			int all = OptionalValueBiz.GetAllOptionalValue().Rows.Count;
			int totalPage, totalRecord;
			// The last page number is all / 2 rounded up, written as (all + 1) / 2: 7 records give
			// page 4 holding 1 row, and 8 records give page 4 holding 2 rows.
			DataTable last = OptionalValueBiz.GetOptionalValueSelectAllPaged((all + 1) / 2, out totalPage, out totalRecord, 2, "ID");
			Assert.Equal(all, totalRecord);
			Assert.Equal((all + 1) / 2, totalPage);
			// An even total fills the last page; an odd total leaves one row on it.
			Assert.Equal(all % 2 == 0 ? 2 : 1, last.Rows.Count);
		}

		[Fact]
		public void AFailingProcedureReachesTheCallerAsSqlException()
		{
			int totalPage, totalRecord;
			// Passing "NoSuchColumn" as the sort order makes the paged procedure fail on the
			// server. The test requires that error to reach the caller as a SqlException rather
			// than being caught along the way.
			Assert.Throws<SqlException>(() => BusBiz.GetBusSelectAllPaged(1, out totalPage, out totalRecord, 2, "NoSuchColumn"));
		}
	}
}
