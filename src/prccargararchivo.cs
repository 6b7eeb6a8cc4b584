/*
 * Loads a whole file into a string with File.ReadAllText. Any failure is reported through an error
 * flag and a message instead of a thrown exception.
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
	/// Reads a text file whole. A failure gives an empty text and the error text.
	/// </summary>
	public class prccargararchivo : GXProcedure
	{
		private string AV8Archivo;
		private string AV9Texto;
		private string AV10ErrorMsg;
		private bool AV11Error;

		public prccargararchivo( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_Archivo ,
							 out string aP1_Texto ,
							 out string aP2_ErrorMsg ,
							 out bool aP3_Error )
		{
			this.AV8Archivo = aP0_Archivo;
			this.AV9Texto = "" ;
			this.AV10ErrorMsg = "" ;
			this.AV11Error = false ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV9Texto;
			aP2_ErrorMsg=this.AV10ErrorMsg;
			aP3_Error=this.AV11Error;
		}

		private void executePrivate( )
		{
			try
			{
				// File.ReadAllText detects a byte order mark and otherwise reads UTF-8. Any
				// exception, such as a missing file or denied access, lands in the catch below.
				AV9Texto = File.ReadAllText( AV8Archivo);
			}
			catch ( Exception e )
			{
				// On failure the text stays empty, and the message joins the path with the
				// exception's own message.
				AV10ErrorMsg = "No se pudo leer el archivo " + AV8Archivo + " : " + e.Message;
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
