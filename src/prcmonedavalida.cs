using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Checks the form of an invoice's currency code: the CFE carries an ISO 4217 code, three
	/// capital letters such as UYU or USD. The output is the error flag of the check, so true means
	/// the code is not valid (blank, another length, or other characters).
	/// </summary>
	public class prcmonedavalida : GXProcedure
	{
		public prcmonedavalida( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_FETOTTpoMoneda ,
							 out bool aP1_error )
		{
			this.AV8FETOTTpoMoneda = aP0_FETOTTpoMoneda;
			this.AV9error = false ;
			initialize();
			executePrivate();
			aP1_error=this.AV9error;
		}

		private void executePrivate( )
		{
			AV9error = false;
			AV8FETOTTpoMoneda = StringUtil.RTrim( AV8FETOTTpoMoneda);
			if ( StringUtil.Len( AV8FETOTTpoMoneda) != 3 )
			{
				AV9error = true;
			}
			else
			{
				AV10i = 1;
				while ( AV10i <= 3 )
				{
					AV11letra = StringUtil.Substring( AV8FETOTTpoMoneda, AV10i, 1);
					if ( ( StringUtil.StrCmp(AV11letra, "A") < 0 ) || ( StringUtil.StrCmp(AV11letra, "Z") > 0 ) )
					{
						AV9error = true;
					}
					AV10i = (short)(AV10i+1);
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			AV11letra = "";
			context.Gx_err = 0;
		}

		private short AV10i ;
		private bool AV9error ;
		private string AV8FETOTTpoMoneda ;
		private string AV11letra ;
	}

}
