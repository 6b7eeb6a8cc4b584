// Stand-in for the framework runtime: what sending envelopes to the tax authority and querying
// them calls besides the rest. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	/// <summary>Marks a procedure whose web-service form uses XML serialization; no effect here.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public class XmlSerializerFormatAttribute : Attribute
	{
	}

	public static partial class DateTimeUtil
	{
		/// <summary>The date-time plus a number of seconds.</summary>
		public static DateTime TAdd(DateTime d, int seconds) { return d.AddSeconds(seconds); }

		// UNTIL-SIGN
		public static DateTime ServerNow(IGxContext context, string dataStore)
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}
	}

	public static partial class StringUtil
	{
		public static string NewLine() { return "\r\n"; }

		// UNTIL-SIGN
		public static string StringReplace(string s, string from, string to)
		{
			return (s ?? "").Replace(from, to);
		}
	}

	// UNTIL-SIGN
	public class LocalUtil
	{
		public DateTime YMDToD(int year, int month, int day)
		{
			return new DateTime(year, month, day);
		}

		public string DToC(DateTime d, int format, string sep)
		{
			return d == DateTime.MinValue ? "" : d.ToString("dd'" + sep + "'MM'" + sep + "'yyyy", CultureInfo.InvariantCulture);
		}
	}
}

namespace GeneXus.Application
{
	// UNTIL-SIGN
	public partial interface IGxContext
	{
		GeneXus.Utils.LocalUtil localUtil { get; }
	}

	public partial class GxContext
	{
		private GeneXus.Utils.LocalUtil local;

		public GeneXus.Utils.LocalUtil localUtil
		{
			get { return local ?? (local = new GeneXus.Utils.LocalUtil()); }
		}
	}
}
