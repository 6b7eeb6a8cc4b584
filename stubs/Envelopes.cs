// Stand-in for the framework runtime: what the envelope jobs call besides the rest (the message
// list of a procedure, today's date, adding seconds, a line break). Written from the callers in src/.
using System;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		/// <summary>The context's message list.</summary>
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}
	}
}

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		public static DateTime Today(IGxContext context)
		{
			return DateTime.Today;
		}

		/// <summary>The empty date stays empty.</summary>
		public static DateTime TAdd(DateTime d, int seconds)
		{
			return d == DateTime.MinValue ? d : d.AddSeconds(seconds);
		}
	}

	public static partial class StringUtil
	{
		public static string NewLine()
		{
			return "\r\n";
		}
	}
}
