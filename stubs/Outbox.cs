// Stand-in for the framework runtime: the date and the XML writer that the inter-company outbox
// calls besides the rest. Written from the callers in src/.
using System;

namespace GeneXus.Utils
{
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
