/*
 * Processes one electronic invoice header, identified by company, registration date and header id,
 * then optionally builds and sends the envelopes for it. Two configuration parameters read through
 * prcgetparm decide whether the envelope steps run. The header is read through cursor P001X2,
 * whose fetched columns land in the single-element arrays bound in initialize. procesarcfe is
 * called only when the header's state is null, blank or "PF". Envelope generation commits after
 * each of its two calls, and sending uses the envelope id that generation produces.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class prcgenerarcfe : GXProcedure
	{
		public prcgenerarcfe( )
		{
			// Only this constructor makes a context of its own, so cleanup closes connections only
			// for such main instances.
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}
		public prcgenerarcfe( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			initialize();
			executePrivate();
		}
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId )
		{
			prcgenerarcfe objprcgenerarcfe;
			objprcgenerarcfe = new prcgenerarcfe();
			objprcgenerarcfe.AV8EmpresaId = aP0_EmpresaId;
			objprcgenerarcfe.AV9FEFechaAlta = aP1_FEFechaAlta;
			objprcgenerarcfe.AV10FECabId = aP2_FECabId;
			objprcgenerarcfe.context.SetSubmitInitialConfig(context);
			objprcgenerarcfe.initialize();
			// The call returns at once; the new instance runs on a pool thread with its context
			// configured from the caller's.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objprcgenerarcfe);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcgenerarcfe)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and not rethrown because the queuing caller cannot observe
				// it, and left unhandled on the pool thread it would end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_char1 = "";
			new prcgetparm(context ).execute(  "GENERAR_SOBRE_AL_FIRMAR", out  GXt_char1) ;
			// Each parameter string is parsed as a number, and only the value 1 turns its step on.
			AV14generarSobreAlFirmar = (short)(NumberUtil.Val( GXt_char1, "."));
			GXt_char1 = "";
			new prcgetparm(context ).execute(  "ENVIAR_SOBRE_AL_FIRMAR", out  GXt_char1) ;
			AV15enviarSobreAlFirmar = (short)(NumberUtil.Val( GXt_char1, "."));
			// The three inputs are written to the debug log, tagged with the program name set in
			// initialize.
			new prcdebugfile(context ).execute(  AV18Pgmname,  StringUtil.Str( (decimal)(AV8EmpresaId), 18, 0)) ;
			new prcdebugfile(context ).execute(  AV18Pgmname,  context.localUtil.DToC( AV9FEFechaAlta, 2, "/")) ;
			new prcdebugfile(context ).execute(  AV18Pgmname,  StringUtil.Str( (decimal)(AV10FECabId), 15, 0)) ;
			/* Using cursor P001X2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			// 101 is the status the loop treats as the end of rows; if the first fetch already
			// reports it, no header is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A310FEFacturaEsExterna = P001X2_A310FEFacturaEsExterna[0];
				n310FEFacturaEsExterna = P001X2_n310FEFacturaEsExterna[0];
				A3FECabId = P001X2_A3FECabId[0];
				A2FEFechaAlta = P001X2_A2FEFechaAlta[0];
				A1EmpresaId = P001X2_A1EmpresaId[0];
				A103FECabEstadoFactura = P001X2_A103FECabEstadoFactura[0];
				n103FECabEstadoFactura = P001X2_n103FECabEstadoFactura[0];
				// The n-prefixed flag is set when the state column is null; a null, blank or "PF"
				// state sends the header to processing, and any other state leaves it untouched.
				if ( n103FECabEstadoFactura || ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "PF") == 0 ) ) || (String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura))) )
				{
					new prcdebugfile(context ).execute( AV18Pgmname, "Procesar CFE") ;
					GXt_char1 = AV11FECabEstadoFactura;
					// procesarcfe writes the resulting state into AV11FECabEstadoFactura through
					// the temporary GXt_char1.
					new procesarcfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
					AV11FECabEstadoFactura = GXt_char1;
				}
				// The unconditional break limits the loop to the first fetched row, so at most one
				// header is processed per call.
				if (true) break;
			}
			// The cursor is closed before the envelope steps, whether or not a row was found.
			pr_default.close(0);
			if ( AV14generarSobreAlFirmar == 1 )
			{
				GXt_int2 = AV12sobreId;
				new prcgenerarsobre(context ).execute( AV8EmpresaId, AV9FEFechaAlta, AV10FECabId, out  GXt_int2) ;
				AV12sobreId = GXt_int2;
				// Committing after each generator makes the first envelope durable even if the
				// second call fails.
				context.CommitDataStores("prcGenerarCFE");
				GXt_int2 = AV13sobreEEId;
				new prcgenerarsobreee(context ).execute( AV8EmpresaId, AV9FEFechaAlta, AV10FECabId, out  GXt_int2) ;
				AV13sobreEEId = GXt_int2;
				context.CommitDataStores("prcGenerarCFE");
			}
			if ( AV15enviarSobreAlFirmar == 1 )
			{
				// When generation is off, AV12sobreId is not assigned in this call, so the send
				// uses whatever value the field already holds.
				new prcenviarsobre(context ).execute(  AV8EmpresaId,  AV12sobreId) ;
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
			AV18Pgmname = "";
			scmdbuf = "";
			P001X2_A310FEFacturaEsExterna = new short[1] ;
			P001X2_n310FEFacturaEsExterna = new bool[] {false} ;
			P001X2_A3FECabId = new long[1] ;
			P001X2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001X2_A1EmpresaId = new long[1] ;
			P001X2_A103FECabEstadoFactura = new string[] {""} ;
			P001X2_n103FECabEstadoFactura = new bool[] {false} ;
			A2FEFechaAlta = DateTime.MinValue;
			A103FECabEstadoFactura = "";
			AV11FECabEstadoFactura = "";
			GXt_char1 = "";
			// Cursor 0 writes each fetched row into index 0 of these arrays, and the loop then
			// copies them into the A-prefixed fields.
			pr_default = new DataStoreProvider(context, new prcgenerarcfe__default(),
				new Object[][] {
					new Object[] {
					P001X2_A310FEFacturaEsExterna, P001X2_n310FEFacturaEsExterna, P001X2_A3FECabId, P001X2_A2FEFechaAlta, P001X2_A1EmpresaId, P001X2_A103FECabEstadoFactura, P001X2_n103FECabEstadoFactura
					}
				}
			);
			// This name tags every debug line written by executePrivate.
			AV18Pgmname = "prcGenerarCFE";
			/* GeneXus formulas. */
			AV18Pgmname = "prcGenerarCFE";
			context.Gx_err = 0;
		}

		private short AV14generarSobreAlFirmar ;
		private short AV15enviarSobreAlFirmar ;
		private short A310FEFacturaEsExterna ;
		private long AV8EmpresaId ;
		private long AV10FECabId ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long AV12sobreId ;
		private long AV13sobreEEId ;
		private long GXt_int2 ;
		private string AV18Pgmname ;
		private string scmdbuf ;
		private string A103FECabEstadoFactura ;
		private string AV11FECabEstadoFactura ;
		private string GXt_char1 ;
		private DateTime AV9FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private bool n310FEFacturaEsExterna ;
		private bool n103FECabEstadoFactura ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P001X2_A310FEFacturaEsExterna ;
		private bool[] P001X2_n310FEFacturaEsExterna ;
		private long[] P001X2_A3FECabId ;
		private DateTime[] P001X2_A2FEFechaAlta ;
		private long[] P001X2_A1EmpresaId ;
		private string[] P001X2_A103FECabEstadoFactura ;
		private bool[] P001X2_n103FECabEstadoFactura ;
	}

}
