using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Same as prcdebugfile, into a log of its own: envelope send attempts, debug4.log, in the
	/// folder that the program setting LOGS names.
	/// </summary>
	public class prcdebugfile4 : prcdebugfile
	{
		public prcdebugfile4( IGxContext context ) : base( context)
		{
			logFile = "debug4.log";
		}
	}
}
