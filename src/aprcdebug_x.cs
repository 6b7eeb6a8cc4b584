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
	/// Loaded by name by prcdebug_x: same as prcdebugfile, into a log of its own, debug_x.log in
	/// the folder that the program setting LOGS names.
	/// </summary>
	public class aprcdebug_x : GXProcedure
	{
		private string AV2progName;
		private string AV3Text;
		private string AV10Carpeta;
		private string AV11Archivo;
		private string GXt_char1;

		public aprcdebug_x( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public aprcdebug_x( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_progName ,
							 string aP1_Text )
		{
			this.AV2progName = aP0_progName;
			this.AV3Text = aP1_Text;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10Carpeta;
			new prcgetparm(context ).execute( "LOGS", out  GXt_char1) ;
			AV10Carpeta = StringUtil.Trim( GXt_char1);
			AV11Archivo = Path.Combine( AV10Carpeta, "debug_x.log");
			try
			{
				File.AppendAllText( AV11Archivo, DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss") + " " + StringUtil.Trim( AV2progName) + ": " + AV3Text + Environment.NewLine);
			}
			catch ( IOException )
			{
			}
			catch ( UnauthorizedAccessException )
			{
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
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
