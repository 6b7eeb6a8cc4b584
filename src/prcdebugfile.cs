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
	/// Appends a line (time, program name, text) to the application's debug log, debug.log in the
	/// folder that the program setting LOGS names. An empty LOGS leaves the file in the current
	/// folder, as the print link built from LOGS does. Its siblings write the same line into logs
	/// of their own, named by logFile.
	/// </summary>
	public class prcdebugfile : GXProcedure
	{
		private string AV8Pgm;
		private string AV9Texto;
		private string AV10Carpeta;
		private string AV11Archivo;
		private string GXt_char1;
		protected string logFile = "debug.log";

		public prcdebugfile( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_Pgm ,
							 string aP1_Texto )
		{
			this.AV8Pgm = aP0_Pgm;
			this.AV9Texto = aP1_Texto;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10Carpeta;
			new prcgetparm(context ).execute( "LOGS", out  GXt_char1) ;
			AV10Carpeta = StringUtil.Trim( GXt_char1);
			AV11Archivo = Path.Combine( AV10Carpeta, logFile);
			try
			{
				File.AppendAllText( AV11Archivo, DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss") + " " + StringUtil.Trim( AV8Pgm) + ": " + AV9Texto + Environment.NewLine);
			}
			catch ( IOException )
			{
				// A log that cannot be written does not stop the program that logs.
			}
			catch ( UnauthorizedAccessException )
			{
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
			AV10Carpeta = "";
			AV11Archivo = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

}
