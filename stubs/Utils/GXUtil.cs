// Stand-in for the framework runtime: general helpers the programs call.
using System;

namespace GeneXus.Utils
{
	public static partial class GXUtil
	{
		/// <summary>There is no event log here: the error goes to standard error.</summary>
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}
}
