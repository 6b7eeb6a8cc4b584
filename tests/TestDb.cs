using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// A new database for each test, named by the setting that the program reads (GX_Database),
	/// created from the schema file that ships with the program, with rows that the test inserts.
	/// </summary>
	public static class TestDb
	{
		public static string Path { get; private set; }

		public static void Fresh()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cfe-test-" + Guid.NewGuid().ToString("N") + ".db");
			Environment.SetEnvironmentVariable("GX_Database", Path);
			Exec(File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
		}

		public static void Exec(string sql, params object[] args)
		{
			Run(sql, args, cmd => cmd.ExecuteNonQuery());
		}

		public static object Scalar(string sql, params object[] args)
		{
			return Run(sql, args, cmd => cmd.ExecuteScalar());
		}

		/// <summary>Runs the SQL on the test's database with its arguments as @0, @1, ...</summary>
		private static object Run(string sql, object[] args, Func<SqliteCommand, object> run)
		{
			using (SqliteConnection con = new SqliteConnection("Data Source=" + Path + ";Version=3;"))
			{
				con.Open();
				using (SqliteCommand cmd = con.CreateCommand())
				{
					cmd.CommandText = sql;
					for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@" + i, args[i]));
					return run(cmd);
				}
			}
		}
	}
}
