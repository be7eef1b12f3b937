// Part of the SQL Server stand-in (see Program.cs): runs the project's T-SQL on SQLite.
// Scripts are split into batches on GO; CREATE TABLE goes into SQLite, CREATE PROCEDURE is
// kept and run statement by statement when called. The subset it runs: DECLARE, SET,
// SELECT @v = ..., INSERT/UPDATE/DELETE/SELECT (joins, subqueries, UNION, CTEs),
// EXEC('text' + @v), OFFSET/FETCH, SCOPE_IDENTITY(), GETDATE(), ISNULL, CONVERT(varchar(n), x, 121)
// (datetimes are kept in that form), [dbo]. prefixes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
	public class ResultSet
	{
		public string[] Names;
		public string[] Types;
		public List<object[]> Rows = new List<object[]>();
	}

	public class ProcArgument
	{
		public string Name;
		public bool IsOutput;
		public object Value;
	}

	public class OutputValue
	{
		public string Type;
		public object Value;
	}

	public class ProcResult
	{
		public List<object> Results = new List<object>();
		public OutputValue[] Outputs;
	}

	class Variable
	{
		public string Type;
		public object Value;
	}

	class Procedure
	{
		public List<string> Names = new List<string>();
		public List<string> Types = new List<string>();
		public List<string> Defaults = new List<string>();
		public string Body;
	}

	public class TSqlEngine
	{
		const RegexOptions I = RegexOptions.IgnoreCase;
		readonly SqliteConnection db;
		readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
		readonly object gate = new object();

		public TSqlEngine()
		{
			db = new SqliteConnection("Data Source=:memory:");
			db.Open();
		}

		#region entry points
		public void RunScript(string script)
		{
			lock (gate)
			{
				foreach (string batch in Regex.Split(StripComments(script), @"^\s*GO\s*$", RegexOptions.Multiline | I))
				{
					string text = batch.Trim();
					if (Regex.IsMatch(text, @"^CREATE\s+PROC(EDURE)?\b", I))
						DefineProcedure(text);
					else if (text.Length > 0)
						Execute(text, new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), new List<object>());
				}
			}
		}

		public List<object> ExecuteBatch(string text)
		{
			lock (gate)
			{
				List<object> results = new List<object>();
				Execute(StripComments(text), new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), results);
				return results;
			}
		}

		public ProcResult ExecuteProcedure(string name, List<ProcArgument> arguments)
		{
			lock (gate)
			{
				string key = Regex.Replace(name, @"\[|\]", "");
				key = key.Substring(key.LastIndexOf('.') + 1);
				Procedure proc;
				if (!procedures.TryGetValue(key, out proc))
					throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
				Dictionary<string, Variable> scope = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
				for (int i = 0; i < proc.Names.Count; i++)
					scope[proc.Names[i]] = new Variable { Type = proc.Types[i], Value = proc.Defaults[i] == null ? null : Evaluate(proc.Defaults[i], scope) };
				foreach (ProcArgument argument in arguments)
				{
					Variable v;
					if (!scope.TryGetValue(argument.Name, out v))
						throw new InvalidOperationException(argument.Name + " is not a parameter for procedure " + key + ".");
					v.Value = ConvertTo(v.Type, argument.Value);
				}
				ProcResult result = new ProcResult();
				Execute(proc.Body, scope, result.Results);
				// Every argument gets an output value here and IsOutput is never read, whereas SQL
				// Server returns values only for parameters passed as OUTPUT.
				result.Outputs = arguments.Select(a => new OutputValue { Type = ResultType(scope[a.Name].Type), Value = scope[a.Name].Value }).ToArray();
				return result;
			}
		}
		#endregion

		#region statements
		void DefineProcedure(string text)
		{
			Match m = Regex.Match(text, @"^CREATE\s+PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?", I);
			string rest = text.Substring(m.Length);
			int asAt = FindTopLevel(rest, "AS");
			Procedure proc = new Procedure();
			foreach (string p in SplitTopLevel(rest.Substring(0, asAt), ','))
			{
				Match pm = Regex.Match(p.Trim(), @"^(@\w+)\s+(?:AS\s+)?(\w+(?:\s*\([^)]*\))?)\s*(?:=\s*(.+?))?\s*(?:OUTPUT|OUT)?$", I | RegexOptions.Singleline);
				if (!pm.Success)
					continue;
				proc.Names.Add(pm.Groups[1].Value);
				proc.Types.Add(pm.Groups[2].Value);
				proc.Defaults.Add(pm.Groups[3].Success ? pm.Groups[3].Value : null);
			}
			string body = rest.Substring(asAt + 2).Trim();
			Match block = Regex.Match(body, @"^BEGIN\b([\s\S]*)\bEND\s*;?$", I);
			proc.Body = block.Success ? block.Groups[1].Value : body;
			procedures[m.Groups[1].Value] = proc;
		}

		void Execute(string text, Dictionary<string, Variable> scope, List<object> results)
		{
			foreach (string statement in SplitStatements(text))
				ExecuteStatement(statement, scope, results);
		}

		void ExecuteStatement(string s, Dictionary<string, Variable> scope, List<object> results)
		{
			Match m;
			if ((m = Regex.Match(s, @"^DECLARE\s+(@\w+)\s+(?:AS\s+)?(\w+(?:\s*\([^)]*\))?)\s*(?:=\s*([\s\S]*))?$", I)).Success)
			{
				Variable v = new Variable { Type = m.Groups[2].Value };
				if (m.Groups[3].Success)
					v.Value = ConvertTo(v.Type, Evaluate(m.Groups[3].Value, scope));
				scope[m.Groups[1].Value] = v;
			}
			else if ((m = Regex.Match(s, @"^SET\s+(@\w+)\s*=\s*([\s\S]*)$", I)).Success)
				Assign(scope, m.Groups[1].Value, Evaluate(m.Groups[2].Value, scope));
			else if (Regex.IsMatch(s, @"^SET\s+NOCOUNT\b", I))
				return;
			else if ((m = Regex.Match(s, @"^EXEC(?:UTE)?\s*\(([\s\S]*)\)$", I)).Success)
				ExecuteDynamic(m.Groups[1].Value, scope, results);
			else if (Regex.IsMatch(s, @"^SELECT\s+@\w+\s*=", I))
				SelectAssign(s.Substring(6), scope);
			else if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", I))
				Run(Regex.Replace(s, @"\b(?:big)?int\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+(?:NOT\s+NULL\s+)?PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", I), scope, results);
			else
				Run(s, scope, results);
		}

		void ExecuteDynamic(string expression, Dictionary<string, Variable> scope, List<object> results)
		{
			StringBuilder sql = new StringBuilder();
			foreach (string part in SplitTopLevel(expression, '+'))
			{
				object value = Evaluate(part, scope);
				if (value == null)
					return; // a NULL string: EXEC of NULL does nothing
				sql.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			Execute(sql.ToString(), new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), results);
		}

		void SelectAssign(string rest, Dictionary<string, Variable> scope)
		{
			int from = FindTopLevel(rest, "FROM");
			string list = from < 0 ? rest : rest.Substring(0, from);
			List<string> targets = new List<string>();
			List<string> expressions = new List<string>();
			foreach (string item in SplitTopLevel(list, ','))
			{
				Match m = Regex.Match(item.Trim(), @"^(@\w+)\s*=\s*([\s\S]*)$");
				targets.Add(m.Groups[1].Value);
				expressions.Add(m.Groups[2].Value);
			}
			ResultSet set = Query("SELECT " + string.Join(", ", expressions) + " " + (from < 0 ? "" : rest.Substring(from)), scope);
			foreach (object[] row in set.Rows)
				for (int i = 0; i < targets.Count; i++)
					Assign(scope, targets[i], row[i]);
		}

		void Assign(Dictionary<string, Variable> scope, string name, object value)
		{
			Variable v;
			if (!scope.TryGetValue(name, out v))
				throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
			v.Value = ConvertTo(v.Type, value);
		}

		object Evaluate(string expression, Dictionary<string, Variable> scope)
		{
			string e = expression.Trim();
			if (Regex.IsMatch(e, @"^N?'([^']|'')*'$"))
				return e.Substring(e.IndexOf('\'') + 1, e.Length - e.IndexOf('\'') - 2).Replace("''", "'");
			ResultSet set = Query("SELECT " + e, scope);
			return set.Rows.Count == 0 ? null : set.Rows[0][0];
		}

		void Run(string sql, Dictionary<string, Variable> scope, List<object> results)
		{
			using (SqliteCommand command = Command(sql, scope))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				if (reader.FieldCount == 0)
				{
					results.Add(reader.RecordsAffected < 0 ? 0 : reader.RecordsAffected);
					return;
				}
				results.Add(Read(reader));
			}
		}

		ResultSet Query(string sql, Dictionary<string, Variable> scope)
		{
			using (SqliteCommand command = Command(sql, scope))
			using (SqliteDataReader reader = command.ExecuteReader())
				return Read(reader);
		}

		SqliteCommand Command(string sql, Dictionary<string, Variable> scope)
		{
			SqliteCommand command = db.CreateCommand();
			command.CommandText = Translate(sql);
			foreach (string name in Regex.Matches(command.CommandText, @"'(?:[^']|'')*'|@\w+").Cast<Match>().Select(x => x.Value).Where(x => x[0] == '@').Distinct())
			{
				Variable v;
				if (!scope.TryGetValue(name, out v))
					throw new InvalidOperationException("Must declare the scalar variable \"" + name + "\".");
				object value = v.Value;
				if (value is DateTime)
					value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				command.Parameters.AddWithValue(name, value ?? DBNull.Value);
			}
			return command;
		}

		static ResultSet Read(SqliteDataReader reader)
		{
			ResultSet set = new ResultSet();
			int n = reader.FieldCount;
			set.Names = new string[n];
			string[] declared = new string[n];
			for (int i = 0; i < n; i++)
				set.Names[i] = reader.GetName(i);
			bool first = true;
			while (reader.Read())
			{
				object[] row = new object[n];
				for (int i = 0; i < n; i++)
				{
					if (first)
						declared[i] = reader.GetDataTypeName(i);
					row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
				}
				first = false;
				set.Rows.Add(row);
			}
			if (first)
				for (int i = 0; i < n; i++)
					try { declared[i] = reader.GetDataTypeName(i); } catch (Exception) { declared[i] = null; }
			set.Types = declared.Select(ResultType).ToArray();
			return set;
		}
		#endregion

		#region types
		// the TDS type a declared T-SQL (or SQLite) type is sent as
		static string ResultType(string declared)
		{
			string d = (declared ?? "").ToLowerInvariant();
			if (d.Contains("bigint")) return "bigint";
			if (d.Contains("smallint")) return "smallint";
			if (d.Contains("tinyint")) return "tinyint";
			if (d.Contains("int")) return "int";
			if (d.Contains("bit")) return "bit";
			if (d.Contains("float") || d.Contains("real") || d.Contains("decimal") || d.Contains("numeric") || d.Contains("money")) return "float";
			if (d.Contains("date") || d.Contains("time")) return "datetime";
			if (d.Contains("image") || d.Contains("binary") || d.Contains("blob")) return "varbinary";
			return "nvarchar";
		}

		/// <summary>
		/// SQL Server keeps datetime and exact decimal values. This stub instead turns datetimes
		/// into yyyy-MM-dd HH:mm:ss.fff text and decimal, numeric and money into double. It also
		/// keeps integers as 64-bit with no overflow error for int, and it does not cut strings to
		/// a declared nvarchar(n) length.
		/// </summary>
		static object ConvertTo(string declared, object value)
		{
			if (value == null || value is DBNull)
				return null;
			switch (ResultType(declared))
			{
				case "bigint": case "smallint": case "tinyint": case "int":
					return value is string ? long.Parse((string)value, CultureInfo.InvariantCulture) : Convert.ToInt64(value, CultureInfo.InvariantCulture);
				case "bit":
					return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
				case "float":
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case "datetime":
					DateTime d = value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
					return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case "varbinary":
					return value;
				default:
					return value is byte[] ? value : Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}
		#endregion

		#region text
		static string Translate(string sql)
		{
			string s = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", I);
			s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
			// GETDATE here gives local time as text, not a datetime value as in SQL Server.
			s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", I);
			// CONVERT(varchar(n), x, 121) yields x unchanged, without the cut to n characters that
			// SQL Server makes.
			s = Regex.Replace(s, @"\bCONVERT\s*\(\s*n?varchar\s*\(\s*\d+\s*\)\s*,\s*(.+?)\s*,\s*121\s*\)", "$1", I);
			s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
			s = Regex.Replace(s, @"\bOFFSET\s+(.+?)\s+ROWS\s+FETCH\s+NEXT\s+(.+?)\s+ROWS\s+ONLY", "LIMIT $2 OFFSET $1", I | RegexOptions.Singleline);
			return Regex.Replace(s, @"\bN'", "'");
		}

		// paren depth of each character, -1 inside a quoted string or name
		static int[] Depths(string s)
		{
			int[] depths = new int[s.Length];
			int depth = 0;
			char quote = '\0';
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (quote != '\0')
				{
					depths[i] = -1;
					if (c == quote)
					{
						if (quote == '\'' && i + 1 < s.Length && s[i + 1] == '\'')
							depths[++i] = -1;
						else
							quote = '\0';
					}
					continue;
				}
				if (c == '\'' || c == '"') { quote = c; depths[i] = -1; continue; }
				if (c == '[') { quote = ']'; depths[i] = -1; continue; }
				if (c == ')') depth--;
				depths[i] = depth;
				if (c == '(') depth++;
			}
			return depths;
		}

		static int FindTopLevel(string s, string word)
		{
			int[] depths = Depths(s);
			foreach (Match m in Regex.Matches(s, @"\b" + word + @"\b", I))
				if (depths[m.Index] == 0)
					return m.Index;
			return -1;
		}

		static List<string> SplitTopLevel(string s, char separator)
		{
			int[] depths = Depths(s);
			List<string> parts = new List<string>();
			int start = 0;
			for (int i = 0; i < s.Length; i++)
				if (s[i] == separator && depths[i] == 0)
				{
					parts.Add(s.Substring(start, i - start));
					start = i + 1;
				}
			parts.Add(s.Substring(start));
			return parts.Where(p => p.Trim().Length > 0).ToList();
		}

		/// <summary>
		/// Statements are split only on semicolons, so two statements with no ; between them run as
		/// one text. SQL Server needs no terminator between statements.
		/// </summary>
		static IEnumerable<string> SplitStatements(string text)
		{
			int[] depths = Depths(text);
			int start = 0;
			for (int i = 0; i <= text.Length; i++)
				if (i == text.Length || (text[i] == ';' && depths[i] >= 0))
				{
					string statement = text.Substring(start, i - start).Trim();
					if (statement.Length > 0)
						yield return statement;
					start = i + 1;
				}
		}

		static string StripComments(string text)
		{
			StringBuilder sb = new StringBuilder();
			int[] depths = Depths(text);
			for (int i = 0; i < text.Length; i++)
			{
				if (depths[i] >= 0 && text[i] == '-' && i + 1 < text.Length && text[i + 1] == '-')
				{
					while (i < text.Length && text[i] != '\n') i++;
					if (i < text.Length) sb.Append('\n');
					continue;
				}
				if (depths[i] >= 0 && text[i] == '/' && i + 1 < text.Length && text[i + 1] == '*')
				{
					int end = text.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = end < 0 ? text.Length : end + 1;
					continue;
				}
				sb.Append(text[i]);
			}
			return sb.ToString();
		}
		#endregion
	}
}
