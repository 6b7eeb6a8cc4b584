/*
 * Takes a company ID and an envelope (Sobre) ID and checks the envelope's status with the DGI
 * service. First, under an update lock, it normalises the stored state of the unsent row and
 * commits. It then rereads the row only if it is still unsent and in state FC, queries the service
 * for envelopes from that day, and records the outcome through prcupdatesobre. The helper class
 * prcconsultarsobre__default supplies the three SQL statements and copies parameters and result
 * columns between them and the single-element P004E2/P004E4 buffers that executePrivate reads.
 * initialize must run before executePrivate, because it builds those buffers and the data store
 * provider.
 */
using System;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using System.ServiceModel;
namespace GeneXus.Programs {
	public class prcconsultarsobre : GXProcedure {
		/// <summary>
		/// Creates its own context and data stores. IsMain is true, so cleanup closes the
		/// connections that this instance opened.
		/// </summary>
		public prcconsultarsobre( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public prcconsultarsobre( IGxContext context )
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
		/// Runs synchronously: it stores the two keys, then calls initialize (which resets the
		/// working fields and buffers but not the keys), then runs the body.
		/// </summary>
		public void execute( long aP0_EmpresaID ,
							 long aP1_sobreId )
		{
			this.AV9EmpresaID = aP0_EmpresaID;
			this.AV8sobreId = aP1_sobreId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure in the background on a separate instance with its own context,
		/// configured from this one through SetSubmitInitialConfig. It returns as soon as the work
		/// item is queued, so the caller gets no result or exception.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaID ,
								   long aP1_sobreId )
		{
			prcconsultarsobre objprcconsultarsobre;
			objprcconsultarsobre = new prcconsultarsobre();
			objprcconsultarsobre.AV9EmpresaID = aP0_EmpresaID;
			objprcconsultarsobre.AV8sobreId = aP1_sobreId;
			objprcconsultarsobre.context.SetSubmitInitialConfig(context);
			objprcconsultarsobre.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objprcconsultarsobre);
		}

		/// <summary>
		/// No caller waits on a thread-pool run, so any exception is written to the event log under
		/// "Design" instead of being rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcconsultarsobre)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV17FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			/* Using cursor P004E2 */
			pr_default.execute(0, new Object[] {AV9EmpresaID, AV8sobreId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A202SobreEnviado = P004E2_A202SobreEnviado[0];
				A157SobreId = P004E2_A157SobreId[0];
				A1EmpresaId = P004E2_A1EmpresaId[0];
				A210SobreEstado = P004E2_A210SobreEstado[0];
				new prcdebugfile3(context ).execute(  AV31Pgmname,  "Estado inicial del sobre " + A210SobreEstado) ;
				// PE and FC both become FC, and an empty state becomes PE. Any other value (for
				// example "AS") is written back unchanged. The two tests cannot both match, so
				// their order does not change the result.
				if ( ( StringUtil.StrCmp(A210SobreEstado, "PE") == 0 ) || ( StringUtil.StrCmp(A210SobreEstado, "FC") == 0 ) )
				{
					A210SobreEstado = "FC";
				}
				if ( StringUtil.StrCmp(A210SobreEstado, "") == 0 )
				{
					A210SobreEstado = "PE";
				}
				new prcdebugfile3(context ).execute(  AV31Pgmname,  "Estado Final del sobre " + A210SobreEstado) ;
				/* Using cursor P004E3 */
				pr_default.execute(1, new Object[] {A210SobreEstado, A1EmpresaId, A157SobreId});
				pr_default.close(1);
				// Marks the Sobre table as changed in the smart cache, so that cached Sobre
				// queries are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
				// Handles at most one row.
				if (true) break;
			}
			pr_default.close(0);
			// Commits the new state and ends the transaction that held the update lock, before the
			// slow web service call starts.
			context.CommitDataStores("prcConsultarSobre");
			/* Using cursor P004E4 */
			pr_default.execute(2, new Object[] {AV9EmpresaID, AV8sobreId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A210SobreEstado = P004E4_A210SobreEstado[0];
				A202SobreEnviado = P004E4_A202SobreEnviado[0];
				A157SobreId = P004E4_A157SobreId[0];
				A1EmpresaId = P004E4_A1EmpresaId[0];
				A193SobreFecha = P004E4_A193SobreFecha[0];
				new prcdebugfile3(context ).execute(  AV31Pgmname,  "Se consulta si el sobre fue enviado a DGI") ;
				AV15WS_Efactura_ConsultasACKConsultaEnviosSobre = new SdtWS_eFactura_ConsultasACKConsultaEnviosSobre(context);
				// The query window runs from midnight of SobreFecha to that midnight plus 86400
				// seconds. For example, a SobreFecha at 14:30 gives a window from 00:00 that day
				// to 00:00 the next day.
				GXt_dtime1 = DateTimeUtil.ResetTime( A193SobreFecha ) ;
				AV14Ws_efactura_consultasConsultaEnviosSobre.gxTpr_Fechadesde = GXt_dtime1;
				GXt_dtime1 = DateTimeUtil.ResetTime( A193SobreFecha ) ;
				AV14Ws_efactura_consultasConsultaEnviosSobre.gxTpr_Fechahasta = DateTimeUtil.TAdd( GXt_dtime1, 86400);
				AV14Ws_efactura_consultasConsultaEnviosSobre.gxTpr_Idemisor = A157SobreId;
				AV14Ws_efactura_consultasConsultaEnviosSobre.gxTpr_Idreceptor = 0;
				// Serialises the request as a ConsultaEnviosSobre element and places it in the XML
				// payload that goes to the service.
				AV10WS_EfacturaData.gxTpr_Xmldata = AV14Ws_efactura_consultasConsultaEnviosSobre.ToXml(false, true, "ConsultaEnviosSobre", "http://dgi.gub.uy");
				// Sends the payload with the operation name "SOBRESENVIADOS". It gets back the
				// result data, an error message and an error flag.
				new calldgiwebserviceconsulta(context ).execute(  AV9EmpresaID,  "SOBRESENVIADOS",  AV10WS_EfacturaData, out  AV11WS_EfacturaDataResult, out  AV13errormsg, out  AV12error) ;
				((SdtWS_eFactura_ConsultasACKConsultaEnviosSobre)AV15WS_Efactura_ConsultasACKConsultaEnviosSobre).FromXml(AV11WS_EfacturaDataResult.gxTpr_Xmldata, "");
				// Keeps the raw response whether or not the call failed, so it can be logged and
				// stored by prcupdatesobre.
				AV21SobreRespuestaDGI = AV11WS_EfacturaDataResult.gxTpr_Xmldata;
				AV22SobreErrorWS = "";
				if ( ! AV12error )
				{
					new prcdebugfile3(context ).execute(  AV31Pgmname,  "El servicio se ejecuta con error = false ") ;
					// Only the first item of the collection is examined, and the collection is
					// 1-based.
					if ( ! ( AV15WS_Efactura_ConsultasACKConsultaEnviosSobre.gxTpr_Colecciondatossobre.Count < 1 ) )
					{
						AV16ws_efactura_consultasdatossobre = ((SdtWS_eFactura_ConsultasDatosSobre)AV15WS_Efactura_ConsultasACKConsultaEnviosSobre.gxTpr_Colecciondatossobre.Item(1));
						// The token is read before the state checks, so it is stored even when the
						// state is neither AS nor BS.
						AV23SobreConsultaParm = AV16ws_efactura_consultasdatossobre.gxTpr_Paramconsulta.gxTpr_Token;
						// AS counts as accepted only if a non-empty token came back. Accepted
						// envelopes get state AS and SobreEnviado 1, and "CT" is sent to
						// prccfeactualizasobreestado. An AS with a blank token leaves
						// AV20SobreEstado empty and AV24SobreEnviado at 0.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16ws_efactura_consultasdatossobre.gxTpr_Estadosobre), "AS") == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV23SobreConsultaParm))) )
							{
								AV20SobreEstado = "AS";
								AV24SobreEnviado = 1;
								new prccfeactualizasobreestado(context ).execute(  A1EmpresaId,  A157SobreId,  "CT") ;
								new prcdebugfile3(context ).execute(  AV31Pgmname,  "El sobre con Id " + StringUtil.Str( (decimal)(A157SobreId), 10, 0) + " fue recibidio por DGI y aceptado") ;
								new prcdebugfile3(context ).execute(  AV31Pgmname,  "la respuesta del servicio es : " + AV21SobreRespuestaDGI) ;
							}
						}
						// BS marks the envelope as rejected: state BS and SobreEnviado 1, with
						// "BE" sent to prccfeactualizasobreestado.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV16ws_efactura_consultasdatossobre.gxTpr_Estadosobre), "BS") == 0 )
						{
							new prccfeactualizasobreestado(context ).execute(  A1EmpresaId,  A157SobreId,  "BE") ;
							new prcdebugfile3(context ).execute(  AV31Pgmname,  "El sobre con Id " + StringUtil.Str( (decimal)(A157SobreId), 10, 0) + " fue recibidio por DGI y rechazado") ;
							new prcdebugfile3(context ).execute(  AV31Pgmname,  "la respuesta del servicio es : " + AV21SobreRespuestaDGI) ;
							AV20SobreEstado = "BS";
							AV24SobreEnviado = 1;
						}
						// The receptor ID and the query date-time are recorded for any item found,
						// whatever its state.
						AV25SobreIdReceptor = AV16ws_efactura_consultasdatossobre.gxTpr_Idreceptor;
						AV26SobreConsultaFechaHora = AV16ws_efactura_consultasdatossobre.gxTpr_Paramconsulta.gxTpr_Fechahora;
					}
					else
					{
						// An empty collection means the service has no record of the envelope, so
						// the state is set back to PE.
						AV20SobreEstado = "PE";
						new prcdebugfile3(context ).execute(  AV31Pgmname,  "El sobre con Id " + StringUtil.Str( (decimal)(A157SobreId), 10, 0) + " no fue recibidio por DGI segun servicio de consulta") ;
						new prcdebugfile3(context ).execute(  AV31Pgmname,  "la respuesta del servicio es : " + AV21SobreRespuestaDGI) ;
					}
				}
				else
				{
					// On a service error, only the error text is kept. The state, token and
					// receptor fields stay at their initialised values.
					AV22SobreErrorWS = AV13errormsg;
					new prcdebugfile5(context ).execute(  AV31Pgmname,  "Error al ejecutar el servicio : " + AV22SobreErrorWS) ;
				}
				// Runs on every path that reaches this point, with mode "CON".
				// AV27SobreXMLGenerado is passed as the empty string set in initialize, and
				// AV24SobreEnviado is 0 unless the AS or BS branch set it.
				new prcupdatesobre(context ).execute(  AV9EmpresaID,  AV8sobreId,  "CON",  AV27SobreXMLGenerado,  AV21SobreRespuestaDGI,  AV25SobreIdReceptor,  AV23SobreConsultaParm,  AV26SobreConsultaFechaHora,  AV24SobreEnviado,  AV20SobreEstado,  AV22SobreErrorWS) ;
				// Handles at most one row, as with the first cursor.
				if (true) break;
			}
			pr_default.close(2);
			context.CommitDataStores("prcConsultarSobre");
			cleanup();
		}

		/// <summary>
		/// Commits again, closes connections only when this instance owns its context (IsMain),
		/// then exits.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores( "prcConsultarSobre");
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
		/// Resets all working fields and allocates one-element buffers that the provider fills on
		/// each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV17FechaHoraActual = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P004E2_A202SobreEnviado = new short[1] ;
			P004E2_A157SobreId = new long[1] ;
			P004E2_A1EmpresaId = new long[1] ;
			P004E2_A210SobreEstado = new string[] {""} ;
			A210SobreEstado = "";
			AV31Pgmname = "";
			P004E4_A210SobreEstado = new string[] {""} ;
			P004E4_A202SobreEnviado = new short[1] ;
			P004E4_A157SobreId = new long[1] ;
			P004E4_A1EmpresaId = new long[1] ;
			P004E4_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
			A193SobreFecha = DateTime.MinValue;
			AV15WS_Efactura_ConsultasACKConsultaEnviosSobre = new SdtWS_eFactura_ConsultasACKConsultaEnviosSobre(context);
			AV14Ws_efactura_consultasConsultaEnviosSobre = new SdtWS_eFactura_ConsultasConsultaEnviosSobre(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV10WS_EfacturaData = new SdtWS_eFacturaData(context);
			AV11WS_EfacturaDataResult = new SdtWS_eFacturaData(context);
			AV13errormsg = "";
			AV21SobreRespuestaDGI = "";
			AV22SobreErrorWS = "";
			AV16ws_efactura_consultasdatossobre = new SdtWS_eFactura_ConsultasDatosSobre(context);
			AV23SobreConsultaParm = "";
			AV20SobreEstado = "";
			AV26SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			AV27SobreXMLGenerado = "";
			// Each inner array lists, per cursor index, the buffers that getResults fills in that
			// order. The middle array is empty because cursor 1 is an update and returns no
			// columns.
			pr_default = new DataStoreProvider(context, new prcconsultarsobre__default(),
				new Object[][] {
					new Object[] {
					P004E2_A202SobreEnviado, P004E2_A157SobreId, P004E2_A1EmpresaId, P004E2_A210SobreEstado
					}
					, new Object[] {
					}
					, new Object[] {
					P004E4_A210SobreEstado, P004E4_A202SobreEnviado, P004E4_A157SobreId, P004E4_A1EmpresaId, P004E4_A193SobreFecha
					}
				}
			);
			/* Execute Start event if defined. */
			/* Execute user event: Main */
			AV31Pgmname = "prcConsultarSobre";
			AV31Pgmname = "prcConsultarSobre";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A202SobreEnviado ;
		private short AV24SobreEnviado ;
		private long AV9EmpresaID ;
		private long AV8sobreId ;
		private long A157SobreId ;
		private long A1EmpresaId ;
		private long AV25SobreIdReceptor ;
		private string scmdbuf ;
		private string A210SobreEstado ;
		private string AV31Pgmname ;
		private string AV20SobreEstado ;
		private DateTime AV17FechaHoraActual ;
		private DateTime GXt_dtime1 ;
		private DateTime AV26SobreConsultaFechaHora ;
		private DateTime A193SobreFecha ;
		private bool AV12error ;
		private string AV21SobreRespuestaDGI ;
		private string AV22SobreErrorWS ;
		private string AV27SobreXMLGenerado ;
		private string AV13errormsg ;
		private string AV23SobreConsultaParm ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: index 0 of each array holds the current row's column for cursor 0
		/// (P004E2) or cursor 2 (P004E4).
		/// </summary>
		private short[] P004E2_A202SobreEnviado ;
		private long[] P004E2_A157SobreId ;
		private long[] P004E2_A1EmpresaId ;
		private string[] P004E2_A210SobreEstado ;
		private string[] P004E4_A210SobreEstado ;
		private short[] P004E4_A202SobreEnviado ;
		private long[] P004E4_A157SobreId ;
		private long[] P004E4_A1EmpresaId ;
		private DateTime[] P004E4_A193SobreFecha ;
		private SdtWS_eFacturaData AV10WS_EfacturaData ;
		private SdtWS_eFacturaData AV11WS_EfacturaDataResult ;
		private SdtWS_eFactura_ConsultasConsultaEnviosSobre AV14Ws_efactura_consultasConsultaEnviosSobre ;
		private SdtWS_eFactura_ConsultasACKConsultaEnviosSobre AV15WS_Efactura_ConsultasACKConsultaEnviosSobre ;
		private SdtWS_eFactura_ConsultasDatosSobre AV16ws_efactura_consultasdatossobre ;
	}

	/// <summary>
	/// Defines the SQL for the procedure's three cursors and moves values between the statements
	/// and the procedure's buffers.
	/// </summary>
	public class prcconsultarsobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers used by pr_default.execute: 0 selects under
		/// lock, 1 updates, 2 selects without locks.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by all instances, because the field is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP004E2;
				 // Company IDs are declared as decimal(18,0) and envelope IDs as decimal(10,0).
				 // The values are bound from long in setParameters.
				 prmP004E2 = new Object[] {
				 new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@AV8sobreId",SqlDbType.Decimal,10,0}
				 };
				 Object[] prmP004E3;
				 prmP004E3 = new Object[] {
				 new Object[] {"@SobreEstado",SqlDbType.Char,2,0} ,
				 new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@SobreId",SqlDbType.Decimal,10,0}
				 };
				 Object[] prmP004E4;
				 prmP004E4 = new Object[] {
				 new Object[] {"@AV9EmpresaID",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@AV8sobreId",SqlDbType.Decimal,10,0}
				 };
				 // P004E2 uses UPDLOCK so the row stays locked until the commit. P004E4 uses
				 // NOLOCK and also filters on SobreEstado = 'FC'.
				 def = new CursorDef[] {
					 new CursorDef("P004E2", "SELECT [SobreEnviado], [SobreId], [EmpresaId], [SobreEstado] FROM [Sobre] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV9EmpresaID and [SobreId] = @AV8sobreId) AND ([SobreEnviado] = 0) ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004E2,1, 0 ,true,true ),
					 new CursorDef("P004E3", "UPDATE [Sobre] SET [SobreEstado]=@SobreEstado  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004E3),
					 new CursorDef("P004E4", "SELECT [SobreEstado], [SobreEnviado], [SobreId], [EmpresaId], [SobreFecha] FROM [Sobre] WITH (NOLOCK) WHERE ([EmpresaId] = @AV9EmpresaID and [SobreId] = @AV8sobreId) AND ([SobreEnviado] = 0) AND ([SobreEstado] = 'FC') ORDER BY [EmpresaId], [SobreId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004E4,1, 0 ,true,true )
				 };
			 }
		}

		/// <summary>
		/// Copies 1-based result columns into the buffer slots registered in initialize. States are
		/// read as two characters, and SobreFecha is read as a date.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 2);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						return;
			}
		}

		/// <summary>
		/// The parameter positions follow the Object[] that executePrivate passes. Cursors 0 and 2
		/// bind company then envelope; cursor 1 binds state, company, envelope.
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
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
