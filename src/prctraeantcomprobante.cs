/*
 * Looks up the first row in the Default data store that matches a company, a document type and
 * number, issuer and receiver names, a receiver document, a branch code and two flags. It returns
 * that row's document number and series, or 0 and an empty string when no row matches. Each entry
 * point copies its arguments into instance fields, then calls initialize and then executePrivate.
 * initialize builds the one-element row buffers and the provider. executePrivate runs the query,
 * fills the two output fields and ends with cleanup. Callers read the results from those fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// The arguments, outputs and the current row's columns are all held in instance fields. One
	/// instance therefore serves one run at a time.
	/// </summary>
	public class prctraeantcomprobante : GXProcedure
	{
		/// <summary>
		/// A standalone instance creates and owns its context and loads the data stores into it.
		/// IsMain is set to true so that cleanup closes this context's connections when the run
		/// ends.
		/// </summary>
		public prctraeantcomprobante( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// A nested instance shares the caller's context and leaves IsMain false. Because of that,
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public prctraeantcomprobante( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the lookup on the calling thread. Both outputs are reset to 0 and an empty string
		/// before the run, so a caller never sees values from an earlier call.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
		                     short aP1_FEIDDocTipoCFE ,
		                     int aP2_FEIDDocNro ,
		                     string aP3_FEEmiRznSoc ,
		                     string aP4_FERecRznSocRecep ,
		                     string aP5_FERECDOCRECEP ,
		                     bool aP6_ComprobantesExternos ,
		                     short aP7_SucursalCodDgiSuc ,
		                     bool aP8_FEIDDOCIndCobPropia ,
		                     out int aP9_ANTFEIDDocNro ,
		                     out string aP10_ANTFEIDDocSerie )
		{
			this.AV9EmpresaId = aP0_EmpresaId;
			this.AV11FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
			this.AV12FEIDDocNro = aP2_FEIDDocNro;
			this.AV13FEEmiRznSoc = aP3_FEEmiRznSoc;
			this.AV14FERecRznSocRecep = aP4_FERecRznSocRecep;
			this.AV15FERECDOCRECEP = aP5_FERECDOCRECEP;
			this.AV16ComprobantesExternos = aP6_ComprobantesExternos;
			this.AV17SucursalCodDgiSuc = aP7_SucursalCodDgiSuc;
			this.AV18FEIDDOCIndCobPropia = aP8_FEIDDOCIndCobPropia;
			this.AV19ANTFEIDDocNro = 0 ;
			this.AV20ANTFEIDDocSerie = "" ;
			initialize();
			executePrivate();
			aP9_ANTFEIDDocNro=this.AV19ANTFEIDDocNro;
			aP10_ANTFEIDDocSerie=this.AV20ANTFEIDDocSerie;
		}

		/// <summary>
		/// Same flow as execute, but the series is the return value and only the number comes back
		/// through an out parameter. The assignment to aP10_ANTFEIDDocSerie below writes the field
		/// of that name, not a parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpresaId ,
		                          short aP1_FEIDDocTipoCFE ,
		                          int aP2_FEIDDocNro ,
		                          string aP3_FEEmiRznSoc ,
		                          string aP4_FERecRznSocRecep ,
		                          string aP5_FERECDOCRECEP ,
		                          bool aP6_ComprobantesExternos ,
		                          short aP7_SucursalCodDgiSuc ,
		                          bool aP8_FEIDDOCIndCobPropia ,
		                          out int aP9_ANTFEIDDocNro )
		{
			this.AV9EmpresaId = aP0_EmpresaId;
			this.AV11FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
			this.AV12FEIDDocNro = aP2_FEIDDocNro;
			this.AV13FEEmiRznSoc = aP3_FEEmiRznSoc;
			this.AV14FERecRznSocRecep = aP4_FERecRznSocRecep;
			this.AV15FERECDOCRECEP = aP5_FERECDOCRECEP;
			this.AV16ComprobantesExternos = aP6_ComprobantesExternos;
			this.AV17SucursalCodDgiSuc = aP7_SucursalCodDgiSuc;
			this.AV18FEIDDOCIndCobPropia = aP8_FEIDDOCIndCobPropia;
			this.AV19ANTFEIDDocNro = 0 ;
			this.AV20ANTFEIDDocSerie = "" ;
			initialize();
			executePrivate();
			aP9_ANTFEIDDocNro=this.AV19ANTFEIDDocNro;
			aP10_ANTFEIDDocSerie=this.AV20ANTFEIDDocSerie;
			return AV20ANTFEIDDocSerie ;
		}

		/// <summary>
		/// Copies the arguments into a fresh instance, which gets its own context, and hands that
		/// instance to the thread pool. The method then returns without waiting for the lookup.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
		                           short aP1_FEIDDocTipoCFE ,
		                           int aP2_FEIDDocNro ,
		                           string aP3_FEEmiRznSoc ,
		                           string aP4_FERecRznSocRecep ,
		                           string aP5_FERECDOCRECEP ,
		                           bool aP6_ComprobantesExternos ,
		                           short aP7_SucursalCodDgiSuc ,
		                           bool aP8_FEIDDOCIndCobPropia ,
		                           out int aP9_ANTFEIDDocNro ,
		                           out string aP10_ANTFEIDDocSerie )
		{
			prctraeantcomprobante objprctraeantcomprobante;
			objprctraeantcomprobante = new prctraeantcomprobante();
			objprctraeantcomprobante.AV9EmpresaId = aP0_EmpresaId;
			objprctraeantcomprobante.AV11FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
			objprctraeantcomprobante.AV12FEIDDocNro = aP2_FEIDDocNro;
			objprctraeantcomprobante.AV13FEEmiRznSoc = aP3_FEEmiRznSoc;
			objprctraeantcomprobante.AV14FERecRznSocRecep = aP4_FERecRznSocRecep;
			objprctraeantcomprobante.AV15FERECDOCRECEP = aP5_FERECDOCRECEP;
			objprctraeantcomprobante.AV16ComprobantesExternos = aP6_ComprobantesExternos;
			objprctraeantcomprobante.AV17SucursalCodDgiSuc = aP7_SucursalCodDgiSuc;
			objprctraeantcomprobante.AV18FEIDDOCIndCobPropia = aP8_FEIDDOCIndCobPropia;
			objprctraeantcomprobante.AV19ANTFEIDDocNro = 0 ;
			objprctraeantcomprobante.AV20ANTFEIDDocSerie = "" ;
			// The new instance's context must be configured from this one before initialize, since
			// initialize builds the provider on that context.
			objprctraeantcomprobante.context.SetSubmitInitialConfig(context);
			objprctraeantcomprobante.initialize();
			// executePrivateCatch, not executePrivate, is queued, so a failure in the background
			// run is caught and logged.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objprctraeantcomprobante);
			aP9_ANTFEIDDocNro=this.AV19ANTFEIDDocNro;
			aP10_ANTFEIDDocSerie=this.AV20ANTFEIDDocSerie;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prctraeantcomprobante)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log and does not rethrow it, because an exception
				// on a pool thread has no caller to receive it and, unhandled, ends the process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// initialize must already have run: it creates pr_default and the buffers that the loop
		/// below reads.
		/// </summary>
		void executePrivate( )
		{
			// Resets the outputs here too, so a run that finds no row reports 0 and an empty
			// string.
			AV19ANTFEIDDocNro = 0;
			AV20ANTFEIDDocSerie = "";
			// Registers the dynamic parameters for cursor 0. The list holds the input filters and
			// flags next to the row fields; before the first row is read, those row fields hold
			// the defaults set in initialize. The integer array is passed through unchanged.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV11FEIDDocTipoCFE ,
			                                     AV13FEEmiRznSoc ,
			                                     AV16ComprobantesExternos ,
			                                     AV17SucursalCodDgiSuc ,
			                                     AV18FEIDDOCIndCobPropia ,
			                                     A4FEIDDocTipoCFE ,
			                                     A15FEEMIRznSoc ,
			                                     A310FEFacturaEsExterna ,
			                                     A21FEEMICdgDGISucur ,
			                                     A519FEIDDOCIndCobPropia ,
			                                     A6FEIDDocNro ,
			                                     AV12FEIDDocNro ,
			                                     A28FERECRznSocRecep ,
			                                     AV14FERecRznSocRecep ,
			                                     A27FERECDocRecep ,
			                                     AV15FERECDOCRECEP ,
			                                     A14FEEMIRUCEmisor ,
			                                     AV9EmpresaId ,
			                                     A1EmpresaId } ,
			                                     new int[]{
			                                     2, 7, 10, 2, 10, 2, 10, 7, 10, 2, 10, 2, 10, 2, 10, 3, 10, 3, 7, 10, 7, 7, 10, 7, 4, 10, 4, 4
			                                     }
			});
			// Right-trims the receiver name and pads it with '%' to 150 characters. For example,
			// "ACME  " becomes "ACME" followed by 146 '%' characters. The padded value and the raw
			// value are both passed to the query.
			lV14FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV14FERecRznSocRecep), 150, "%");
			lV14FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV14FERecRznSocRecep), 150, "%");
			// The issuer name gets the same trim-and-pad treatment as the receiver name.
			lV13FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV13FEEmiRznSoc), 150, "%");
			// The order of these values must match the parameter order the cursor expects. Several
			// inputs appear more than once, some padded and some raw.
			pr_default.execute(0, new Object[] {AV9EmpresaId, AV12FEIDDocNro, lV14FERecRznSocRecep, AV16ComprobantesExternos, AV14FERecRznSocRecep, lV14FERecRznSocRecep, AV16ComprobantesExternos, AV14FERecRznSocRecep, AV14FERecRznSocRecep, AV15FERECDOCRECEP, AV16ComprobantesExternos, AV15FERECDOCRECEP, AV15FERECDOCRECEP, AV16ComprobantesExternos, AV15FERECDOCRECEP, AV15FERECDOCRECEP, AV11FEIDDocTipoCFE, lV13FEEmiRznSoc, AV17SucursalCodDgiSuc});
			// The loop ends when the cursor status is 101. Because of the break, its body runs at
			// most once, so only the first row returned is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-element buffers that the provider fills on
				// each fetch. Each value has a paired flag array with the n prefix.
				A1EmpresaId = P00AT2_A1EmpresaId[0];
				A519FEIDDOCIndCobPropia = P00AT2_A519FEIDDOCIndCobPropia[0];
				n519FEIDDOCIndCobPropia = P00AT2_n519FEIDDOCIndCobPropia[0];
				A21FEEMICdgDGISucur = P00AT2_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P00AT2_n21FEEMICdgDGISucur[0];
				A310FEFacturaEsExterna = P00AT2_A310FEFacturaEsExterna[0];
				n310FEFacturaEsExterna = P00AT2_n310FEFacturaEsExterna[0];
				A14FEEMIRUCEmisor = P00AT2_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P00AT2_n14FEEMIRUCEmisor[0];
				A27FERECDocRecep = P00AT2_A27FERECDocRecep[0];
				n27FERECDocRecep = P00AT2_n27FERECDocRecep[0];
				A28FERECRznSocRecep = P00AT2_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P00AT2_n28FERECRznSocRecep[0];
				A15FEEMIRznSoc = P00AT2_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P00AT2_n15FEEMIRznSoc[0];
				A6FEIDDocNro = P00AT2_A6FEIDDocNro[0];
				n6FEIDDocNro = P00AT2_n6FEIDDocNro[0];
				A4FEIDDocTipoCFE = P00AT2_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P00AT2_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P00AT2_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P00AT2_n5FEIDDocSerie[0];
				A7FEIDDocFchEmis = P00AT2_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P00AT2_n7FEIDDocFchEmis[0];
				A2FEFechaAlta = P00AT2_A2FEFechaAlta[0];
				A3FECabId = P00AT2_A3FECabId[0];
				// Only the row's document number and series become outputs. The other copied
				// columns are left in fields and not used further.
				AV19ANTFEIDDocNro = A6FEIDDocNro;
				AV20ANTFEIDDocSerie = A5FEIDDocSerie;
				/* Exiting from a For First loop. */
				break;
			}
			// Closes cursor 0 before cleanup, on both the found path and the not-found path.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate, so each run ends with exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections; a nested instance would otherwise
			// close its caller's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called before every run. It resets string fields and dates and allocates fresh
		/// one-element row buffers.
		/// </summary>
		public override void initialize( )
		{
			lV14FERecRznSocRecep = "";
			scmdbuf = "";
			lV13FEEmiRznSoc = "";
			A15FEEMIRznSoc = "";
			A28FERECRznSocRecep = "";
			A27FERECDocRecep = "";
			// Each buffer has exactly one slot, and every fetch overwrites index 0. The loop reads
			// only that index.
			P00AT2_A1EmpresaId = new long[1] ;
			P00AT2_A519FEIDDOCIndCobPropia = new short[1] ;
			P00AT2_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			P00AT2_A21FEEMICdgDGISucur = new short[1] ;
			P00AT2_n21FEEMICdgDGISucur = new bool[] {false} ;
			P00AT2_A310FEFacturaEsExterna = new short[1] ;
			P00AT2_n310FEFacturaEsExterna = new bool[] {false} ;
			P00AT2_A14FEEMIRUCEmisor = new long[1] ;
			P00AT2_n14FEEMIRUCEmisor = new bool[] {false} ;
			P00AT2_A27FERECDocRecep = new string[] {""} ;
			P00AT2_n27FERECDocRecep = new bool[] {false} ;
			P00AT2_A28FERECRznSocRecep = new string[] {""} ;
			P00AT2_n28FERECRznSocRecep = new bool[] {false} ;
			P00AT2_A15FEEMIRznSoc = new string[] {""} ;
			P00AT2_n15FEEMIRznSoc = new bool[] {false} ;
			P00AT2_A6FEIDDocNro = new int[1] ;
			P00AT2_n6FEIDDocNro = new bool[] {false} ;
			P00AT2_A4FEIDDocTipoCFE = new short[1] ;
			P00AT2_n4FEIDDocTipoCFE = new bool[] {false} ;
			P00AT2_A5FEIDDocSerie = new string[] {""} ;
			P00AT2_n5FEIDDocSerie = new bool[] {false} ;
			P00AT2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00AT2_n7FEIDDocFchEmis = new bool[] {false} ;
			P00AT2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00AT2_A3FECabId = new long[1] ;
			A5FEIDDocSerie = "";
			A7FEIDDocFchEmis = (DateTime)(DateTime.MinValue);
			A2FEFechaAlta = (DateTime)(DateTime.MinValue);
			// The provider is given the buffer arrays themselves, in this fixed order, and fills
			// them when rows are fetched. Reordering this list or the buffers would put values
			// into the wrong fields.
			pr_default = new DataStoreProvider(context, new prctraeantcomprobante__default(),
				new Object[][] {
					new Object[] {
					P00AT2_A1EmpresaId, P00AT2_A519FEIDDOCIndCobPropia, P00AT2_n519FEIDDOCIndCobPropia, P00AT2_A21FEEMICdgDGISucur, P00AT2_n21FEEMICdgDGISucur, P00AT2_A310FEFacturaEsExterna, P00AT2_n310FEFacturaEsExterna, P00AT2_A14FEEMIRUCEmisor, P00AT2_n14FEEMIRUCEmisor, P00AT2_A27FERECDocRecep,
					P00AT2_n27FERECDocRecep, P00AT2_A28FERECRznSocRecep, P00AT2_n28FERECRznSocRecep, P00AT2_A15FEEMIRznSoc, P00AT2_n15FEEMIRznSoc, P00AT2_A6FEIDDocNro, P00AT2_n6FEIDDocNro, P00AT2_A4FEIDDocTipoCFE, P00AT2_n4FEIDDocTipoCFE, P00AT2_A5FEIDDocSerie,
					P00AT2_n5FEIDDocSerie, P00AT2_A7FEIDDocFchEmis, P00AT2_n7FEIDDocFchEmis, P00AT2_A2FEFechaAlta, P00AT2_A3FECabId
					}
				}
			);
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields with the A prefix hold the columns of the row last read from cursor 0.
		/// </summary>
		short A4FEIDDocTipoCFE ;
		short A310FEFacturaEsExterna ;
		short A21FEEMICdgDGISucur ;
		short A519FEIDDOCIndCobPropia ;
		long A14FEEMIRUCEmisor ;
		long A1EmpresaId ;
		long A3FECabId ;
		/// <summary>
		/// Fields with the AV prefix hold the caller's arguments, and AV19 and AV20 hold the two
		/// results.
		/// </summary>
		short AV11FEIDDocTipoCFE ;
		short AV17SucursalCodDgiSuc ;
		int AV12FEIDDocNro ;
		int AV19ANTFEIDDocNro ;
		int A6FEIDDocNro ;
		long AV9EmpresaId ;
		String scmdbuf ;
		String A5FEIDDocSerie ;
		String AV20ANTFEIDDocSerie ;
		DateTime A7FEIDDocFchEmis ;
		DateTime A2FEFechaAlta ;
		bool AV18FEIDDOCIndCobPropia ;
		bool AV16ComprobantesExternos ;
		bool n519FEIDDOCIndCobPropia ;
		bool n21FEEMICdgDGISucur ;
		bool n310FEFacturaEsExterna ;
		bool n14FEEMIRUCEmisor ;
		bool n27FERECDocRecep ;
		bool n28FERECRznSocRecep ;
		bool n15FEEMIRznSoc ;
		bool n6FEIDDocNro ;
		bool n4FEIDDocTipoCFE ;
		bool n5FEIDDocSerie ;
		bool n7FEIDDocFchEmis ;
		string AV13FEEmiRznSoc ;
		string AV14FERecRznSocRecep ;
		string AV15FERECDOCRECEP ;
		/// <summary>
		/// Padded copies of the two name filters, built in executePrivate just before the query
		/// runs.
		/// </summary>
		string lV14FERecRznSocRecep ;
		string lV13FEEmiRznSoc ;
		string A15FEEMIRznSoc ;
		string A28FERECRznSocRecep ;
		string A27FERECDocRecep ;
		/// <summary>
		/// Field that executeUdp writes the series into.
		/// </summary>
		String aP10_ANTFEIDDocSerie ;
		int aP9_ANTFEIDDocNro ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers, each value paired with a flag array, that the provider writes
		/// into.
		/// </summary>
		long[] P00AT2_A1EmpresaId ;
		short[] P00AT2_A519FEIDDOCIndCobPropia ;
		bool[] P00AT2_n519FEIDDOCIndCobPropia ;
		short[] P00AT2_A21FEEMICdgDGISucur ;
		bool[] P00AT2_n21FEEMICdgDGISucur ;
		short[] P00AT2_A310FEFacturaEsExterna ;
		bool[] P00AT2_n310FEFacturaEsExterna ;
		long[] P00AT2_A14FEEMIRUCEmisor ;
		bool[] P00AT2_n14FEEMIRUCEmisor ;
		string[] P00AT2_A27FERECDocRecep ;
		bool[] P00AT2_n27FERECDocRecep ;
		string[] P00AT2_A28FERECRznSocRecep ;
		bool[] P00AT2_n28FERECRznSocRecep ;
		string[] P00AT2_A15FEEMIRznSoc ;
		bool[] P00AT2_n15FEEMIRznSoc ;
		int[] P00AT2_A6FEIDDocNro ;
		bool[] P00AT2_n6FEIDDocNro ;
		short[] P00AT2_A4FEIDDocTipoCFE ;
		bool[] P00AT2_n4FEIDDocTipoCFE ;
		string[] P00AT2_A5FEIDDocSerie ;
		bool[] P00AT2_n5FEIDDocSerie ;
		DateTime[] P00AT2_A7FEIDDocFchEmis ;
		bool[] P00AT2_n7FEIDDocFchEmis ;
		DateTime[] P00AT2_A2FEFechaAlta ;
		long[] P00AT2_A3FECabId ;
		/// <summary>
		/// Both stores are looked up in the constructors, but only pr_default is used to read rows.
		/// </summary>
		IGxDataStore dsCouldAPP ;
		IGxDataStore dsDefault ;
	}

}
