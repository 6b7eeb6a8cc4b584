/*
 * Turns a number into a fixed-width text of twelve digits by formatting it, trimming the spaces
 * and then prefixing zeros until twelve characters are reached.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Writes a RUC or document number as 12 digits, with leading zeros: 21234567001 gives
	/// "021234567001".
	/// </summary>
	public class numerica12string : GXProcedure
	{
		private long AV8Numero;
		private string AV9Texto;

		public numerica12string( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_Numero ,
							 out string aP1_Texto )
		{
			this.AV8Numero = aP0_Numero;
			this.AV9Texto = "" ;
			initialize();
			executePrivate();
			aP1_Texto=this.AV9Texto;
		}

		private void executePrivate( )
		{
			AV9Texto = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numero), 12, 0));
			// Trim drops the space padding Str adds, so 21234567001 becomes an 11-character text
			// and gets one zero.
			while ( StringUtil.Len( AV9Texto) < 12 )
			{
				AV9Texto = "0" + AV9Texto;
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
