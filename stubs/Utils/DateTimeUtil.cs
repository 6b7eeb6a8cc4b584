// Stand-in for the framework runtime: date functions with the semantics the programs rely on.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime ResetTime(DateTime d) { return d.Date; }

		public static int Year(DateTime d) { return d.Year; }

		public static int Month(DateTime d) { return d.Month; }

		public static int Day(DateTime d) { return d.Day; }

		/// <summary>The database server's clock is this machine's, to the second.</summary>
		public static DateTime ServerNow(IGxContext context, string dataStore)
		{
			DateTime n = DateTime.Now;
			return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond));
		}

		public static DateTime Today(IGxContext context) { return DateTime.Today; }
	}
}
