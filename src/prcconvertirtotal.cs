using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Brings an amount in the invoice's currency into national currency (UYU): an amount in UYU
	/// is returned as it is, any other currency is multiplied by the invoice's exchange rate, so
	/// 100 USD at 39.5 gives 3950. A zero rate gives zero.
	/// </summary>
	public class prcconvertirtotal : GXProcedure
	{
		public prcconvertirtotal( IGxContext context )
		{
			this.context = context;
		}

		public void execute( decimal aP0_totalSinTransformar ,
							 string aP1_FETOTTpoMoneda ,
							 decimal aP2_FETOTTpoCambio ,
							 out decimal aP3_total )
		{
			this.AV8totalSinTransformar = aP0_totalSinTransformar;
			this.AV9FETOTTpoMoneda = aP1_FETOTTpoMoneda;
			this.AV10FETOTTpoCambio = aP2_FETOTTpoCambio;
			this.AV11total = 0 ;
			initialize();
			executePrivate();
			aP3_total=this.AV11total;
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9FETOTTpoMoneda, "UYU") == 0 )
			{
				AV11total = AV8totalSinTransformar;
			}
			else
			{
				AV11total = (decimal)(AV8totalSinTransformar*AV10FETOTTpoCambio);
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private decimal AV8totalSinTransformar ;
		private decimal AV10FETOTTpoCambio ;
		private decimal AV11total ;
		private string AV9FETOTTpoMoneda ;
	}

}
