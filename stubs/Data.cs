// Stand-in for the framework runtime's data layer. SQL Server can't be had, so the given SQL runs
// on SQLite (Mono.Data.Sqlite). The text is translated only where SQLite can't parse it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Configuration;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
	public enum GXType
	{
		Int16, Int32, Int64, Numeric, Boolean, Char, NChar, VarChar, NVarChar, LongVarChar,
		Date, DateTime, NDateTime, Blob
	}

	public interface ISmartCacheProvider
	{
		void SetUpdated(string table);
	}

	public interface IGxDataStore
	{
		ISmartCacheProvider SmartCacheProvider { get; }
	}

	/// <summary>Every data store: query results are never cached here, so there is nothing to invalidate.</summary>
	internal class GxDataStore : IGxDataStore, ISmartCacheProvider
	{
		internal static readonly GxDataStore Instance = new GxDataStore();

		public ISmartCacheProvider SmartCacheProvider { get { return this; } }

		public void SetUpdated(string table)
		{
		}
	}

	/// <summary>
	/// The one connection of a context. A transaction begins with the first statement and ends at
	/// commit or rollback. A new database file is created from the schema file.
	/// </summary>
	internal class GxConnection
	{
		private static readonly object createLock = new object();
		private SqliteConnection connection;
		private SqliteTransaction transaction;

		internal static string DatabasePath
		{
			get { return Path.GetFullPath(Config.GetValue("Database", "cfe.db")); }
		}

		internal static string SchemaPath
		{
			get
			{
				string name = Config.GetValue("Schema", "schema.sql");
				if (Path.IsPathRooted(name)) return name;
				string baseDir = AppDomain.CurrentDomain.BaseDirectory;
				string inBin = Path.Combine(Path.Combine(baseDir, "bin"), name);
				return File.Exists(inBin) ? inBin : Path.Combine(baseDir, name);
			}
		}

		private SqliteConnection Open()
		{
			if (connection == null)
			{
				string path = DatabasePath;
				lock (createLock)
				{
					bool create = !File.Exists(path);
					connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
					connection.Open();
					Exec("PRAGMA busy_timeout=30000");
					if (create)
					{
						Exec("PRAGMA journal_mode=WAL");
						Exec(File.ReadAllText(SchemaPath));
					}
				}
			}
			return connection;
		}

		private void Exec(string text)
		{
			using (SqliteCommand cmd = connection.CreateCommand())
			{
				cmd.CommandText = text;
				cmd.ExecuteNonQuery();
			}
		}

		internal SqliteCommand CreateCommand()
		{
			SqliteConnection con = Open();
			if (transaction == null) transaction = con.BeginTransaction();
			SqliteCommand cmd = con.CreateCommand();
			cmd.Transaction = transaction;
			return cmd;
		}

		internal void Commit()
		{
			if (transaction != null)
			{
				transaction.Commit();
				transaction = null;
			}
		}

		internal void Rollback()
		{
			if (transaction != null)
			{
				transaction.Rollback();
				transaction = null;
			}
		}

		internal void Close()
		{
			Rollback();
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}
	}

	/// <summary>
	/// Turns a cursor's T-SQL into SQLite's dialect and finds its placeholders (@name, :name, ?).
	/// Each placeholder is renamed @p1, @p2, ... after the parameter position it is bound to.
	/// </summary>
	internal static class SqlDialect
	{
		private static readonly Regex lockHint = new Regex(@"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK|READPAST|ROWLOCK|HOLDLOCK)(\s*,\s*\w+)*\s*\)", RegexOptions.IgnoreCase);
		private static readonly Regex option = new Regex(@"\s+OPTION\s*\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\)", RegexOptions.IgnoreCase);
		private static readonly Regex forUpdate = new Regex(@"\s+FOR\s+UPDATE(\s+NOWAIT)?", RegexOptions.IgnoreCase);
		private static readonly Regex top = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
		private static readonly Regex ownerPrefix = new Regex(@"(?<=\b(FROM|JOIN)\s+\(*)\w+\.(?=\w)", RegexOptions.IgnoreCase);

		internal static string Translate(string sql)
		{
			string s = lockHint.Replace(sql, "");
			s = option.Replace(s, "");
			s = forUpdate.Replace(s, "");
			s = ownerPrefix.Replace(s, "");
			Match m = top.Match(s);
			if (m.Success)
			{
				s = "SELECT " + s.Substring(m.Length) + " LIMIT " + m.Groups[1].Value;
			}
			return s;
		}

		/// <summary>
		/// Replaces the placeholders of <paramref name="sql"/> and returns, for each one in order,
		/// its name ("" for ?).
		/// </summary>
		internal static string Placeholders(string sql, List<string> names)
		{
			StringBuilder sb = new StringBuilder();
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				if (c == '\'')
				{
					int j = i + 1;
					while (j < sql.Length)
					{
						if (sql[j] == '\'')
						{
							if (j + 1 < sql.Length && sql[j + 1] == '\'') { j += 2; continue; }
							break;
						}
						j++;
					}
					sb.Append(sql, i, Math.Min(j + 1, sql.Length) - i);
					i = j + 1;
					continue;
				}
				if ((c == '@' || c == ':') && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
				{
					int j = i + 1;
					while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
					names.Add(sql.Substring(i + 1, j - i - 1));
					sb.Append("\u0001").Append(names.Count - 1).Append("\u0002");
					i = j;
					continue;
				}
				if (c == '?')
				{
					names.Add("");
					sb.Append("\u0001").Append(names.Count - 1).Append("\u0002");
					i++;
					continue;
				}
				sb.Append(c);
				i++;
			}
			return sb.ToString();
		}

		internal static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DateTime)
			{
				DateTime d = (DateTime)value;
				if (d == DateTime.MinValue) d = new DateTime(1753, 1, 1);
				return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
			}
			if (value is bool) return ((bool)value) ? 1L : 0L;
			if (value is decimal) return (double)(decimal)value;
			if (value is short || value is int || value is byte) return Convert.ToInt64(value);
			return value;
		}
	}
}
