// Stand-in for the framework runtime: date functions with the semantics the programs rely on.
using System;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime ResetTime(DateTime d) { return d.Date; }

		public static int Year(DateTime d) { return d.Year; }

		public static int Month(DateTime d) { return d.Month; }

		public static int Day(DateTime d) { return d.Day; }
	}
}
