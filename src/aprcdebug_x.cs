using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Loaded by name by prcdebug_x: same as prcdebugfile, into a log of its own, debug_x.log in
	/// the folder that the program setting LOGS names.
	/// </summary>
	public class aprcdebug_x : prcdebugfile
	{
		public aprcdebug_x( IGxContext context ) : base( context)
		{
			logFile = "debug_x.log";
		}
	}
}
