// Stand-in for the framework runtime: what signing one invoice calls besides the rest (the
// context's local formats, server time, text replace and running a command line).
// Written from the callers in src/.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		LocalUtil localUtil { get; }
	}

	public partial class GxContext
	{
		private LocalUtil local;

		public LocalUtil localUtil
		{
			get { return local ?? (local = new LocalUtil()); }
		}
	}
}

namespace GeneXus.Utils
{
	/// <summary>Dates as text in the one local format here: day/month/year, hour:minute:second.</summary>
	public partial class LocalUtil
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
	}

	public static partial class DateTimeUtil
	{
		/// <summary>The machine's time now, to the second.</summary>
		public static DateTime ServerNow(GeneXus.Application.IGxContext context, string dataStore)
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}
	}

	public static partial class StringUtil
	{
		public static string StringReplace(string s, string from, string to)
		{
			return (s ?? "").Replace(from, to);
		}
	}

	public static partial class GXUtil
	{
		/// <summary>
		/// Runs the command line as given (the program is its first word, quoted or not) and waits
		/// for it; the program's exit code, or -1 when it cannot be started.
		/// </summary>
		public static int Shell(string cmd, int mode)
		{
			cmd = cmd.Trim();
			int end = cmd.StartsWith("\"") ? cmd.IndexOf('"', 1) + 1 : cmd.IndexOf(' ');
			if (end <= 0) end = cmd.Length;
			ProcessStartInfo info = new ProcessStartInfo(cmd.Substring(0, end).Trim('"'), cmd.Substring(end).Trim());
			info.UseShellExecute = false;
			try
			{
				using (Process p = Process.Start(info))
				{
					p.WaitForExit();
					return p.ExitCode;
				}
			}
			catch (Win32Exception)
			{
				return -1;
			}
		}
	}
}
