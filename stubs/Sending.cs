// Stand-in for the framework runtime: what sending envelopes to the tax authority and querying
// them calls besides the rest. Written from the callers in src/.
using System;

namespace GeneXus.Utils
{
	/// <summary>Marks a procedure whose web-service form uses XML serialization; no effect here.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public class XmlSerializerFormatAttribute : Attribute
	{
	}

	public static partial class DateTimeUtil
	{
		/// <summary>The date-time plus a number of seconds.</summary>
		public static DateTime TAdd(DateTime d, int seconds) { return d.AddSeconds(seconds); }
	}

	public static partial class StringUtil
	{
		public static string NewLine() { return "\r\n"; }
	}
}
