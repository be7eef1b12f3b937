/*
 * Finds the Database folder above the test output directory, runs the kygl2 and then the Passport
 * script into one TSqlEngine, and serves that engine through a TdsServer. xUnit creates this
 * fixture once for all classes in the "Database" collection and disposes it after them, which
 * stops the server.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace BackendTests
{
	// Starts the SQL Server stand-in with the project's database scripts on the port of the connection strings.
	public class DatabaseFixture : IDisposable
	{
		readonly TdsServer server;

		public DatabaseFixture()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "Database")))
				dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
			TSqlEngine engine = new TSqlEngine();
			engine.RunScript(File.ReadAllText(Path.Combine(dir, "Database", "kygl2.sql")));
			engine.RunScript(File.ReadAllText(Path.Combine(dir, "Database", "Passport.sql")));
			string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["kygl2"]).DataSource;
			// The port is the text after the comma in DataSource, so "host,14330" gives 14330.
			server = new TdsServer(engine, int.Parse(dataSource.Substring(dataSource.IndexOf(',') + 1)));
			server.Start();
		}

		public void Dispose()
		{
			server.Stop();
		}
	}

	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
	{
	}
}
