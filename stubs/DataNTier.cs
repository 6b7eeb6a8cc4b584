// Stand-in for the framework runtime's cursor layer: cursor definitions, the providers that run
// them on the context's SQLite connection, and the getters and setters the helpers call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
	public static class GxErrorMask
	{
		public const int GX_NOMASK = 0;
		public const int GX_MASKLOOPLOCK = 1;
	}

	public static class GxCacheFrequency
	{
		public const int OFF = 0;
	}

	public static class DataStoreUtil
	{
		/// <summary>
		/// The body is empty here, so no data store is set up from configuration as the framework's
		/// runtime does; every context's connection instead comes from GxConnection on first use.
		/// </summary>
		public static void LoadDataStores(IGxContext context)
		{
		}
	}

	public class ParDef
	{
		/// <summary>
		/// The type, length and scale are dropped: only the name is kept, and values reach SQLite
		/// untyped through SqlDialect.ToDb, where the framework binds each parameter with its
		/// declared type and size.
		/// </summary>
		public ParDef(string name, GXType type, int length, int scale)
		{
			Name = name;
		}

		public string Name { get; private set; }
		/// <summary>A nullable parameter arrives as its null flag followed by its value.</summary>
		public bool Nullable { get; set; }
	}

	public class CursorDef
	{
		internal readonly string Name;
		internal readonly string Stmt;
		internal readonly object[] Parms;

		/// <summary>
		/// The hold, block size, cache frequency, nested and for-first arguments are taken but
		/// ignored. ForEach rows are all read at execute instead of being fetched in blocks, and no
		/// result is ever cached.
		/// </summary>
		public CursorDef(string name, string stmt, bool generic, int errMask, bool hold, IDataStoreHelper parent, object[] parms, int blockSize, int cacheFreq, bool hasNested, bool isForFirst)
			: this(name, stmt, errMask, parms) { }

		public CursorDef(string name, string stmt, int errMask, object[] parms)
		{
			Name = name;
			Stmt = stmt;
			Parms = parms ?? new object[0];
		}

		/// <summary>
		/// Every argument after the statement is ignored here, including the nullable flags, so a
		/// cursor built this way declares no parameters and binds by placeholder name alone.
		/// </summary>
		public CursorDef(string name, string stmt, bool generic, bool b1, bool b2, bool b3, int cacheFreq, bool[] nullable)
			: this(name, stmt, 0, null) { }

		public CursorDef(string name, string stmt, int errMask, object[] parms, int blockSize, int cacheFreq, bool hasNested, bool isForFirst)
			: this(name, stmt, errMask, parms) { }

		public CursorDef(string name, string stmt, bool generic, int errMask, bool hold, IDataStoreHelper parent, int blockSize, bool hasNested, bool isForFirst)
			: this(name, stmt, errMask, null) { }

		/// <summary>The name of each declared parameter, without its @ or :.</summary>
		internal string ParmName(int i)
		{
			object p = Parms[i];
			string n = p is ParDef ? ((ParDef)p).Name : (string)((object[])p)[0];
			return n.TrimStart('@', ':');
		}

		internal bool ParmNullable(int i)
		{
			return Parms[i] is ParDef && ((ParDef)Parms[i]).Nullable;
		}

		internal bool IsDynamic
		{
			get { return Stmt == "scmdbuf"; }
		}
	}

	public interface ICursor
	{
	}

	public abstract class Cursor : ICursor
	{
		internal readonly CursorDef Def;
		internal int Status;
		internal List<object[]> Rows;
		internal int Row;
		internal object[] DynConstraints;

		protected Cursor(CursorDef def)
		{
			Def = def;
		}
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def) : base(def) { }
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def) { }
	}

	public interface IFieldGetter
	{
		bool wasNull(int id);
		bool wasNull();
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		bool getBool(int id);
		decimal getDecimal(int id);
		string getString(int id, int size);
		string getVarchar(int id);
		string getLongVarchar(int id);
		string getRawVarchar(int id);
		DateTime getGXDate(int id);
		DateTime getGXDateTime(int id);
		string getBLOBFile(int id, string type, string name);
	}

	public interface IFieldSetter
	{
		void SetParameter(int id, long value);
		void SetParameter(int id, int value);
		void SetParameter(int id, short value);
		void SetParameter(int id, string value);
		void SetParameter(int id, bool value);
		void SetParameter(int id, decimal value);
		void SetParameter(int id, DateTime value);
		void SetParameterDatetime(int id, DateTime value);
		void setNull(int id, SqlDbType type);
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, object[] parms);
	}

	public class DataStoreHelperBase
	{
		public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints)
		{
			return null;
		}

		/// <summary>
		/// A helper that writes no setParameters binds the values in order: against its parameter
		/// definitions when it has them (a nullable one takes a null flag first), else against its
		/// placeholders, one value for each distinct name. A dynamic cursor's values follow one flag
		/// per definition; a flagged parameter is left out of the statement and takes no position.
		/// </summary>
		public void setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			FieldSetter setter = (FieldSetter)stmt;
			int flags = setter.Def.IsDynamic ? setter.Def.Parms.Length : 0;
			int k = flags;
			int pos = 0;
			int count = setter.Def.Parms.Length > 0 ? setter.Def.Parms.Length : setter.DistinctNames;
			for (int i = 0; i < count && k < parms.Length; i++)
			{
				bool nullable = setter.Def.Parms.Length > 0 && setter.Def.ParmNullable(i);
				if (flags > 0 && Convert.ToInt32(parms[i]) != 0)
				{
					k += nullable ? 2 : 1;
					continue;
				}
				bool isNull = false;
				if (nullable)
				{
					isNull = (bool)parms[k++];
				}
				setter.Set(++pos, isNull ? null : parms[k]);
				k++;
			}
		}
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor, object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);
		void dynParam(int cursor, object[] dynConstraints);
	}

	/// <summary>Collects the values that a helper's setParameters gives, by position.</summary>
	internal class FieldSetter : IFieldSetter
	{
		internal readonly CursorDef Def;
		internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();
		internal int DistinctNames;

		internal FieldSetter(CursorDef def)
		{
			Def = def;
		}

		internal void Set(int id, object value) { Values[id] = value; }
		public void SetParameter(int id, long value) { Set(id, value); }
		public void SetParameter(int id, int value) { Set(id, value); }
		public void SetParameter(int id, short value) { Set(id, value); }
		public void SetParameter(int id, string value) { Set(id, value); }
		public void SetParameter(int id, bool value) { Set(id, value); }
		public void SetParameter(int id, decimal value) { Set(id, value); }
		public void SetParameter(int id, DateTime value) { Set(id, value); }
		public void SetParameterDatetime(int id, DateTime value) { Set(id, value); }
		public void setNull(int id, SqlDbType type) { Set(id, null); }
	}

	/// <summary>Reads the columns (1-based) of the current row of a cursor.</summary>
	internal class FieldGetter : IFieldGetter
	{
		private object[] row;
		private bool lastNull;

		internal void SetRow(object[] r) { row = r; }

		private object Get(int id)
		{
			object v = row[id - 1];
			lastNull = v == null || v is DBNull;
			return lastNull ? null : v;
		}

		public bool wasNull(int id) { Get(id); return lastNull; }
		public bool wasNull() { return lastNull; }
		public short getShort(int id) { object v = Get(id); return v == null ? (short)0 : Convert.ToInt16(ToNumber(v)); }
		public int getInt(int id) { object v = Get(id); return v == null ? 0 : Convert.ToInt32(ToNumber(v)); }
		public long getLong(int id) { object v = Get(id); return v == null ? 0L : Convert.ToInt64(ToNumber(v)); }
		public bool getBool(int id) { object v = Get(id); return v != null && Convert.ToInt64(ToNumber(v)) != 0; }
		public decimal getDecimal(int id) { object v = Get(id); return v == null ? 0m : Convert.ToDecimal(ToNumber(v)); }

		public string getString(int id, int size) { object v = Get(id); return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }
		public string getVarchar(int id) { return getString(id, 0); }
		public string getLongVarchar(int id) { return getString(id, 0); }
		public string getRawVarchar(int id) { return getString(id, 0); }
		public string getBLOBFile(int id, string type, string name) { return getString(id, 0); }

		public DateTime getGXDate(int id) { return getGXDateTime(id).Date; }

		public DateTime getGXDateTime(int id)
		{
			object v = Get(id);
			if (v == null) return DateTime.MinValue;
			DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			return d.Year <= 1753 && d.Month == 1 && d.Day == 1 && d.TimeOfDay == TimeSpan.Zero ? DateTime.MinValue : d;
		}

		/// <summary>A number stored as text (SQLite keeps what it is given) still reads as a number.</summary>
		private static object ToNumber(object v)
		{
			string s = v as string;
			if (s == null) return v;
			s = s.Trim();
			return s.Length == 0 ? (object)0 : decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// Runs a helper's cursors on the context's connection. A ForEach cursor reads all its rows at
	/// execute and hands them out one at a time: status 0 while a row is in the buffers, 101 at the
	/// end. An INSERT that hits an existing key leaves status 1.
	/// </summary>
	public class DataStoreProvider : IDataStoreProvider
	{
		private readonly GxContext context;
		private readonly IDataStoreHelper helper;
		private readonly object[][] buffers;
		private readonly ICursor[] cursors;
		private readonly FieldGetter getter = new FieldGetter();

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
		{
			this.context = (GxContext)context;
			this.helper = helper;
			this.buffers = buffers;
			this.cursors = helper.getCursors();
		}

		private Cursor Get(int cursor)
		{
			return (Cursor)cursors[cursor];
		}

		public void dynParam(int cursor, object[] dynConstraints)
		{
			Get(cursor).DynConstraints = dynConstraints;
		}

		public void execute(int cursor, object[] parms)
		{
			Cursor c = Get(cursor);
			CursorDef def = c.Def;
			string stmt = def.Stmt;
			object[] helperParms = parms ?? new object[0];
			List<int> included = null;
			if (def.IsDynamic)
			{
				object[] dyn = ((DataStoreHelperBase)helper).getDynamicStatement(cursor, context, (object[])c.DynConstraints[0]);
				stmt = (string)dyn[0];
				object[] flags = ToObjects(dyn[1]);
				included = new List<int>();
				for (int i = 0; i < def.Parms.Length; i++)
				{
					if (i >= flags.Length || Convert.ToInt32(flags[i]) == 0) included.Add(i);
				}
				object[] all = new object[flags.Length + helperParms.Length];
				flags.CopyTo(all, 0);
				helperParms.CopyTo(all, flags.Length);
				helperParms = all;
			}
			List<string> names = new List<string>();
			string sql = SqlDialect.Placeholders(SqlDialect.Translate(stmt), names);
			List<string> distinct = DistinctNames(names);
			FieldSetter setter = new FieldSetter(def);
			setter.DistinctNames = distinct.Count;
			helper.setParameters(cursor, setter, helperParms);
			using (SqliteCommand cmd = context.Connection.CreateCommand())
			{
				cmd.CommandText = Bind(sql, names, distinct, def, included, setter, cmd);
				if (c is ForEachCursor)
				{
					c.Rows = new List<object[]>();
					using (SqliteDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							c.Rows.Add(row);
						}
					}
					c.Row = -1;
					readNext(cursor);
				}
				else
				{
					try
					{
						cmd.ExecuteNonQuery();
						c.Status = 0;
					}
					catch (SqliteException e)
					{
						if (e.ErrorCode != SQLiteErrorCode.Constraint) throw;
						c.Status = 1;
					}
				}
			}
		}

		private static object[] ToObjects(object flags)
		{
			Array a = flags as Array;
			if (a == null) return new object[0];
			object[] r = new object[a.Length];
			for (int i = 0; i < a.Length; i++) r[i] = a.GetValue(i);
			return r;
		}

		private static List<string> DistinctNames(List<string> names)
		{
			List<string> d = new List<string>();
			foreach (string n in names)
			{
				if (n.Length == 0 || !d.Exists(x => string.Equals(x, n, StringComparison.OrdinalIgnoreCase))) d.Add(n);
			}
			return d;
		}

		/// <summary>
		/// Gives each placeholder the value of the parameter position it stands for: a ? takes the
		/// next position; a name takes the position of the declared parameter of that name (its
		/// k-th use the k-th declaration, when it is declared more than once), or, with no
		/// declarations, the position of its first use among the distinct names.
		/// </summary>
		private static string Bind(string sql, List<string> names, List<string> distinct, CursorDef def, List<int> included, FieldSetter setter, SqliteCommand cmd)
		{
			List<string> declared = new List<string>();
			if (included == null)
			{
				for (int i = 0; i < def.Parms.Length; i++) declared.Add(def.ParmName(i));
			}
			else
			{
				foreach (int i in included) declared.Add(def.ParmName(i));
			}
			Dictionary<string, int> uses = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			int question = 0;
			for (int p = 0; p < names.Count; p++)
			{
				string n = names[p];
				int pos;
				if (n.Length == 0)
				{
					pos = ++question;
				}
				else if (declared.Count > 0)
				{
					int use;
					uses.TryGetValue(n, out use);
					uses[n] = use + 1;
					pos = -1;
					int seen = 0;
					for (int i = 0; i < declared.Count; i++)
					{
						if (!string.Equals(declared[i], n, StringComparison.OrdinalIgnoreCase)) continue;
						if (pos < 0 || seen == use) pos = i + 1;
						if (seen++ == use) break;
					}
					if (pos < 0) throw new InvalidOperationException("Parameter " + n + " is not declared in cursor " + def.Name);
				}
				else
				{
					pos = distinct.FindIndex(x => string.Equals(x, n, StringComparison.OrdinalIgnoreCase)) + 1;
				}
				string pname = "@p" + pos;
				sql = sql.Replace("\u0001" + p + "\u0002", pname);
				if (!cmd.Parameters.Contains(pname))
				{
					object value;
					setter.Values.TryGetValue(pos, out value);
					cmd.Parameters.Add(new SqliteParameter(pname, SqlDialect.ToDb(value)));
				}
			}
			return sql;
		}

		public void readNext(int cursor)
		{
			Cursor c = Get(cursor);
			if (c.Rows == null || ++c.Row >= c.Rows.Count)
			{
				c.Status = 101;
				return;
			}
			c.Status = 0;
			getter.SetRow(c.Rows[c.Row]);
			helper.getResults(cursor, getter, buffers[cursor]);
		}

		public int getStatus(int cursor)
		{
			return Get(cursor).Status;
		}

		public void close(int cursor)
		{
			Cursor c = Get(cursor);
			c.Rows = null;
		}
	}
}
