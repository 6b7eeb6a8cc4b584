using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Loaded by name by prcdebugfilecaes (CAE assignment trace): same as prcdebugfile, into a log
	/// of its own, debugcaes.log in the folder that the program setting LOGS names.
	/// </summary>
	public class aprcdebugfilecaes : prcdebugfile
	{
		public aprcdebugfilecaes( IGxContext context ) : base( context)
		{
			logFile = "debugcaes.log";
		}
	}
}
