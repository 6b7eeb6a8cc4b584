/*
 * Sends one stored envelope of a company to a web service and records what came back.
 * executePrivate first runs S12109. When the SINCRONIZARCOMPRESPALDO parameter is "1", S12109
 * blocks the send if any FEFactura row of the envelope is not yet synchronized. Otherwise the
 * Sobre row is read only if it is unsent and in state 'PE'. Its XML is posted through
 * calldgiwebservice and the reply is parsed into an SdtACKSobre; on "AS" or "BS" the envelope
 * state is updated, and S1191 stores new rejection reasons. prcupdatesobre then saves the request,
 * reply and outcome, cleanup commits, and prcenviarsobre__default holds the four SQL statements,
 * indexed 0 to 3, that pr_default runs.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose inputs are held in fields; initialize must run before executePrivate
	/// because it builds pr_default and the result buffers that the cursors fill.
	/// </summary>
	[XmlSerializerFormat]
	public class prcenviarsobre : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public prcenviarsobre( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Nested entry: shares the caller's context; IsMain is false, so cleanup commits but
		/// leaves the connections open.
		/// </summary>
		public prcenviarsobre( IGxContext context )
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
		/// Synchronous call: stores the company and envelope ids, builds the cursors, then runs the
		/// send on the caller's thread.
		/// </summary>
		public void execute( long aP0_EmpresaID ,
							long aP1_SobreId )
		{
			this.AV9EmpresaID = aP0_EmpresaID;
			this.AV11SobreId = aP1_SobreId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous call: a fresh instance with its own context, configured from this one
		/// through SetSubmitInitialConfig, is initialized here and run on a thread-pool thread;
		/// this method returns before the send happens and reports nothing back.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaID ,
								  long aP1_SobreId )
		{
			prcenviarsobre objprcenviarsobre;
			objprcenviarsobre = new prcenviarsobre();
			objprcenviarsobre.AV9EmpresaID = aP0_EmpresaID;
			objprcenviarsobre.AV11SobreId = aP1_SobreId;
			objprcenviarsobre.context.SetSubmitInitialConfig(context);
			objprcenviarsobre.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objprcenviarsobre);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcenviarsobre)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under "Design" and not rethrown on
				// the pool thread, where it would be unhandled and end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Logs the attempt under the program name before any check, so an attempt is recorded
			// even when the send is then blocked.
			new prcdebugfile3(context ).execute(  AV39Pgmname, "Intentado enviar Sobre con id " + StringUtil.Str( (decimal)(AV11SobreId), 10, 0));
			/* Execute user subroutine: 'VALIDARSINCRONIZACOMPRESPALDO' */
			S12109 ();
			// When a routine asks to stop, cleanup still runs so the data stores are committed
			// and, for a standalone call, connections closed.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// False only when S12109 found an unsynchronized FEFactura row; in that case nothing
			// is sent.
			if ( AV28ComSincronizado )
			{
				new prcconsultarsobre(context ).execute(  AV9EmpresaID,  AV11SobreId) ;
				AV24FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
				/* Using cursor P00092 */
				pr_default.execute(0, new Object[] {AV9EmpresaID, AV11SobreId});
				// Cursor 0 matches only an unsent envelope in state 'PE'; when none matches, the
				// body never runs and neither the service nor prcupdatesobre is called. The break
				// at the end limits the work to the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A210SobreEstado = P00092_A210SobreEstado[0];
					A202SobreEnviado = P00092_A202SobreEnviado[0];
					A157SobreId = P00092_A157SobreId[0];
					n157SobreId = P00092_n157SobreId[0];
					A1EmpresaId = P00092_A1EmpresaId[0];
					A195SobreXMLGenerado = P00092_A195SobreXMLGenerado[0];
					new prcdebugfile3(context ).execute(  AV39Pgmname, "El sobre esta en pendiente de Envio " + StringUtil.Str( (decimal)(A157SobreId), 10, 0));
					AV13ACKSobre = new SdtACKSobre(context);
					AV20newline = "\r";
					AV21empty = "";
					// Only carriage returns are removed: "<a>\r\n</a>" becomes "<a>\n</a>"; line
					// feeds stay, and the stripped text is both what is sent and what
					// prcupdatesobre stores.
					AV30SobreXMLGenerado = StringUtil.StringReplace( A195SobreXMLGenerado, AV20newline, AV21empty);
					AV15WS_eFacturaData.gxTpr_Xmldata = AV30SobreXMLGenerado;
					// GXt_boolean1 carries the out flag of the call back into AV23error.
					GXt_boolean1 = AV23error;
					new calldgiwebservice(context ).execute(  AV9EmpresaID,  1,  AV15WS_eFacturaData, out  AV16WS_eFacturaDataResult, out  AV22errormsg, out  GXt_boolean1) ;
					AV23error = GXt_boolean1;
					// The reply text is kept for logging and storage even when the call reported
					// an error; it is cleared further down in that case.
					AV31SobreRespuestaDGI = AV16WS_eFacturaDataResult.gxTpr_Xmldata;
					new prcdebugfile4(context ).execute(  AV39Pgmname, "El sobre con Id " + StringUtil.Str( (decimal)(A157SobreId), 10, 0) + " se intento enviar");
					new prcdebugfile4(context ).execute(  AV39Pgmname, "la respuesta del servicio es : " + AV31SobreRespuestaDGI);
					if ( ! AV23error )
					{
						new prcdebugfile3(context ).execute(  AV39Pgmname, "Se intenta recuperar la respuesta " + StringUtil.Str( (decimal)(A157SobreId), 10, 0));
						// A reply that cannot be parsed does not stop the procedure: the exception
						// text, the reply and the sent XML are combined into AV22errormsg and
						// logged, and processing continues.
						try
						{
							((GxUserType)AV13ACKSobre).FromXml(AV16WS_eFacturaDataResult.gxTpr_Xmldata, "");
							new prcdebugfile5(context ).execute(  AV39Pgmname, "Respuesta recuperada " + ((GxUserType)AV13ACKSobre).ToXml(false, true, "ACKSobre", "http://cfe.dgi.gub.uy"));
						}
						catch ( Exception ex )
						{
							AV22errormsg = ex.ToString();
							AV22errormsg = "Respuesta no valida : " + AV16WS_eFacturaDataResult.gxTpr_Xmldata + StringUtil.NewLine( ) + " Descripción : " + AV22errormsg + " para la entrada : " + AV15WS_eFacturaData.gxTpr_Xmldata;
							new prcdebugfile5(context ).execute(  AV39Pgmname, "Error " + AV22errormsg);
						}
					}
					// AV13ACKSobre is recreated for each row, so when the service call failed its
					// state is empty and neither the "AS" nor the "BS" branch runs.
					if ( StringUtil.StrCmp(AV13ACKSobre.gxTpr_Detalle.gxTpr_Estado, "AS") == 0 )
					{
						new prcdebugfile3(context ).execute(  AV39Pgmname, "El sobre fue aceptado");
						// The stored state becomes "CT" here, while "AS" is what goes to
						// prcupdatesobre below.
						new prccfeactualizasobreestado(context ).execute(  A1EmpresaId,  A157SobreId,  "CT") ;
						AV32SobreIdReceptor = AV13ACKSobre.gxTpr_Caratula.gxTpr_Idreceptor;
						AV33SobreConsultaParm = AV13ACKSobre.gxTpr_Detalle.gxTpr_Paramconsulta.gxTpr_Token;
						GXt_dtime2 = AV34SobreConsultaFechaHora;
						new prcstringdgiafecha(context ).execute(  AV13ACKSobre.gxTpr_Detalle.gxTpr_Paramconsulta.gxTpr_Fechahora, out  GXt_dtime2) ;
						AV34SobreConsultaFechaHora = GXt_dtime2;
						// The sent flag and "AS" state are passed on only when a non-blank query
						// token came back; with a blank token they stay 0 and empty.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV33SobreConsultaParm))) )
						{
							AV35SobreEnviado = 1;
							AV36SobreEstado = "AS";
						}
					}
					if ( StringUtil.StrCmp(AV13ACKSobre.gxTpr_Detalle.gxTpr_Estado, "BS") == 0 )
					{
						new prcdebugfile3(context ).execute(  AV39Pgmname, "El sobre fue rechazado");
						// A rejected envelope is marked sent with state "BS", and its rejection
						// reasons are then stored by S1191.
						new prccfeactualizasobreestado(context ).execute(  A1EmpresaId,  A157SobreId,  "BS") ;
						AV35SobreEnviado = 1;
						AV36SobreEstado = "BS";
						/* Execute user subroutine: 'AJUSTARRECHAZOSDGI' */
						S1191 ();
						if ( returnInSub )
						{
							// Cursor 0 is still open inside the loop, so it is closed before
							// cleanup on this early exit.
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					// On a failed call the stored reply is blanked and the error text is passed as
					// the web service error instead.
					if ( AV23error )
					{
						AV31SobreRespuestaDGI = "";
						AV19SobreErrorWS = AV22errormsg;
					}
					// Called once a row was read, with "ENV" and the ids given to execute, which
					// equal the row's keys because cursor 0 filters on them; values not set by a
					// branch go with their initial ones.
					new prcupdatesobre(context ).execute(  AV9EmpresaID,  AV11SobreId,  "ENV",  AV30SobreXMLGenerado,  AV31SobreRespuestaDGI,  AV32SobreIdReceptor,  AV33SobreConsultaParm,  AV34SobreConsultaFechaHora,  AV35SobreEnviado,  AV36SobreEstado,  AV19SobreErrorWS) ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// The message names the FECabId of the unsynchronized row found by S12109 together
				// with the envelope id.
				GX_msglist.addItem("El Comp." + StringUtil.Trim( StringUtil.Str( (decimal)(AV29FECabID), 15, 0)) + " No esta sincronizado para el sobre : " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11SobreId), 10, 0)));
			}
			cleanup();
		}

		/// <summary>
		/// Stores the rejection reasons of the ACK: for each reason in the 1-based Motivosrechazo
		/// collection, cursor 1 looks for a SobreRechazoDGI row with the same company, envelope and
		/// reason, and cursor 2 inserts one only when none exists. With reasons A and B where A is
		/// already stored, only B is inserted, so a repeat run adds no duplicates.
		/// </summary>
		protected void S1191( )
		{
			/* 'AJUSTARRECHAZOSDGI' Routine */
			AV41GXV1 = 1;
			while ( AV41GXV1 <= AV13ACKSobre.gxTpr_Detalle.gxTpr_Motivosrechazo.Count )
			{
				AV12ACKMotivosRechazoCF = ((SdtACKMotivosRechazoCF)AV13ACKSobre.gxTpr_Detalle.gxTpr_Motivosrechazo.Item(AV41GXV1));
				// Reset per reason; set to 1 when cursor 1 returns a row, marking the reason as
				// already stored.
				AV42GXLvl93 = 0;
				/* Using cursor P00093 */
				pr_default.execute(1, new Object[] {AV9EmpresaID, AV11SobreId, AV12ACKMotivosRechazoCF.gxTpr_Motivo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A205SobreMotivo = P00093_A205SobreMotivo[0];
					A157SobreId = P00093_A157SobreId[0];
					n157SobreId = P00093_n157SobreId[0];
					A1EmpresaId = P00093_A1EmpresaId[0];
					AV42GXLvl93 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV42GXLvl93 == 0 )
				{
					// Keys come from the procedure inputs and the null flag is cleared, so
					// setParameters sends a real SobreId.
					A1EmpresaId = AV9EmpresaID;
					A157SobreId = AV11SobreId;
					n157SobreId = false;
					A205SobreMotivo = AV12ACKMotivosRechazoCF.gxTpr_Motivo;
					A206SobreGlosa = AV12ACKMotivosRechazoCF.gxTpr_Glosa;
					/* Using cursor P00094 */
					pr_default.execute(2, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo, A206SobreGlosa});
					pr_default.close(2);
					// Marks SobreRechazoDGI as updated for the smart cache after the insert.
					dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI") ;
					// Status 1 from the insert sets Gx_err and the GXM_noupdate message; the loop
					// carries on with the next reason either way.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV41GXV1 = (int)(AV41GXV1+1);
			}
		}

		/// <summary>
		/// Decides whether the envelope may be sent. It starts as allowed with AV29FECabID at 0;
		/// only when parameter SINCRONIZARCOMPRESPALDO equals "1" does cursor 3 fetch the first
		/// FEFactura row of the envelope whose synchronization flag is 0, and finding one blocks
		/// the send and records that row's FECabId. Any other value, including empty, skips the
		/// check.
		/// </summary>
		protected void S12109( )
		{
			/* 'VALIDARSINCRONIZACOMPRESPALDO' Routine */
			AV28ComSincronizado = true;
			GXt_char3 = AV27SincronizarComRespaldo;
			new prcgetparm(context ).execute(  "SINCRONIZARCOMPRESPALDO", out  GXt_char3) ;
			AV27SincronizarComRespaldo = GXt_char3;
			AV29FECabID = 0;
			if ( StringUtil.StrCmp(AV27SincronizarComRespaldo, "1") == 0 )
			{
				/* Using cursor P00095 */
				pr_default.execute(3, new Object[] {AV9EmpresaID, AV11SobreId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A493FEFacturaSincornizadaInstalaci = P00095_A493FEFacturaSincornizadaInstalaci[0];
					n493FEFacturaSincornizadaInstalaci = P00095_n493FEFacturaSincornizadaInstalaci[0];
					A157SobreId = P00095_A157SobreId[0];
					n157SobreId = P00095_n157SobreId[0];
					A1EmpresaId = P00095_A1EmpresaId[0];
					A3FECabId = P00095_A3FECabId[0];
					A2FEFechaAlta = P00095_A2FEFechaAlta[0];
					AV28ComSincronizado = false;
					AV29FECabID = A3FECabId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Commits under the name "prcEnviarSobre", which makes the inserts of S1191 durable, then
		/// closes connections only for a standalone call.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores("prcEnviarSobre");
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


		/// <summary>
		/// Resets the working fields and binds one set of single-element arrays per cursor to
		/// pr_default; the order of each set must match the buf indexes used by getResults, and
		/// cursor 2 has an empty set because the insert returns no rows.
		/// </summary>
		public override void initialize( )
		{
			AV39Pgmname = "";
			AV24FechaHoraActual = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00092_A210SobreEstado = new string[] {""} ;
			P00092_A202SobreEnviado = new short[1] ;
			P00092_A157SobreId = new long[1] ;
			P00092_n157SobreId = new bool[] {false} ;
			P00092_A1EmpresaId = new long[1] ;
			P00092_A195SobreXMLGenerado = new string[] {""} ;
			A210SobreEstado = "";
			A195SobreXMLGenerado = "";
			AV13ACKSobre = new SdtACKSobre(context);
			AV20newline = "";
			AV21empty = "";
			AV30SobreXMLGenerado = "";
			AV15WS_eFacturaData = new SdtWS_eFacturaData(context);
			AV16WS_eFacturaDataResult = new SdtWS_eFacturaData(context);
			AV22errormsg = "";
			AV31SobreRespuestaDGI = "";
			AV33SobreConsultaParm = "";
			AV34SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV36SobreEstado = "";
			AV19SobreErrorWS = "";
			AV12ACKMotivosRechazoCF = new SdtACKMotivosRechazoCF(context);
			P00093_A205SobreMotivo = new string[] {""} ;
			P00093_A157SobreId = new long[1] ;
			P00093_n157SobreId = new bool[] {false} ;
			P00093_A1EmpresaId = new long[1] ;
			A205SobreMotivo = "";
			A206SobreGlosa = "";
			Gx_emsg = "";
			AV27SincronizarComRespaldo = "";
			GXt_char3 = "";
			P00095_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			P00095_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
			P00095_A157SobreId = new long[1] ;
			P00095_n157SobreId = new bool[] {false} ;
			P00095_A1EmpresaId = new long[1] ;
			P00095_A3FECabId = new long[1] ;
			P00095_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			A2FEFechaAlta = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new prcenviarsobre__default(),
				new Object[][] {
					new Object[] {
					P00092_A210SobreEstado, P00092_A202SobreEnviado, P00092_A157SobreId, P00092_A1EmpresaId, P00092_A195SobreXMLGenerado
					}
					, new Object[] {
					P00093_A205SobreMotivo, P00093_A157SobreId, P00093_A1EmpresaId
					}
					, new Object[] {
					}
					, new Object[] {
					P00095_A493FEFacturaSincornizadaInstalaci, P00095_n493FEFacturaSincornizadaInstalaci, P00095_A157SobreId, P00095_n157SobreId, P00095_A1EmpresaId, P00095_A3FECabId, P00095_A2FEFechaAlta
					}
				}
			);
			// Program name used as the source tag of each debug log call.
			AV39Pgmname = "prcEnviarSobre";
			/* GeneXus formulas. */
			AV39Pgmname = "prcEnviarSobre";
			context.Gx_err = 0;
		}

		private short A202SobreEnviado ;
		private short AV35SobreEnviado ;
		private short AV42GXLvl93 ;
		private short A493FEFacturaSincornizadaInstalaci ;
		private int AV41GXV1 ;
		private int GX_INS33 ;
		private long AV9EmpresaID ;
		private long AV11SobreId ;
		private long A157SobreId ;
		private long A1EmpresaId ;
		private long AV32SobreIdReceptor ;
		private long AV29FECabID ;
		private long A3FECabId ;
		private string AV39Pgmname ;
		private string scmdbuf ;
		private string A210SobreEstado ;
		private string AV36SobreEstado ;
		private string Gx_emsg ;
		private string AV27SincronizarComRespaldo ;
		private string GXt_char3 ;
		private DateTime AV24FechaHoraActual ;
		private DateTime AV34SobreConsultaFechaHora ;
		private DateTime GXt_dtime2 ;
		private DateTime A2FEFechaAlta ;
		/// <summary>
		/// Early-stop flag checked after each user routine; it starts false.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S12109: true lets the envelope be sent.
		/// </summary>
		private bool AV28ComSincronizado ;
		/// <summary>
		/// Null flag for SobreId; cursor 2 writes NULL instead of the id when it is true.
		/// </summary>
		private bool n157SobreId ;
		private bool AV23error ;
		private bool GXt_boolean1 ;
		private bool n493FEFacturaSincornizadaInstalaci ;
		private string A195SobreXMLGenerado ;
		private string AV30SobreXMLGenerado ;
		private string AV31SobreRespuestaDGI ;
		private string AV19SobreErrorWS ;
		private string AV20newline ;
		private string AV21empty ;
		private string AV22errormsg ;
		private string AV33SobreConsultaParm ;
		private string A205SobreMotivo ;
		private string A206SobreGlosa ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the cursors of prcenviarsobre__default by index 0 to 3.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row buffers for cursor 0; getResults writes element 0 and executePrivate copies
		/// it into the A fields.
		/// </summary>
		private string[] P00092_A210SobreEstado ;
		private short[] P00092_A202SobreEnviado ;
		private long[] P00092_A157SobreId ;
		private bool[] P00092_n157SobreId ;
		private long[] P00092_A1EmpresaId ;
		private string[] P00092_A195SobreXMLGenerado ;
		private string[] P00093_A205SobreMotivo ;
		private long[] P00093_A157SobreId ;
		private bool[] P00093_n157SobreId ;
		private long[] P00093_A1EmpresaId ;
		private short[] P00095_A493FEFacturaSincornizadaInstalaci ;
		private bool[] P00095_n493FEFacturaSincornizadaInstalaci ;
		private long[] P00095_A157SobreId ;
		private bool[] P00095_n157SobreId ;
		private long[] P00095_A1EmpresaId ;
		private long[] P00095_A3FECabId ;
		private DateTime[] P00095_A2FEFechaAlta ;
		private SdtACKMotivosRechazoCF AV12ACKMotivosRechazoCF ;
		private SdtACKSobre AV13ACKSobre ;
		private SdtWS_eFacturaData AV15WS_eFacturaData ;
		private SdtWS_eFacturaData AV16WS_eFacturaDataResult ;
	}

	/// <summary>
	/// Supplies the SQL, parameter layout and row mapping for the procedure's cursors; a cursor's
	/// index is its position in def.
	/// </summary>
	public class prcenviarsobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 2 is an UpdateCursor because its statement is the INSERT; the other three read
		/// rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built by the first call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00092 ;
				prmP00092 = new Object[] {
					new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
					new Object[] {"@AV11SobreId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00093 ;
				prmP00093 = new Object[] {
					new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
					new Object[] {"@AV11SobreId",SqlDbType.Decimal,10,0} ,
					new Object[] {"@AV12ACKM_1Motivo",SqlDbType.VarChar,3,0}
				};
				Object[] prmP00094 ;
				prmP00094 = new Object[] {
					new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
					new Object[] {"@SobreId",SqlDbType.Decimal,10,0} ,
					new Object[] {"@SobreMotivo",SqlDbType.VarChar,50,0} ,
					new Object[] {"@SobreGlosa",SqlDbType.VarChar,500,0}
				};
				Object[] prmP00095 ;
				prmP00095 = new Object[] {
					new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
					new Object[] {"@AV11SobreId",SqlDbType.Decimal,10,0}
				};
				// Cursors 0, 1 and 3 read WITH (NOLOCK); cursor 3 returns at most one row through
				// TOP 1, and the loops reading cursors 0 and 1 stop after their first row.
				def = new CursorDef[] {
					new CursorDef("P00092", "SELECT [SobreEstado], [SobreEnviado], [SobreId], [EmpresaId], [SobreXMLGenerado] FROM [Sobre] WITH (NOLOCK) WHERE ([EmpresaId] = @AV9EmpresaID and [SobreId] = @AV11SobreId) AND ([SobreEnviado] = 0) AND ([SobreEstado] = 'PE') ORDER BY [EmpresaId], [SobreId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,1, 0, true,true )
					,new CursorDef("P00093", "SELECT [SobreMotivo], [SobreId], [EmpresaId] FROM [SobreRechazoDGI] WITH (NOLOCK) WHERE [EmpresaId] = @AV9EmpresaID and [SobreId] = @AV11SobreId and [SobreMotivo] = @AV12ACKM_1Motivo ORDER BY [EmpresaId], [SobreId], [SobreMotivo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00093,1, 0, false,true )
					,new CursorDef("P00094", "INSERT INTO [SobreRechazoDGI] ([EmpresaId], [SobreId], [SobreMotivo], [SobreGlosa]) VALUES (@EmpresaId, @SobreId, @SobreMotivo, @SobreGlosa)", GxErrorMask.GX_NOMASK,prmP00094)
					,new CursorDef("P00095", "SELECT TOP 1 [FEFacturaSincornizadaInstalaci], [SobreId], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FEFactura] WITH (NOLOCK) WHERE ([EmpresaId] = @AV9EmpresaID and [SobreId] = @AV11SobreId) AND ([FEFacturaSincornizadaInstalaci] = 0) ORDER BY [EmpresaId], [SobreId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00095,1, 0, false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers bound in initialize; column numbers are 1-based
		/// and follow each SELECT's column order.
		/// </summary>
		public void getResults( int cursor ,
												  IFieldGetter rslt ,
												  Object[] buf )
		{
			switch ( cursor )
			{
					// SobreEstado is read as a two-character string and the XML as a long varchar.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Columns 1 and 2 also record whether the value was null, into the flag
					// buffers.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((long[]) buf[4])[0] = rslt.getLong(3);
						((long[]) buf[5])[0] = rslt.getLong(4);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
						return;
			}
		}

		/// <summary>
		/// Binds the values passed to pr_default.execute in order; parms indexes follow the object
		/// arrays built in executePrivate, S1191 and S12109.
		/// </summary>
		public void setParameters( int cursor ,
													 IFieldSetter stmt ,
													 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// parms[1] is the SobreId null flag and parms[2] the id, so SobreId is bound
					// from parms[2] only when the flag is false.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(2, (long)parms[2]);
						}
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
