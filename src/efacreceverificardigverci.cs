/*
 * Returns whether the text passes a check-digit rule. execute trims it, rejects lengths outside 2
 * to 8 and any non-digit, then recomputes the digit from the rest and compares it with the last
 * character. The parameterless constructor makes its own context and marks the run as main, so
 * cleanup closes the connections. The other constructor shares the caller's context and leaves
 * them open. executeUdp returns the same result directly.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Checks the last digit of a Uruguayan C.I. (digits only, up to 8): the digits before it,
	/// padded to 7 with leading zeros, are weighted 2,9,8,7,6,3,4; the check digit is what brings
	/// the sum to a multiple of 10. Example: 1234567 sums to 148, so 12345672 passes.
	/// </summary>
	public class efacreceverificardigverci : GXProcedure
	{
		public efacreceverificardigverci( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}
		public efacreceverificardigverci( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( string aP0_CI ,
							out bool aP1_Resultado )
		{
			this.AV8CI = aP0_CI;
			this.AV19Resultado = false ;
			initialize();
			executePrivate();
			aP1_Resultado=this.AV19Resultado;
		}
		public bool executeUdp( string aP0_CI )
		{
			execute(aP0_CI, out aP1_Resultado);
			return AV19Resultado ;
		}

		private void executePrivate( )
		{
			AV9Ci = StringUtil.Trim( AV8CI);
			// The result doubles as the gate for every later step, which runs only while it holds.
			// A single character leaves no digits to weigh.
			AV19Resultado = ( ( StringUtil.Len( AV9Ci) >= 2 ) && ( StringUtil.Len( AV9Ci) <= 8 ) );
			// Any character other than a digit fails the number.
			AV12i = 0;
			while ( AV19Resultado && ( AV12i < StringUtil.Len( AV9Ci) ) )
			{
				// Substring is 1-based, so the index moves before the read.
				AV12i = (short)(AV12i+1);
				AV11Digitch = StringUtil.Substring( AV9Ci, AV12i, 1);
				if ( ( StringUtil.StrCmp(AV11Digitch, "0") < 0 ) || ( StringUtil.StrCmp(AV11Digitch, "9") > 0 ) )
				{
					AV19Resultado = false;
				}
			}
			if ( AV19Resultado )
			{
				// Drops the check digit: "12" leaves "1", which is padded below to "0000001".
				AV10CiSinDig = StringUtil.Substring( AV9Ci, 1, StringUtil.Len( AV9Ci)-1);
				while ( StringUtil.Len( AV10CiSinDig) < 7 )
				{
					AV10CiSinDig = "0" + AV10CiSinDig;
				}
				AV16Multi[0] = 2;
				AV16Multi[1] = 9;
				AV16Multi[2] = 8;
				AV16Multi[3] = 7;
				AV16Multi[4] = 6;
				AV16Multi[5] = 3;
				AV16Multi[6] = 4;
				AV24Suma = 0;
				AV12i = 0;
				while ( AV12i < 7 )
				{
					AV12i = (short)(AV12i+1);
					AV11Digitch = StringUtil.Substring( AV10CiSinDig, AV12i, 1);
					// The sum is at most 9 times the weights' total of 39, that is 351, so a short
					// holds it.
					AV24Suma = (short)(AV24Suma+NumberUtil.Val( AV11Digitch, ".")*AV16Multi[AV12i-1]);
				}
				// The sum minus ten times its integer tenth: 148 gives 148 - 140 = 8.
				AV17Resto = (short)(AV24Suma-NumberUtil.Int( AV24Suma/ (decimal)(10))*10);
				// A remainder of 8 wants digit 2. A remainder of 0 must give 0, not 10, to compare
				// with a single digit.
				if ( AV17Resto != 0 )
				{
					AV27Xdig = (short)(10-AV17Resto);
				}
				else
				{
					AV27Xdig = 0;
				}
				if ( AV27Xdig != NumberUtil.Val( StringUtil.Substring( AV9Ci, StringUtil.Len( AV9Ci), 1), ".") )
				{
					AV19Resultado = false;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only a run that made its own context closes the connections.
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
			AV9Ci = "";
			AV10CiSinDig = "";
			AV11Digitch = "";
			AV16Multi = new short[7] ;
			context.Gx_err = 0;
		}

		private short AV12i ;
		private short AV24Suma ;
		private short[] AV16Multi ;
		private short AV17Resto ;
		private short AV27Xdig ;
		private string AV8CI ;
		private string AV9Ci ;
		private string AV10CiSinDig ;
		private string AV11Digitch ;
		private bool AV19Resultado ;
		private bool aP1_Resultado ;
	}

}
