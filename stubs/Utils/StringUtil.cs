// Stand-in for the framework runtime: string functions with the semantics the programs rely on.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		/// <summary>Compares as the generated code expects: trailing blanks do not count.</summary>
		public static int StrCmp(string a, string b)
		{
			return string.CompareOrdinal((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '));
		}

		public static string Trim(string s) { return (s ?? "").Trim(' '); }

		public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }

		public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }

		/// <summary>Pads (or cuts) to len characters with the fill text on the right.</summary>
		public static string PadR(string s, int len, string fill)
		{
			s = s ?? "";
			return s.Length >= len ? s.Substring(0, len) : s.PadRight(len, fill.Length > 0 ? fill[0] : ' ');
		}

		public static int Len(string s) { return (s ?? "").Length; }

		/// <summary>
		/// The number rounded to <paramref name="dec"/> decimals, right-aligned in
		/// <paramref name="len"/> characters; asterisks when it does not fit.
		/// </summary>
		public static string Str(decimal v, int len, int dec)
		{
			decimal r = Math.Round(v, dec, MidpointRounding.AwayFromZero);
			string s = r.ToString("F" + dec, CultureInfo.InvariantCulture);
			return s.Length > len ? new string('*', len) : s.PadLeft(len);
		}

		/// <summary>From the 1-based <paramref name="start"/>, at most <paramref name="len"/> characters (-1: to the end).</summary>
		public static string Substring(string s, int start, int len)
		{
			s = s ?? "";
			if (start < 1 || start > s.Length) return "";
			int max = s.Length - start + 1;
			return s.Substring(start - 1, len < 0 || len > max ? max : len);
		}

		public static string StringReplace(string s, string from, string to)
		{
			return (s ?? "").Replace(from, to);
		}

		public static string NewLine()
		{
			return "\r\n";
		}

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
}
