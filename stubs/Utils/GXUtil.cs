// Stand-in for the framework runtime: general helpers the programs call, and an attribute they carry.
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace GeneXus.Utils
{
	public static class GXUtil
	{
		/// <summary>There is no event log here: the error goes to standard error.</summary>
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}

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

		public static string EncodeJSConstant(string s)
		{
			return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
		}
	}

	/// <summary>Marks a procedure whose web-service form uses XML serialization; no effect here.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public class XmlSerializerFormatAttribute : Attribute
	{
	}
}
