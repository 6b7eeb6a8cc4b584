// Stand-in for the framework runtime: number functions with the semantics the programs rely on.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static partial class NumberUtil
	{
		/// <summary>The number at the start of the text (blanks aside); 0 when there is none.</summary>
		public static decimal Val(string s, string decSep)
		{
			s = (s ?? "").Trim();
			int i = 0;
			if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++;
			bool point = false;
			while (i < s.Length && (char.IsDigit(s[i]) || (!point && decSep.Length > 0 && string.CompareOrdinal(s, i, decSep, 0, decSep.Length) == 0)))
			{
				if (!char.IsDigit(s[i])) { point = true; i += decSep.Length; } else i++;
			}
			string n = s.Substring(0, i).Replace(decSep.Length > 0 ? decSep : ".", ".");
			decimal v;
			return decimal.TryParse(n, NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0m;
		}

		public static decimal Round(decimal v, int dec)
		{
			return Math.Round(v, dec, MidpointRounding.AwayFromZero);
		}

		private static readonly Random random = new Random();

		/// <summary>A number in [0, 1).</summary>
		public static double Random()
		{
			lock (random) return random.NextDouble();
		}

		/// <summary>The integer part.</summary>
		public static long Int(decimal v)
		{
			return (long)decimal.Truncate(v);
		}
	}
}
