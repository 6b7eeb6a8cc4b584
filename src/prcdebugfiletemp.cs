using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Same as prcdebugfile, into a log of its own: temporary trace (QR image errors),
	/// debugtemp.log, in the folder that the program setting LOGS names.
	/// </summary>
	public class prcdebugfiletemp : prcdebugfile
	{
		public prcdebugfiletemp( IGxContext context ) : base( context)
		{
			logFile = "debugtemp.log";
		}
	}
}
