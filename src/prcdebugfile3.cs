using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Same as prcdebugfile, into a log of its own: envelope send and query trace, debug3.log, in the
	/// folder that the program setting LOGS names.
	/// </summary>
	public class prcdebugfile3 : prcdebugfile
	{
		public prcdebugfile3( IGxContext context ) : base( context)
		{
			logFile = "debug3.log";
		}
	}
}
