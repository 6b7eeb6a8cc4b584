/*
 * Sets every field of the wwfacturaelectronica_externa page handler to a starting value and
 * connects it to the data layer. initialize clears strings to "" and dates to DateTime.MinValue,
 * and it builds the form, grid, session, HTTP-request and structured-data objects. It then
 * allocates one-element fetch buffers for five cursors, H008O2 through H008O6, and passes them in
 * that order to a DataStoreProvider. Only after that does it set the program name and today's
 * date, reset the error code and disable four inputs. The buffer arrays must exist before the
 * provider is built, because the provider receives these array references.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class wwfacturaelectronica_externa : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gives every field a defined value before request events run, so no later step reads a null
      /// string or an unset date. It runs top to bottom with no branches, so the end state is the
      /// same on every call. The web objects and SDTs are created with the current context, which
      /// ties each of them to the request this handler is serving.
      /// </summary>
      public override void initialize( )
      {
         // The wcp-prefixed copy of AV96NumeroComp starts empty next to the first-web-parameter
         // string and its backup copy, which also start empty.
         wcpOAV96NumeroComp = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Runs the loadcontext procedure on the current context through executeUdp and keeps what
         // it returns. This makes AV15Context a real object from initialization onward, rather
         // than a value filled in later.
         AV15Context = new loadcontext(context).executeUdp( );
         // These strings start empty: the generate, print, display, download, send-PDF and sync
         // values, plus the envelope and acknowledgement download values.
         AV56GeneraContraDocumento = "";
         AV58GenerarSobre = "";
         AV64Imprimir = "";
         AV57GenerarCFE = "";
         AV17Display = "";
         AV18download = "";
         AV29enviarPDF = "";
         AV74sincronizar = "";
         AV22DownloadSobreEE = "";
         AV21DownloadSobre = "";
         AV24DownloadSobreEEACKSobre = "";
         AV23DownloadSobreEEACKCfe = "";
         AV20DownloadACKSobre = "";
         AV19DownloadACKCfe = "";
         // AV114Pgmname is blanked here and set to the program name near the end of initialize,
         // once the data store has been built.
         AV114Pgmname = "";
         // Gx_date starts at DateTime.MinValue and is replaced with today's date near the end of
         // this method, so it holds MinValue only until then.
         Gx_date = DateTime.MinValue;
         sDynURL = "";
         FormProcess = "";
         // The filter values start empty, and each date range bound starts at DateTime.MinValue.
         // That is the same empty date used for every date field in this method.
         AV49FEIDDocSerie = "";
         AV45FEFechaAltaIni = DateTime.MinValue;
         AV44FEFechaAltaFin = DateTime.MinValue;
         AV47FEFechaResumenIni = DateTime.MinValue;
         AV46FEFechaResumenFin = DateTime.MinValue;
         AV41FEEmiRznSoc = "";
         AV51FERECDOCRECEP = "";
         AV52FERecRznSocRecep = "";
         AV43FEFacturaIDUnico = "";
         AV35FEAdenda = "";
         AV36FECabEstadoFactura = "";
         AV77SoloConError = "";
         AV42FEEstadoEntreEmpresas = "";
         // A-prefixed fields share names with the cursor buffer columns further down.
         // A485CFERecEstado and A477CFERecSerie match columns of the H008O6 cursor.
         A485CFERecEstado = "";
         A231FEHash = "";
         A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
         GX_FocusControl = "";
         sPrefix = "";
         // A new GXWebForm replaces any earlier form object. The event-parsing strings that follow
         // start empty: the event name, grid id, row id and event type.
         Form = new GXWebForm();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Every internal control name starts as an empty string. This covers the edtav, edt, chk
         // and cmb grid column controls listed down to the RecalculatopeUI column.
         edtavWarning_Internalname = "";
         edtavConsultarenvio_Internalname = "";
         edtFEError_Internalname = "";
         chkavError_Internalname = "";
         edtavEnviarcorreo_Internalname = "";
         edtavImprimir_Internalname = "";
         edtavDisplay_Internalname = "";
         edtavEliminar_Internalname = "";
         edtavGeneracontradocumento_Internalname = "";
         chkFERespuestaConfirmada_Internalname = "";
         edtavGenerarcfe_Internalname = "";
         edtavGenerarsobre_Internalname = "";
         edtavDownload_Internalname = "";
         edtEmpresaId_Internalname = "";
         edtFECabId_Internalname = "";
         cmbFEIDDocTipoCFE_Internalname = "";
         edtFEIDDocNro_Internalname = "";
         edtFEIDDocSerie_Internalname = "";
         edtFEIDDocFchEmis_Internalname = "";
         edtFEEMIRUCEmisor_Internalname = "";
         edtFEEMIRznSoc_Internalname = "";
         edtFERECDocRecep_Internalname = "";
         edtFERECRznSocRecep_Internalname = "";
         edtFETOTTpoMoneda_Internalname = "";
         edtFETOTMntPagar_Internalname = "";
         cmbFECabEstadoFactura_Internalname = "";
         edtavCferecestado_Internalname = "";
         cmbFEEstadoEntreEmpresas_Internalname = "";
         edtFECabAptaResumen_Internalname = "";
         edtSobreId_Internalname = "";
         edtavDownloadsobre_Internalname = "";
         edtavDownloadackcfe_Internalname = "";
         edtavDownloadacksobre_Internalname = "";
         edtSobreEEId_Internalname = "";
         edtavDownloadsobreee_Internalname = "";
         edtavDownloadsobreeeackcfe_Internalname = "";
         edtavDownloadsobreeeacksobre_Internalname = "";
         edtFEFacturaIdUnico_Internalname = "";
         chkFECabSuperaTope_Internalname = "";
         edtavSincronizar_Internalname = "";
         edtFEFechaAlta_Internalname = "";
         edtavSubfefacturaidunico_Internalname = "";
         edtavEnviarpdf_Internalname = "";
         edtavRecalculatopeui_Internalname = "";
         // These row-level values start empty: the warning, query-send, error, send-mail and
         // delete values, the document series, the issuer and receiver names, the currency, the
         // invoice state and the unique invoice id. The issue date and the creation date start at
         // DateTime.MinValue.
         AV83Warning = "";
         AV14ConsultarEnvio = "";
         A154FEError = "";
         AV28enviarCorreo = "";
         AV25Eliminar = "";
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A15FEEMIRznSoc = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A34FETOTTpoMoneda = "";
         A103FECabEstadoFactura = "";
         AV11CFERecEstado = "";
         A232FEEstadoEntreEmpresas = "";
         A321FEFacturaIdUnico = "";
         A2FEFechaAlta = DateTime.MinValue;
         AV78SubFEFacturaIDUnico = "";
         AV89RecalculatopeUI = "";
         // GXKey and the control-name helper GXCCtl start empty.
         GXKey = "";
         GXCCtl = "";
         // Two separate GxStringCollection instances hold dynamic ajax control codes and
         // descriptions. Creating a new pair here means nothing from an earlier use carries over.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // scmdbuf starts empty before the cursor buffers are allocated.
         scmdbuf = "";
         // H008O2 buffers, one array per column: branch id, DGI branch code, branch name and
         // company id. Each is a one-element array. They become the first inner array passed to
         // the DataStoreProvider below.
         H008O2_A51SucursalId = new short[1] ;
         H008O2_A320SucursalCodDgiSuc = new short[1] ;
         H008O2_A317SucursalNombre = new string[] {""} ;
         H008O2_A1EmpresaId = new long[1] ;
         // GridContainer is built with the current context. The grid column and grid row objects
         // are created later in this method.
         GridContainer = new GXWebGrid( context);
         // These lV-prefixed strings share numbers with the filter variables AV52, AV35 and AV41,
         // and they start empty like those filters do.
         lV52FERecRznSocRecep = "";
         lV35FEAdenda = "";
         lV41FEEmiRznSoc = "";
         // A104FECabFechaResumen and A179FEAdenda start empty to match the corresponding columns
         // in the H008O3 and H008O4 buffers.
         A104FECabFechaResumen = DateTime.MinValue;
         A179FEAdenda = "";
         // H008O3 buffers: each value array (A) is paired with a bool companion array (n) that
         // starts as {false}. The columns run from the amount payable down to FEError, 71 arrays
         // in all. The list order below is the order they are handed to the provider.
         H008O3_A55FETOTMntPagar = new decimal[1] ;
         H008O3_n55FETOTMntPagar = new bool[] {false} ;
         H008O3_A48FETOTMntTotal = new decimal[1] ;
         H008O3_n48FETOTMntTotal = new bool[] {false} ;
         H008O3_A14FEEMIRUCEmisor = new long[1] ;
         H008O3_n14FEEMIRUCEmisor = new bool[] {false} ;
         H008O3_A6FEIDDocNro = new int[1] ;
         H008O3_n6FEIDDocNro = new bool[] {false} ;
         H008O3_A5FEIDDocSerie = new string[] {""} ;
         H008O3_n5FEIDDocSerie = new bool[] {false} ;
         H008O3_A4FEIDDocTipoCFE = new short[1] ;
         H008O3_n4FEIDDocTipoCFE = new bool[] {false} ;
         H008O3_A1EmpresaId = new long[1] ;
         H008O3_A21FEEMICdgDGISucur = new short[1] ;
         H008O3_n21FEEMICdgDGISucur = new bool[] {false} ;
         H008O3_A310FEFacturaEsExterna = new short[1] ;
         H008O3_n310FEFacturaEsExterna = new bool[] {false} ;
         H008O3_A179FEAdenda = new string[] {""} ;
         H008O3_n179FEAdenda = new bool[] {false} ;
         H008O3_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         H008O3_n104FECabFechaResumen = new bool[] {false} ;
         H008O3_A231FEHash = new string[] {""} ;
         H008O3_n231FEHash = new bool[] {false} ;
         H008O3_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         H008O3_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         H008O3_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         H008O3_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         H008O3_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         H008O3_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         H008O3_A39FETOTMntIVaenSusp = new decimal[1] ;
         H008O3_n39FETOTMntIVaenSusp = new bool[] {false} ;
         H008O3_A38FETOTMntImpuestoPerc = new decimal[1] ;
         H008O3_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         H008O3_A37FETOTMntExpoyAsim = new decimal[1] ;
         H008O3_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H008O3_A36FETOTMntNoGrv = new decimal[1] ;
         H008O3_n36FETOTMntNoGrv = new bool[] {false} ;
         H008O3_A35FETOTTpoCambio = new decimal[1] ;
         H008O3_n35FETOTTpoCambio = new bool[] {false} ;
         // H008O3_A494FECompSolucionado and H008O3_A384FERespuestaConfirmada are bool value
         // columns that start false. Their n companions also start false, so a bool value array
         // and its flag look alike here.
         H008O3_A494FECompSolucionado = new bool[] {false} ;
         H008O3_n494FECompSolucionado = new bool[] {false} ;
         // H008O3_A199SobreConsultaFechaHora, A2FEFechaAlta, A3FECabId and A1EmpresaId have no n
         // companion array. They are the only H008O3 columns without one.
         H008O3_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         H008O3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H008O3_A225FECabSuperaTope = new short[1] ;
         H008O3_n225FECabSuperaTope = new bool[] {false} ;
         H008O3_A321FEFacturaIdUnico = new string[] {""} ;
         H008O3_n321FEFacturaIdUnico = new bool[] {false} ;
         H008O3_A236SobreEEId = new long[1] ;
         H008O3_n236SobreEEId = new bool[] {false} ;
         H008O3_A157SobreId = new long[1] ;
         H008O3_n157SobreId = new bool[] {false} ;
         H008O3_A224FECabAptaResumen = new short[1] ;
         H008O3_n224FECabAptaResumen = new bool[] {false} ;
         H008O3_A232FEEstadoEntreEmpresas = new string[] {""} ;
         H008O3_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         H008O3_A103FECabEstadoFactura = new string[] {""} ;
         H008O3_n103FECabEstadoFactura = new bool[] {false} ;
         H008O3_A34FETOTTpoMoneda = new string[] {""} ;
         H008O3_n34FETOTTpoMoneda = new bool[] {false} ;
         H008O3_A28FERECRznSocRecep = new string[] {""} ;
         H008O3_n28FERECRznSocRecep = new bool[] {false} ;
         H008O3_A27FERECDocRecep = new string[] {""} ;
         H008O3_n27FERECDocRecep = new bool[] {false} ;
         H008O3_A15FEEMIRznSoc = new string[] {""} ;
         H008O3_n15FEEMIRznSoc = new bool[] {false} ;
         H008O3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H008O3_n7FEIDDocFchEmis = new bool[] {false} ;
         H008O3_A3FECabId = new long[1] ;
         H008O3_A384FERespuestaConfirmada = new bool[] {false} ;
         H008O3_n384FERespuestaConfirmada = new bool[] {false} ;
         H008O3_A154FEError = new string[] {""} ;
         H008O3_n154FEError = new bool[] {false} ;
         // H008O4 has the same columns in the same order as H008O3. The data store therefore holds
         // two cursors with identical row shapes, fed from separate buffer sets.
         H008O4_A55FETOTMntPagar = new decimal[1] ;
         H008O4_n55FETOTMntPagar = new bool[] {false} ;
         H008O4_A48FETOTMntTotal = new decimal[1] ;
         H008O4_n48FETOTMntTotal = new bool[] {false} ;
         H008O4_A14FEEMIRUCEmisor = new long[1] ;
         H008O4_n14FEEMIRUCEmisor = new bool[] {false} ;
         H008O4_A6FEIDDocNro = new int[1] ;
         H008O4_n6FEIDDocNro = new bool[] {false} ;
         H008O4_A5FEIDDocSerie = new string[] {""} ;
         H008O4_n5FEIDDocSerie = new bool[] {false} ;
         H008O4_A4FEIDDocTipoCFE = new short[1] ;
         H008O4_n4FEIDDocTipoCFE = new bool[] {false} ;
         H008O4_A1EmpresaId = new long[1] ;
         H008O4_A21FEEMICdgDGISucur = new short[1] ;
         H008O4_n21FEEMICdgDGISucur = new bool[] {false} ;
         H008O4_A310FEFacturaEsExterna = new short[1] ;
         H008O4_n310FEFacturaEsExterna = new bool[] {false} ;
         H008O4_A179FEAdenda = new string[] {""} ;
         H008O4_n179FEAdenda = new bool[] {false} ;
         H008O4_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         H008O4_n104FECabFechaResumen = new bool[] {false} ;
         H008O4_A231FEHash = new string[] {""} ;
         H008O4_n231FEHash = new bool[] {false} ;
         H008O4_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         H008O4_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         H008O4_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         H008O4_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         H008O4_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         H008O4_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         H008O4_A39FETOTMntIVaenSusp = new decimal[1] ;
         H008O4_n39FETOTMntIVaenSusp = new bool[] {false} ;
         H008O4_A38FETOTMntImpuestoPerc = new decimal[1] ;
         H008O4_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         H008O4_A37FETOTMntExpoyAsim = new decimal[1] ;
         H008O4_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H008O4_A36FETOTMntNoGrv = new decimal[1] ;
         H008O4_n36FETOTMntNoGrv = new bool[] {false} ;
         H008O4_A35FETOTTpoCambio = new decimal[1] ;
         H008O4_n35FETOTTpoCambio = new bool[] {false} ;
         H008O4_A494FECompSolucionado = new bool[] {false} ;
         H008O4_n494FECompSolucionado = new bool[] {false} ;
         H008O4_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         H008O4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H008O4_A225FECabSuperaTope = new short[1] ;
         H008O4_n225FECabSuperaTope = new bool[] {false} ;
         H008O4_A321FEFacturaIdUnico = new string[] {""} ;
         H008O4_n321FEFacturaIdUnico = new bool[] {false} ;
         H008O4_A236SobreEEId = new long[1] ;
         H008O4_n236SobreEEId = new bool[] {false} ;
         H008O4_A157SobreId = new long[1] ;
         H008O4_n157SobreId = new bool[] {false} ;
         H008O4_A224FECabAptaResumen = new short[1] ;
         H008O4_n224FECabAptaResumen = new bool[] {false} ;
         H008O4_A232FEEstadoEntreEmpresas = new string[] {""} ;
         H008O4_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         H008O4_A103FECabEstadoFactura = new string[] {""} ;
         H008O4_n103FECabEstadoFactura = new bool[] {false} ;
         H008O4_A34FETOTTpoMoneda = new string[] {""} ;
         H008O4_n34FETOTTpoMoneda = new bool[] {false} ;
         H008O4_A28FERECRznSocRecep = new string[] {""} ;
         H008O4_n28FERECRznSocRecep = new bool[] {false} ;
         H008O4_A27FERECDocRecep = new string[] {""} ;
         H008O4_n27FERECDocRecep = new bool[] {false} ;
         H008O4_A15FEEMIRznSoc = new string[] {""} ;
         H008O4_n15FEEMIRznSoc = new bool[] {false} ;
         H008O4_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H008O4_n7FEIDDocFchEmis = new bool[] {false} ;
         H008O4_A3FECabId = new long[1] ;
         H008O4_A384FERespuestaConfirmada = new bool[] {false} ;
         H008O4_n384FERespuestaConfirmada = new bool[] {false} ;
         H008O4_A154FEError = new string[] {""} ;
         H008O4_n154FEError = new bool[] {false} ;
         // H008O5 has a single one-element int buffer for the grid record count. It is passed as
         // the fourth inner array to the provider.
         H008O5_AGRID_nRecordCount = new int[1] ;
         // The _GXI strings for the download images start empty.
         AV99Downloadackcfe_GXI = "";
         AV100Downloadacksobre_GXI = "";
         AV101Downloadsobreeeackcfe_GXI = "";
         AV102Downloadsobreeeacksobre_GXI = "";
         AV103Downloadsobre_GXI = "";
         AV104Downloadsobreee_GXI = "";
         // AV40FechaTxt starts empty.
         AV40FechaTxt = "";
         // AV85WebSessionWWFacElec is taken from context.GetSession(). AV71Session below is taken
         // from the same call.
         AV85WebSessionWWFacElec = context.GetSession();
         // The _GXI strings for the action images start empty, as do the outFECabEstadoFactura
         // output value and the PDF name used later.
         AV106Sincronizar_GXI = "";
         AV107Enviarpdf_GXI = "";
         AV108Download_GXI = "";
         AV109Display_GXI = "";
         AV110Generarcfe_GXI = "";
         AV111Imprimir_GXI = "";
         AV112Generarsobre_GXI = "";
         AV113Generacontradocumento_GXI = "";
         AV67outFECabEstadoFactura = "";
         // The HTTP request wrapper, grid state, filter value and transaction context objects are
         // all created from the current context. Later code can then read and change them without
         // checking for null.
         AV63HTTPRequest = new GxHttpRequest( context);
         AV61GridState = new SdtGridState(context);
         AV71Session = context.GetSession();
         AV62GridStateFilterValue = new SdtGridState_FilterValue(context);
         AV81TrnContext = new SdtTransactionContext(context);
         AV115Warning_GXI = "";
         AV116Recalculatopeui_GXI = "";
         AV117Eliminar_GXI = "";
         AV118Consultarenvio_GXI = "";
         AV119Enviarcorreo_GXI = "";
         AV66nompdf = "";
         GXt_char2 = "";
         // H008O6 buffers: company id, CFE type, series, number, issuer RUC, total amount and
         // state. None of these has an n companion array. This set is the fifth and last inner
         // array passed to the provider.
         H008O6_A1EmpresaId = new long[1] ;
         H008O6_A487CFERecTipoCFE = new short[1] ;
         H008O6_A477CFERecSerie = new string[] {""} ;
         H008O6_A478CFERecNro = new long[1] ;
         H008O6_A479CFERecRUCEmisor = new long[1] ;
         H008O6_A483CFERecMontoTotal = new decimal[1] ;
         H008O6_A485CFERecEstado = new string[] {""} ;
         A477CFERecSerie = "";
         // The web-service SDTs, the envelope SDT, the upgrade extra-data SDT and the sync error
         // message are all given fresh instances bound to this context.
         AV8WSExisteFactura = new SdtWSExisteFactura(context);
         AV72SincErrorMsg = "";
         AV5extraData = new SdtWSUpgradeFacturaExtraData(context);
         AV6sobre = new SdtSobre(context);
         AV87WSUpgradeFactura = new SdtWSUpgradeFactura(context);
         // GXt_dtime3 starts at DateTime.MinValue, and the Excel file name and error message start
         // empty.
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV32ExcelFilename = "";
         AV31ErrorMessage = "";
         // Styling and click-handler strings for the title, filter labels, buttons, images and
         // export icon all start empty.
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTitletext_Jsonclick = "";
         subGrid_Linesclass = "";
         // GridColumn is a single GXWebColumn created here. GridRow is created further down, after
         // the two message lists.
         GridColumn = new GXWebColumn();
         lblFiltertextfeiddoctipocfe_Jsonclick = "";
         TempTags = "";
         lblFiltertextfeiddocnro_Jsonclick = "";
         lblFiltertextfeiddoctipocfe2_Jsonclick = "";
         lblFiltertextfeiddocnro2_Jsonclick = "";
         lblFiltertextfeiddoctipocfe9_Jsonclick = "";
         lblFiltertextfeiddoctipocfe6_Jsonclick = "";
         lblFiltertextfeiddoctipocfe7_Jsonclick = "";
         lblFiltertextfeiddoctipocfe3_Jsonclick = "";
         lblFiltertextfeiddoctipocfe4_Jsonclick = "";
         lblFiltertextfeiddoctipocfe5_Jsonclick = "";
         lblFiltertextfeiddoctipocfe8_Jsonclick = "";
         lblFiltertextfecabestadofactura4_Jsonclick = "";
         imgImage1_Jsonclick = "";
         lblFiltertextfecabestadofactura2_Jsonclick = "";
         lblFiltertextfecabestadofactura5_Jsonclick = "";
         lblFiltertextfecabestadofactura3_Jsonclick = "";
         bttBtngenerarsobres_Jsonclick = "";
         bttBtnconsultarcomprobante_Jsonclick = "";
         bttBtnfirmarcomprobante_Jsonclick = "";
         bttBtnaceptatodosloscomprobantes_Jsonclick = "";
         bttBtnacepcomprobantessinerror_Jsonclick = "";
         imgExport_Jsonclick = "";
         bttButton2_Jsonclick = "";
         lblTextyarespondida_Jsonclick = "";
         lblFiltertextfeiddocserie_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two separate msglist instances, so messages placed in one
         // do not show up in the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GridRow = new GXWebRow();
         ROClassString = "";
         // Builds the data store from wwfacturaelectronica_externa__default and an outer array of
         // five groups: H008O2, H008O3, H008O4, H008O5 and H008O6, in that order. Each group lists
         // one cursor's buffer arrays. The array references are passed in, which is why every
         // buffer is allocated above before this call.
         pr_default = new DataStoreProvider(context, new wwfacturaelectronica_externa__default(),
            new Object[][] {
                new Object[] {
               H008O2_A51SucursalId, H008O2_A320SucursalCodDgiSuc, H008O2_A317SucursalNombre, H008O2_A1EmpresaId
               }
               , new Object[] {
               H008O3_A55FETOTMntPagar, H008O3_n55FETOTMntPagar, H008O3_A48FETOTMntTotal, H008O3_n48FETOTMntTotal, H008O3_A14FEEMIRUCEmisor, H008O3_n14FEEMIRUCEmisor, H008O3_A6FEIDDocNro, H008O3_n6FEIDDocNro, H008O3_A5FEIDDocSerie, H008O3_n5FEIDDocSerie,
               H008O3_A4FEIDDocTipoCFE, H008O3_n4FEIDDocTipoCFE, H008O3_A1EmpresaId, H008O3_A21FEEMICdgDGISucur, H008O3_n21FEEMICdgDGISucur, H008O3_A310FEFacturaEsExterna, H008O3_n310FEFacturaEsExterna, H008O3_A179FEAdenda, H008O3_n179FEAdenda, H008O3_A104FECabFechaResumen,
               H008O3_n104FECabFechaResumen, H008O3_A231FEHash, H008O3_n231FEHash, H008O3_A42FETOTMntNetoIVAOtra, H008O3_n42FETOTMntNetoIVAOtra, H008O3_A41FETOTMntNetoIVATasaBasica, H008O3_n41FETOTMntNetoIVATasaBasica, H008O3_A40FETOTMntNetoIvaTasaMin, H008O3_n40FETOTMntNetoIvaTasaMin, H008O3_A39FETOTMntIVaenSusp,
               H008O3_n39FETOTMntIVaenSusp, H008O3_A38FETOTMntImpuestoPerc, H008O3_n38FETOTMntImpuestoPerc, H008O3_A37FETOTMntExpoyAsim, H008O3_n37FETOTMntExpoyAsim, H008O3_A36FETOTMntNoGrv, H008O3_n36FETOTMntNoGrv, H008O3_A35FETOTTpoCambio, H008O3_n35FETOTTpoCambio, H008O3_A494FECompSolucionado,
               H008O3_n494FECompSolucionado, H008O3_A199SobreConsultaFechaHora, H008O3_A2FEFechaAlta, H008O3_A225FECabSuperaTope, H008O3_n225FECabSuperaTope, H008O3_A321FEFacturaIdUnico, H008O3_n321FEFacturaIdUnico, H008O3_A236SobreEEId, H008O3_n236SobreEEId, H008O3_A157SobreId,
               H008O3_n157SobreId, H008O3_A224FECabAptaResumen, H008O3_n224FECabAptaResumen, H008O3_A232FEEstadoEntreEmpresas, H008O3_n232FEEstadoEntreEmpresas, H008O3_A103FECabEstadoFactura, H008O3_n103FECabEstadoFactura, H008O3_A34FETOTTpoMoneda, H008O3_n34FETOTTpoMoneda, H008O3_A28FERECRznSocRecep,
               H008O3_n28FERECRznSocRecep, H008O3_A27FERECDocRecep, H008O3_n27FERECDocRecep, H008O3_A15FEEMIRznSoc, H008O3_n15FEEMIRznSoc, H008O3_A7FEIDDocFchEmis, H008O3_n7FEIDDocFchEmis, H008O3_A3FECabId, H008O3_A384FERespuestaConfirmada, H008O3_n384FERespuestaConfirmada,
               H008O3_A154FEError, H008O3_n154FEError
               }
               , new Object[] {
               H008O4_A55FETOTMntPagar, H008O4_n55FETOTMntPagar, H008O4_A48FETOTMntTotal, H008O4_n48FETOTMntTotal, H008O4_A14FEEMIRUCEmisor, H008O4_n14FEEMIRUCEmisor, H008O4_A6FEIDDocNro, H008O4_n6FEIDDocNro, H008O4_A5FEIDDocSerie, H008O4_n5FEIDDocSerie,
               H008O4_A4FEIDDocTipoCFE, H008O4_n4FEIDDocTipoCFE, H008O4_A1EmpresaId, H008O4_A21FEEMICdgDGISucur, H008O4_n21FEEMICdgDGISucur, H008O4_A310FEFacturaEsExterna, H008O4_n310FEFacturaEsExterna, H008O4_A179FEAdenda, H008O4_n179FEAdenda, H008O4_A104FECabFechaResumen,
               H008O4_n104FECabFechaResumen, H008O4_A231FEHash, H008O4_n231FEHash, H008O4_A42FETOTMntNetoIVAOtra, H008O4_n42FETOTMntNetoIVAOtra, H008O4_A41FETOTMntNetoIVATasaBasica, H008O4_n41FETOTMntNetoIVATasaBasica, H008O4_A40FETOTMntNetoIvaTasaMin, H008O4_n40FETOTMntNetoIvaTasaMin, H008O4_A39FETOTMntIVaenSusp,
               H008O4_n39FETOTMntIVaenSusp, H008O4_A38FETOTMntImpuestoPerc, H008O4_n38FETOTMntImpuestoPerc, H008O4_A37FETOTMntExpoyAsim, H008O4_n37FETOTMntExpoyAsim, H008O4_A36FETOTMntNoGrv, H008O4_n36FETOTMntNoGrv, H008O4_A35FETOTTpoCambio, H008O4_n35FETOTTpoCambio, H008O4_A494FECompSolucionado,
               H008O4_n494FECompSolucionado, H008O4_A199SobreConsultaFechaHora, H008O4_A2FEFechaAlta, H008O4_A225FECabSuperaTope, H008O4_n225FECabSuperaTope, H008O4_A321FEFacturaIdUnico, H008O4_n321FEFacturaIdUnico, H008O4_A236SobreEEId, H008O4_n236SobreEEId, H008O4_A157SobreId,
               H008O4_n157SobreId, H008O4_A224FECabAptaResumen, H008O4_n224FECabAptaResumen, H008O4_A232FEEstadoEntreEmpresas, H008O4_n232FEEstadoEntreEmpresas, H008O4_A103FECabEstadoFactura, H008O4_n103FECabEstadoFactura, H008O4_A34FETOTTpoMoneda, H008O4_n34FETOTTpoMoneda, H008O4_A28FERECRznSocRecep,
               H008O4_n28FERECRznSocRecep, H008O4_A27FERECDocRecep, H008O4_n27FERECDocRecep, H008O4_A15FEEMIRznSoc, H008O4_n15FEEMIRznSoc, H008O4_A7FEIDDocFchEmis, H008O4_n7FEIDDocFchEmis, H008O4_A3FECabId, H008O4_A384FERespuestaConfirmada, H008O4_n384FERespuestaConfirmada,
               H008O4_A154FEError, H008O4_n154FEError
               }
               , new Object[] {
               H008O5_AGRID_nRecordCount
               }
               , new Object[] {
               H008O6_A1EmpresaId, H008O6_A487CFERecTipoCFE, H008O6_A477CFERecSerie, H008O6_A478CFERecNro, H008O6_A479CFERecRUCEmisor, H008O6_A483CFERecMontoTotal, H008O6_A485CFERecEstado
               }
            }
         );
         // These values are set only after the provider exists. AV114Pgmname gets the program name
         // string, and Gx_date changes from DateTime.MinValue to today's date as given by
         // DateTimeUtil.Today with this context.
         AV114Pgmname = "WWFacturaElectronica_Externa";
         Gx_date = DateTimeUtil.Today( context);
         AV114Pgmname = "WWFacturaElectronica_Externa";
         Gx_date = DateTimeUtil.Today( context);
         // context.Gx_err is set to 0, so any earlier value in the context is cleared when
         // initialize finishes.
         context.Gx_err = 0;
         // These are the last four steps. Enabled is set to 0 for the comprobantes combo and the
         // error checkbox, and the enabled values for the CFERecEstado and SubFEFacturaIDUnico
         // inputs are set to 0 as well.
         cmbavComprobantesexternos.Enabled = 0;
         chkavError.Enabled = 0;
         edtavCferecestado_Enabled = 0;
         edtavSubfefacturaidunico_Enabled = 0;
      }
   }
}
