// Stand-in for the framework runtime: date functions with the semantics the programs rely on.
using System;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class DateTimeUtil
	{
		public static DateTime ResetTime(DateTime d) { return d.Date; }

		public static int Year(DateTime d) { return d.Year; }

		public static int Month(DateTime d) { return d.Month; }

		public static int Day(DateTime d) { return d.Day; }

		/// <summary>The machine's time now, to the second.</summary>
		public static DateTime ServerNow(IGxContext context, string dataStore)
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}

		public static DateTime Today(IGxContext context)
		{
			return DateTime.Today;
		}

		/// <summary>The empty date stays empty.</summary>
		public static DateTime TAdd(DateTime d, int seconds)
		{
			return d == DateTime.MinValue ? d : d.AddSeconds(seconds);
		}

		/// <summary>A date as a URL parameter: yyyyMMdd.</summary>
		public static string FormatDateParm(DateTime d)
		{
			return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A date parameter as yyyyMMdd or yyyy-MM-dd (a time after it is dropped); blank or
		/// unreadable gives the empty date.
		/// </summary>
		public static DateTime ParseDateParm(string s)
		{
			s = (s ?? "").Trim();
			if (s.Length > 10) s = s.Substring(0, 10);
			DateTime d;
			return DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
		}
	}
}
