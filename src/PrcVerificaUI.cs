/*
 * Decides whether an amount, converted to indexed units at the quote in force on a given date,
 * reaches a configured ceiling. It reads the "TOPE_UI" parameter through prcgetparm, takes the
 * newest UnidadesIndexadas row dated on or before the emission date through the one cursor defined
 * in prcverificaui__default, divides the total by that row's quote and compares the result with
 * the ceiling. execute and executeUdp run on the calling thread, while executeSubmit hands a new
 * instance to a thread-pool worker. initialize has to run before executePrivate because it builds
 * the data-store provider and the buffers the cursor fills.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	public class prcverificaui : GXProcedure
	{
		private short AV19GXLvl2;
		private decimal AV15total;
		private decimal AV11TopeUI;
		private decimal A187UIMontoCotizacion;
		private decimal AV13UIMontoCotizacion;
		private decimal AV14TotalUI;
		private string GXt_char1;
		private string scmdbuf;
		private DateTime AV12FEIDDocFchEmis;
		private DateTime A186UIFechaCotizacion;
		private bool AV16supera;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that getResults writes each fetched row into; initialize passes
		/// these same array instances to the DataStoreProvider, which is how executePrivate sees
		/// the row values.
		/// </summary>
		private DateTime[] P00052_A186UIFechaCotizacion;
		private decimal[] P00052_A187UIMontoCotizacion;
		private bool aP2_supera;

		public prcverificaui( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only when this instance built its own context, and cleanup uses it to
			// decide whether to close the connections.
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public prcverificaui( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_FEIDDocFchEmis ,
							 decimal aP1_total ,
							 out bool aP2_supera )
		{
			this.AV12FEIDDocFchEmis = aP0_FEIDDocFchEmis;
			this.AV15total = aP1_total;
			this.AV16supera = false ;
			initialize();
			executePrivate();
			aP2_supera=this.AV16supera;
		}

		public bool executeUdp( DateTime aP0_FEIDDocFchEmis ,
								decimal aP1_total )
		{
			this.AV12FEIDDocFchEmis = aP0_FEIDDocFchEmis;
			this.AV15total = aP1_total;
			this.AV16supera = false ;
			initialize();
			executePrivate();
			aP2_supera=this.AV16supera;
			return AV16supera ;
		}

		public void executeSubmit( DateTime aP0_FEIDDocFchEmis ,
								   decimal aP1_total ,
								   out bool aP2_supera )
		{
			prcverificaui objprcverificaui;
			objprcverificaui = new prcverificaui();
			objprcverificaui.AV12FEIDDocFchEmis = aP0_FEIDDocFchEmis;
			objprcverificaui.AV15total = aP1_total;
			objprcverificaui.AV16supera = false ;
			objprcverificaui.context.SetSubmitInitialConfig(context);
			objprcverificaui.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprcverificaui);
			aP2_supera=this.AV16supera;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcverificaui)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = "";
			// The ceiling comes back as text and is parsed with "." as the decimal separator, so
			// "10000.5" gives 10000.5.
			new prcgetparm(context ).execute( "TOPE_UI", out  GXt_char1) ;
			AV11TopeUI = NumberUtil.Val( GXt_char1, ".");
			// Stays 0 unless the cursor yields a row, which lets the code after the loop tell "no
			// quote found" apart from a quote of zero.
			AV19GXLvl2 = 0;
			/* Using cursor P00052 */
			pr_default.execute(0, new Object[] {AV12FEIDDocFchEmis});
			// Status 101 marks the end of the result set; with TOP 1 and the break below, the body
			// runs at most once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A186UIFechaCotizacion = P00052_A186UIFechaCotizacion[0];
				A187UIMontoCotizacion = P00052_A187UIMontoCotizacion[0];
				AV19GXLvl2 = 1;
				AV13UIMontoCotizacion = A187UIMontoCotizacion;
				// Guards the division: a zero quote leaves AV14TotalUI at its current value, which
				// is 0 on a freshly created instance.
				if ( AV13UIMontoCotizacion != Convert.ToDecimal( 0 ) )
				{
					// Example: a total of 550000 at a quote of 5.5 gives 100000 units.
					AV14TotalUI = AV15total / (decimal)(AV13UIMontoCotizacion);
				}
				break;
			}
			pr_default.close(0);
			// With no quote on or before the date, the amount counts as 0 units, so it reaches the
			// ceiling only when the ceiling is 0 or less.
			if ( AV19GXLvl2 == 0 )
			{
				AV13UIMontoCotizacion = 0;
				AV14TotalUI = 0;
			}
			// The comparison is inclusive: a total exactly equal to the ceiling (100000 against
			// 100000) sets supera to true.
			if ( AV14TotalUI >= AV11TopeUI )
			{
				AV16supera = true;
			}
			else
			{
				AV16supera = false;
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
			GXt_char1 = "";
			scmdbuf = "";
			// The buffers are created before the provider on the next statement, because the
			// provider is handed these exact arrays.
			P00052_A186UIFechaCotizacion = new DateTime[] {DateTime.MinValue} ;
			P00052_A187UIMontoCotizacion = new decimal[1] ;
			A186UIFechaCotizacion = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new prcverificaui__default(),
				new Object[][] {
					new Object[] {
					P00052_A186UIFechaCotizacion, P00052_A187UIMontoCotizacion
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	public class prcverificaui__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definition is built by the first call to getCursors and then
		/// shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00052;
				 prmP00052 = new Object[] {
				new Object[] {"@AV12FEIDDocFchEmis",SqlDbType.DateTime,8,0}
				};
				// The WHERE and ORDER BY DESC with TOP 1 pick the latest quote not after the
				// emission date; NOLOCK reads without taking shared locks, so rows from
				// uncommitted transactions can be seen.
				def= new CursorDef[] {
					new CursorDef("P00052", "SELECT TOP 1 [UIFechaCotizacion], [UIMontoCotizacion] FROM [UnidadesIndexadas] WITH (NOLOCK) WHERE [UIFechaCotizacion] <= @AV12FEIDDocFchEmis ORDER BY [UIFechaCotizacion] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00052,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (the date) fills buf[0] and column 2 (the amount) fills buf[1], in the
				// same order as the arrays registered in initialize.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The emission date is bound to the single @AV12FEIDDocFchEmis parameter.
					stmt.SetParameter(1, (DateTime)parms[0]);
					return;
			}
		}
	}

}
