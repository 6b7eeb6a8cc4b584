// Stand-in for the framework runtime: string functions with the semantics the programs rely on.
using System;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		/// <summary>Compares as the generated code expects: trailing blanks do not count.</summary>
		public static int StrCmp(string a, string b)
		{
			return string.CompareOrdinal((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '));
		}
	}
}
