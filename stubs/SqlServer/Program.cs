// A stand-in for Microsoft SQL Server, because SQL Server can't be had here.
// It listens on 127.0.0.1, speaks the part of TDS that System.Data.SqlClient uses to call
// stored procedures, and keeps the data in SQLite. The databases are the project's own
// T-SQL scripts (Database/*.sql): their tables go into SQLite, their procedures are kept
// and run when called. No procedure is written in C#.
//
// Usage: mono SqlServer.exe PORT SCRIPT...
using System;
using System.IO;
using System.Threading;

namespace SqlServerStandIn
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: SqlServer.exe PORT SCRIPT...");
				return 2;
			}
			TSqlEngine engine = new TSqlEngine();
			for (int i = 1; i < args.Length; i++)
				engine.RunScript(File.ReadAllText(args[i]));
			TdsServer server = new TdsServer(engine, int.Parse(args[0]));
			server.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
