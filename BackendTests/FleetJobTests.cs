using System;
using System.Data;
using VELNOLIA.Business;
using VELNOLIA.DataEntity;
using Xunit;

namespace BackendTests
{
	[Collection("Database")]
	public class FleetJobTests
	{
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

			read.BusColor = "red";
			BusBiz.UpdateBus(read);
			Assert.Equal("red", BusBiz.GetBus(first.ID).BusColor);

			int totalPage, totalRecord;
			DataTable page = BusBiz.GetBusSelectAllPaged(1, out totalPage, out totalRecord, 1, "SeatNumber");
			Assert.Equal(BusBiz.GetAllBus().Rows.Count, totalRecord);
			Assert.Equal("B-200", page.Rows[0]["BusLicense"]);

			BusBiz.DeleteBus(second.ID);
			Assert.True(BusBiz.GetBus(second.ID).IsEmpty);
		}
	}
}
