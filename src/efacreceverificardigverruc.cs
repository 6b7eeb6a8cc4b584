/*
 * Checks whether a numeric tax id carries a valid modulo-11 check digit and returns the answer
 * through execute's out parameter. The number is first turned into text by numerica12string. The
 * first eleven characters are weighted and summed, and the digit expected from the remainder is
 * compared with the twelfth character. Text whose first eleven characters do not reach a length of
 * eleven is rejected without computing a digit.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class efacreceverificardigverruc : GXProcedure
	{
		public efacreceverificardigverruc( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Only an instance built this way owns its connections, so cleanup closes them only
			// when IsMain is true.
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}
		public efacreceverificardigverruc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( long aP0_RucNum ,
							out bool aP1_Resultado )
		{
			this.AV21RucNum = aP0_RucNum;
			this.AV19Resultado = false ;
			initialize();
			executePrivate();
			aP1_Resultado=this.AV19Resultado;
		}
		public bool executeUdp( long aP0_RucNum )
		{
			// The field aP1_Resultado only receives the out argument; the value returned is read
			// from AV19Resultado.
			execute(aP0_RucNum, out aP1_Resultado);
			return AV19Resultado ;
		}
		public void executeSubmit( long aP0_RucNum ,
								  out bool aP1_Resultado )
		{
			efacreceverificardigverruc objefacreceverificardigverruc;
			objefacreceverificardigverruc = new efacreceverificardigverruc();
			objefacreceverificardigverruc.AV21RucNum = aP0_RucNum;
			objefacreceverificardigverruc.AV19Resultado = false ;
			objefacreceverificardigverruc.context.SetSubmitInitialConfig(context);
			objefacreceverificardigverruc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objefacreceverificardigverruc);
			aP1_Resultado=this.AV19Resultado;
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((efacreceverificardigverruc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV20Ruc;
			new numerica12string(context ).execute(  AV21RucNum, out  GXt_char1) ;
			AV20Ruc = GXt_char1;
			AV22RucSinDig = StringUtil.Substring( AV20Ruc, 1, 11);
			AV15MAx = 11;
			if ( StringUtil.Len( AV22RucSinDig) == AV15MAx )
			{
				AV12i = 0;
				AV24Suma = 0;
				// Weights by 1-based position, left to right, are 4,3,2,9,8,7,6,5,4,3,2; element
				// 11 of the twelve-slot array is not used.
				AV16Multi[10] = 2;
				AV16Multi[9] = 3;
				AV16Multi[8] = 4;
				AV16Multi[7] = 5;
				AV16Multi[6] = 6;
				AV16Multi[5] = 7;
				AV16Multi[4] = 8;
				AV16Multi[3] = 9;
				AV16Multi[2] = 2;
				AV16Multi[1] = 3;
				AV16Multi[0] = 4;
				while ( AV12i < 11 )
				{
					AV12i = (short)(AV12i+1);
					AV11Digitch = StringUtil.Substring( AV22RucSinDig, AV12i, 1);
					// Position i uses weight AV16Multi[i-1]; the largest possible sum is 9 times
					// the weight total of 53, which is 477, so the short accumulator cannot
					// overflow.
					AV18Resul = (short)(NumberUtil.Val( AV11Digitch, ".")*AV16Multi[AV12i-1]);
					AV24Suma = (short)(AV24Suma+AV18Resul);
				}
				// The quotient and remainder give Suma mod 11: for a sum of 105 the quotient is 9
				// and the remainder 6, so the expected digit is 11-6=5; a remainder of 0 gives
				// digit 0.
				AV10Cociente = (short)(NumberUtil.Int( (long)(AV24Suma/ (decimal)(11))));
				AV17Resto = (short)(AV24Suma-AV10Cociente*11);
				if ( AV17Resto != 0 )
				{
					AV27Xdig = (short)(11-AV17Resto);
				}
				else
				{
					AV27Xdig = AV17Resto;
				}
				if ( AV27Xdig == 11 )
				{
					AV19Resultado = true;
					AV27Xdig = 0;
				}
				// A remainder of 1 yields 10, which cannot be written as a single digit, so such a
				// number is rejected.
				if ( AV27Xdig == 10 )
				{
					AV19Resultado = false;
				}
				if ( AV27Xdig < 10 )
				{
					AV19Resultado = true;
				}
			}
			else
			{
				AV19Resultado = false;
			}
			if ( AV19Resultado )
			{
				// The result stays true only if the computed digit equals the value of the twelfth
				// character.
				if ( AV27Xdig != NumberUtil.Val( StringUtil.Substring( AV20Ruc, 12, 1), ".") )
				{
					AV19Resultado = false;
				}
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
			/* GeneXus formulas. */
			AV20Ruc = "";
			/* Local Variables */
			GXt_char1 = "";
			AV22RucSinDig = "";
			AV16Multi = new short[12] ;
			AV11Digitch = "";
			context.Gx_err = 0;
		}

		private short AV15MAx ;
		private short AV12i ;
		private short AV24Suma ;
		private short[] AV16Multi ;
		private short AV18Resul ;
		private short AV10Cociente ;
		private short AV17Resto ;
		private short AV27Xdig ;
		private long AV21RucNum ;
		private string GXt_char1 ;
		private string AV22RucSinDig ;
		private string AV11Digitch ;
		private bool AV19Resultado ;
		private string AV20Ruc ;
		private bool aP1_Resultado ;
	}

}
