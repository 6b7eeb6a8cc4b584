// Stand-in for the framework runtime: the text, number and date functions a web panel calls
// (values as its fields show and post them), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
	/// <summary>Dates as text day/month/year (two or four digit years), numbers with given separators.</summary>
	public partial class LocalUtil
	{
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

	public static partial class StringUtil
	{
		/// <summary>The number with dec decimals and these separators, right-aligned in len characters.</summary>
		public static string NToC(decimal v, int len, int dec, string decSep, string thouSep)
		{
			NumberFormatInfo f = new NumberFormatInfo { NumberDecimalSeparator = decSep.Length > 0 ? decSep : ".", NumberGroupSeparator = thouSep };
			string s = Math.Round(v, dec, MidpointRounding.AwayFromZero).ToString((thouSep.Length > 0 ? "N" : "F") + dec, f);
			return s.PadLeft(len);
		}

		public static string LTrimStr(decimal v, int len, int dec) { return Str(v, len, dec).TrimStart(' '); }
		public static string PadL(string s, int len, string fill) { return (s ?? "").PadLeft(len, fill[0]); }
		public static string Left(string s, int n) { s = s ?? ""; return n <= 0 ? "" : s.Substring(0, Math.Min(n, s.Length)); }
		public static string Right(string s, int n) { s = s ?? ""; return n <= 0 ? "" : s.Substring(s.Length - Math.Min(n, s.Length)); }
		public static string BoolToStr(bool b) { return b ? "true" : "false"; }

		/// <summary>True for "true" or "1" (as a check box or hidden field posts it).</summary>
		public static bool StrToBool(string s)
		{
			s = Trim(s);
			return string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || s == "1";
		}
	}

	public static class BooleanUtil
	{
		public static bool Val(string s) { return StringUtil.StrToBool(s); }
	}

	public static partial class DateTimeUtil
	{

		/// <summary>A date as a URL parameter: yyyyMMdd.</summary>
		public static string FormatDateParm(DateTime d)
		{
			return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}
	}

	public static partial class GXUtil
	{
		public static string EncodeJSConstant(string s)
		{
			return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
		}
	}

	public static class GXDbFile
	{
		public static string PathToUrl(string path) { return path; }
	}

	public static class TypeConstants
	{
		public const int SHORT = 2, INT = 3, LONG = 4, STRING = 7, DATE = 8, BOOLEAN = 10;
	}

	public class GxStringCollection
	{
		private readonly List<string> items = new List<string>();

		public int Count { get { return items.Count; } }
		public void Add(string s) { items.Add(s); }
		public string Item(int idx) { return items[idx - 1]; }
		public void Clear() { items.Clear(); }
	}
}

namespace GeneXus.Encryption
{
	/// <summary>No encryption here: a key is random text and "encrypting" is Base64.</summary>
	public static class Crypto
	{
		public static string GetEncryptionKey() { return Guid.NewGuid().ToString("N"); }
		public static string GetServerKey() { return ""; }
		public static string Encrypt64(string s, string key) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? "")); }

		public static string Decrypt64(string s, string key)
		{
			try { return Encoding.UTF8.GetString(Convert.FromBase64String(s ?? "")); }
			catch (FormatException) { return ""; }
		}
	}
}
