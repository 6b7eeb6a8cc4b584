/*
 * Takes the application's physical path from the context and appends the platform's directory
 * separator when the path does not already end in one, so callers can join a file name to it
 * directly.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.IO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The web application's physical folder, ending in a separator. The program name is passed
	/// through unchanged.
	/// </summary>
	public class getserverpath : GXProcedure
	{
		private string AV8Pgmname;
		private string AV9Path;

		public getserverpath( IGxContext context )
		{
			this.context = context;
		}

		public void execute( ref string aP0_Pgmname ,
							 ref string aP1_Path )
		{
			this.AV8Pgmname = aP0_Pgmname;
			this.AV9Path = aP1_Path;
			initialize();
			executePrivate();
			aP0_Pgmname=this.AV8Pgmname;
			aP1_Path=this.AV9Path;
		}

		private void executePrivate( )
		{
			AV9Path = context.GetPhysicalPath();
			// For example, on Windows C:\inetpub\app becomes C:\inetpub\app\, while
			// C:\inetpub\app\ is returned unchanged.
			if ( ! AV9Path.EndsWith( Path.DirectorySeparatorChar.ToString()) )
			{
				AV9Path = AV9Path + Path.DirectorySeparatorChar;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
