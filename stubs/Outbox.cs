// Stand-in for the framework runtime: the dates, text and XML writer that the inter-company
// outbox calls. Written from the callers in src/.
using System;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		LocalUtil localUtil { get; }
	}

	public partial class GxContext
	{
		private LocalUtil localUtilValue;

		public LocalUtil localUtil
		{
			get { return localUtilValue ?? (localUtilValue = new LocalUtil()); }
		}
	}

	/// <summary>Dates built and shown as the program's locale wants them.</summary>
	public partial class LocalUtil
	{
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
	}
}

namespace GeneXus.Utils
{
	public static partial class DateTimeUtil
	{
		/// <summary>The server's clock, to the second. The data store name is not used here.</summary>
		public static DateTime ServerNow(IGxContext context, string dataStore)
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}
	}

	public static partial class StringUtil
	{
		/// <summary>Every occurrence of <paramref name="find"/> replaced; an empty one changes nothing.</summary>
		public static string StringReplace(string s, string find, string replacement)
		{
			s = s ?? "";
			return string.IsNullOrEmpty(find) ? s : s.Replace(find, replacement ?? "");
		}
	}
}

namespace GeneXus.XML
{
	/// <summary>The XML writer; the outbox only reads the text of its last error.</summary>
	public class GXXMLWriter
	{
		public GXXMLWriter(string baseDir)
		{
			ErrDescription = "";
		}

		public string ErrDescription { get; private set; }
	}
}
