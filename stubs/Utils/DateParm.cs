// Stand-in for the framework runtime: a date given as a URL parameter. Written from the callers in
// src/ (arcomprobantecfe).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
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
