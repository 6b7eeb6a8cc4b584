using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Same as prcdebugfile, into a log of its own: tax authority replies and web service errors,
	/// debug5.log, in the folder that the program setting LOGS names.
	/// </summary>
	public class prcdebugfile5 : prcdebugfile
	{
		public prcdebugfile5( IGxContext context ) : base( context)
		{
			logFile = "debug5.log";
		}
	}
}
