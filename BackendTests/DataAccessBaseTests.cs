/*
 * xUnit tests of the mapping used by Bus and BusInsert. One test copies entity properties into
 * command parameters. The other two fill an entity from a DataTable, once with rows and once with
 * none.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELNOLIA.DataAccess;
using VELNOLIA.DataEntity;
using Xunit;

namespace BackendTests
{
	public class DataAccessBaseTests
	{
		class BusInsertProbe : BusInsert
		{
			/// <summary>
			/// Exposes the inherited sqlComm parameters so the tests can see raw values, such as
			/// DBNull, that the typed properties cannot return.
			/// </summary>
			public SqlParameterCollection Parameters { get { return sqlComm.Parameters; } }
		}

		[Fact]
		public void ReceiveParameterCopiesPropertiesAndSendsNullAndMinDateAsDBNull()
		{
			Bus bus = new Bus();
			bus.OwnersID = 7;
			bus.BusLicense = "A-123";
			bus.SeatNumber = 40;
			bus.Flag = 1;
			// Engine (null) and TransportCardToDate (DateTime.MinValue) are left unset so the
			// asserts below can check that both reach the command as DBNull.
			bus.TransportCardIssueDate = new DateTime(2020, 5, 1);
			BusInsertProbe da = new BusInsertProbe();

			da.ReceiveParameter(bus);

			Assert.Equal(7, da.OwnersID);
			Assert.Equal("A-123", da.BusLicense);
			Assert.Equal((short)1, da.Flag);
			Assert.Equal(new DateTime(2020, 5, 1), da.TransportCardIssueDate);
			Assert.Equal(DBNull.Value, da.Parameters["@Engine"].Value);
			Assert.Equal(DBNull.Value, da.Parameters["@TransportCardToDate"].Value);
		}

		[Fact]
		public void SetMetaDataTableFillsFromFirstRowAndLeavesDBNullAtDefault()
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("BusLicense", typeof(string));
			table.Columns.Add("Engine", typeof(string));
			table.Columns.Add("Flag", typeof(int));
			table.Rows.Add(5, "B-1", DBNull.Value, 2);
			// A second row with different values shows that only the first row is read.
			table.Rows.Add(6, "B-2", "E", 3);
			Bus bus = new Bus();

			bus.SetMetaDataTable(table);

			Assert.False(bus.IsEmpty);
			Assert.Equal(5, bus.ID);
			Assert.Equal("B-1", bus.BusLicense);
			Assert.Null(bus.Engine);
			// The int column value 2 comes out as the short 2 on Flag.
			Assert.Equal((short)2, bus.Flag);
		}

		[Fact]
		public void SetMetaDataTableOfNoRowIsEmpty()
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			Bus bus = new Bus();

			bus.SetMetaDataTable(table);

			Assert.True(bus.IsEmpty);
			// With no rows, ID keeps its default of 0.
			Assert.Equal(0, bus.ID);
		}
	}
}
