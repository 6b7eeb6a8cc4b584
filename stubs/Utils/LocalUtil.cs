// Stand-in for the framework runtime: the context's local formats, dates and numbers as text
// (day/month/year, hour:minute:second). Written from the callers in src/.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	/// <summary>Dates as text day/month/year (two or four digit years), numbers with given separators.</summary>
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

		public string TToC(DateTime d, int dateDigits, int timeDigits, int format, int hourFormat, string dsep, string tsep, string sep)
		{
			return d == DateTime.MinValue ? "" : DToC(d, 0, dsep) + sep + d.ToString("HH'" + tsep + "'mm'" + tsep + "'ss", CultureInfo.InvariantCulture);
		}

		/// <summary>The date and time of the parts; MinValue (the empty date) when they are no date.</summary>
		public DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
		{
			try
			{
				return new DateTime(year, month, day, hour, minute, second);
			}
			catch (ArgumentOutOfRangeException)
			{
				return DateTime.MinValue;
			}
		}

		/// <summary>A date in the picture 99/99/99 (two digit year); "" for the empty date.</summary>
		public string Format(DateTime d, string picture)
		{
			return d == DateTime.MinValue ? "" : d.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
		}

		/// <summary>The date of a text d/m/y; the empty date when it is empty or no date.</summary>
		public DateTime CToD(string value, int dateFmt)
		{
			DateTime d;
			return TryDate(value, out d) ? d : DateTime.MinValue;
		}

		/// <summary>1 when the text is empty or a date, 0 otherwise.</summary>
		public int VCDate(string value, int dateFmt)
		{
			DateTime d;
			return string.IsNullOrWhiteSpace(value) || TryDate(value, out d) ? 1 : 0;
		}

		/// <summary>The number of a text written with these separators; 0 when there is none.</summary>
		public decimal CToN(string value, string decSep, string thouSep)
		{
			string s = (value ?? "").Trim();
			if (thouSep.Length > 0) s = s.Replace(thouSep, "");
			decimal n;
			return decimal.TryParse(s.Replace(decSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out n) ? n : 0m;
		}

		private static bool TryDate(string value, out DateTime d)
		{
			d = DateTime.MinValue;
			string[] p = (value ?? "").Trim().Split('/');
			int day, month, year;
			if (p.Length != 3 || !int.TryParse(p[0], out day) || !int.TryParse(p[1], out month) || !int.TryParse(p[2], out year)) return false;
			if (p[2].Length <= 2) year += 2000;
			if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)) return false;
			d = new DateTime(year, month, day);
			return true;
		}
	}
}
