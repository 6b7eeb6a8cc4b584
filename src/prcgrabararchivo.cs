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
	/// Writes a text file (UTF-8), replacing what it held. A failure comes back as error text.
	/// The callers build Windows paths: a backslash stands for this machine's separator.
	/// </summary>
	public class prcgrabararchivo : GXProcedure
	{
		private string AV8Archivo;
		private string AV9Texto;
		private string AV10ErrorMsg;
		private bool AV11Error;

		public prcgrabararchivo( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_Archivo ,
							 string aP1_Texto ,
							 out string aP2_ErrorMsg ,
							 out bool aP3_Error )
		{
			this.AV8Archivo = aP0_Archivo;
			this.AV9Texto = aP1_Texto;
			this.AV10ErrorMsg = "" ;
			this.AV11Error = false ;
			initialize();
			executePrivate();
			aP2_ErrorMsg=this.AV10ErrorMsg;
			aP3_Error=this.AV11Error;
		}

		private void executePrivate( )
		{
			try
			{
				File.WriteAllText( AV8Archivo.Replace('\\', Path.DirectorySeparatorChar), AV9Texto);
			}
			catch ( Exception e )
			{
				AV10ErrorMsg = "No se pudo grabar el archivo " + AV8Archivo + " : " + e.Message;
				AV11Error = true;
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
