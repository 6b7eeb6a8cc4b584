/*
 * Formats a number as text, then left-pads it with zeros up to two characters.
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
	/// Writes a day or month number as two digits, with a leading zero: 3 gives "03".
	/// </summary>
	public class prcconvnumeroastring2d : GXProcedure
	{
		private short AV8Numero;
		private string AV9Texto;

		public prcconvnumeroastring2d( IGxContext context )
		{
			this.context = context;
		}

		public void execute( short aP0_Numero ,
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
			// Str right-aligns the number in four places and Trim drops the spaces, so 12 gives
			// "12" and 7 gives "7" before padding.
			AV9Texto = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Numero), 4, 0));
			// Texts of two or more characters are kept as they are: 123 stays "123" and -4 stays
			// "-4".
			while ( StringUtil.Len( AV9Texto) < 2 )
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
