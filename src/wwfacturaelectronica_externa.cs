/*
 * Declares the private state of an HTTP handler class that derives from GXHttpHandler and
 * implements IRequiresSessionState, the ASP.NET marker that gives a handler read-write access to
 * session state. The fields fall into groups that mirror each other. Scalar fields prefixed A and
 * bool flags prefixed n repeat, by name and type, the typed arrays grouped under the H008O2 to
 * H008O6 prefixes. String, int and bool fields share one control or variable name and differ only
 * by suffix. Alongside them sit control objects (comboboxes, checkboxes, a form, and a web grid
 * with one row and one column object), two data stores with a data-store provider, two session
 * handles and two message lists. Every field starts at its C# default: zero, false,
 * DateTime.MinValue, or null for strings, arrays and objects.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Application;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class wwfacturaelectronica_externa : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The short fields from here on hold only -32768 to 32767, and a default of 0 is
      /// indistinguishable from an explicit 0 unless a separate flag records it.
      /// </summary>
      private short nGotPars;
      private short GxWebError;
      private short nRC_Grid;
      private short initialized;
      /// <summary>
      /// Same type (short) as A4FEIDDocTipoCFE and its H008O3 and H008O4 arrays, so values compare
      /// without conversion.
      /// </summary>
      private short AV50FEIDDocTipoCFE;
      /// <summary>
      /// This is a short, while A384FERespuestaConfirmada and its arrays are bool. C# has no
      /// implicit conversion between bool and short, so comparing the two needs an explicit mapping
      /// such as 1 for true.
      /// </summary>
      private short AV53FERespuestaConfirmada;
      /// <summary>
      /// Same type (short) as H008O2_A320SucursalCodDgiSuc and A21FEEMICdgDGISucur, so a value read
      /// from either can be assigned here directly.
      /// </summary>
      private short AV79SucursalCodDgiSuc;
      private short GRID_nEOF;
      private short subGrid_Rows;
      private short wbEnd;
      private short wbStart;
      /// <summary>
      /// Each A-prefixed scalar from here on shares its name after the prefix, and its type, with
      /// an array column. For example, A4FEIDDocTipoCFE is short like H008O3_A4FEIDDocTipoCFE and
      /// H008O4_A4FEIDDocTipoCFE. The CFERec fields match the H008O6 arrays instead.
      /// </summary>
      private short A4FEIDDocTipoCFE;
      private short A224FECabAptaResumen;
      private short A225FECabSuperaTope;
      private short nDonePA;
      private short gxcookieaux;
      private short A310FEFacturaEsExterna;
      private short A21FEEMICdgDGISucur;
      /// <summary>
      /// Both are short, so they hold at most 32767. Assigning an int needs an explicit cast, and
      /// an unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536.
      /// </summary>
      private short AV54filas;
      private short AV55filasX;
      private short AV12CompExt;
      private short AV120GXLvl403;
      private short A487CFERecTipoCFE;
      private short subGrid_Backcolorstyle;
      private short subGrid_Titlebackstyle;
      private short subGrid_Allowselection;
      private short subGrid_Allowhovering;
      private short subGrid_Allowcollapsing;
      private short subGrid_Collapsed;
      private short nGXWrapped;
      private short subGrid_Backstyle;
      /// <summary>
      /// The _Enabled and _Visible fields are int rather than bool, so each starts at 0. Many
      /// control names have both, for example edtavDisplay_Enabled and edtavDisplay_Visible, and
      /// the two values are independent.
      /// </summary>
      private int edtavCferecestado_Enabled;
      private int edtavSubfefacturaidunico_Enabled;
      /// <summary>
      /// Declared int, the same type as A6FEIDDocNro and its H008O3 and H008O4 arrays. Those
      /// columns are int while the emitter RUC columns are long.
      /// </summary>
      private int AV48FEIDDocNro;
      private int GRID_nFirstRecordOnPage;
      private int A6FEIDDocNro;
      private int gxdynajaxindex;
      private int subGrid_Islastpage;
      private int GRID_nCurrentRecord;
      private int GRID_nGridOutOfScope;
      /// <summary>
      /// Same type (int) as the single H008O5_AGRID_nRecordCount array, so element 0 of that array
      /// can be assigned here without a cast.
      /// </summary>
      private int GRID_nRecordCount;
      private int bttBtnfirmarcomprobante_Visible;
      private int bttBtngenerarsobres_Visible;
      private int bttBtnconsultarcomprobante_Visible;
      private int bttBtnaceptatodosloscomprobantes_Visible;
      private int bttBtnacepcomprobantessinerror_Visible;
      private int edtavEnviarcorreo_Visible;
      private int edtavConsultarenvio_Visible;
      private int edtavGenerarcfe_Visible;
      private int edtavGenerarsobre_Visible;
      private int edtavGeneracontradocumento_Visible;
      private int lblTextyarespondida_Visible;
      private int edtFEEMIRUCEmisor_Visible;
      private int edtFEEMIRznSoc_Visible;
      private int edtFERECDocRecep_Visible;
      private int edtFERECRznSocRecep_Visible;
      private int edtavSincronizar_Visible;
      private int AV60GridPageCount;
      private int edtavRecalculatopeui_Visible;
      private int edtavGeneracontradocumento_Enabled;
      private int edtavGenerarcfe_Enabled;
      private int edtavGenerarsobre_Enabled;
      private int edtavCferecestado_Visible;
      private int subGrid_Titlebackcolor;
      private int subGrid_Allbackcolor;
      private int subGrid_Selectioncolor;
      private int subGrid_Hoveringcolor;
      private int idxLst;
      private int subGrid_Backcolor;
      private int edtavWarning_Enabled;
      private int edtavWarning_Visible;
      private int edtavConsultarenvio_Enabled;
      private int edtavEnviarcorreo_Enabled;
      private int edtavDisplay_Enabled;
      private int edtavDisplay_Visible;
      private int edtavEliminar_Enabled;
      private int edtavEliminar_Visible;
      private int edtavDownload_Enabled;
      private int edtavDownload_Visible;
      private int edtavDownloadsobre_Enabled;
      private int edtavDownloadsobre_Visible;
      private int edtavDownloadackcfe_Enabled;
      private int edtavDownloadackcfe_Visible;
      private int edtavDownloadacksobre_Enabled;
      private int edtavDownloadacksobre_Visible;
      private int edtavDownloadsobreee_Enabled;
      private int edtavDownloadsobreee_Visible;
      private int edtavDownloadsobreeeackcfe_Enabled;
      private int edtavDownloadsobreeeackcfe_Visible;
      private int edtavDownloadsobreeeacksobre_Enabled;
      private int edtavDownloadsobreeeacksobre_Visible;
      private int edtavSincronizar_Enabled;
      private int edtavSubfefacturaidunico_Visible;
      private int edtavEnviarpdf_Enabled;
      private int edtavEnviarpdf_Visible;
      private int edtavRecalculatopeui_Enabled;
      /// <summary>
      /// AV94empresaIDX, wcpOAV94empresaIDX and aP0_empresaIDX are all long, as are AV26empresaID
      /// and A1EmpresaId. Values move among them without narrowing.
      /// </summary>
      private long AV94empresaIDX;
      private long wcpOAV94empresaIDX;
      private long AV38FECabIdFiltro;
      private long AV26empresaID;
      private long A1EmpresaId;
      private long A3FECabId;
      /// <summary>
      /// Declared long, while A6FEIDDocNro is int. A value above 2147483647, such as 12 digits,
      /// fits here but would not fit in an int field.
      /// </summary>
      private long A14FEEMIRUCEmisor;
      private long A157SobreId;
      private long A236SobreEEId;
      private long AV95Numero;
      private long AV7sobreId;
      private long AV76sobreEEId;
      private long A478CFERecNro;
      private long A479CFERecRUCEmisor;
      /// <summary>
      /// The GXt_ fields are numbered 1 to 5 and cover five different types: long, string,
      /// DateTime, decimal and bool. Each one only accepts values of its own type.
      /// </summary>
      private long GXt_int1;
      /// <summary>
      /// Amount and exchange-rate fields use decimal, which stores base-10 fractions exactly. For
      /// example, 0.1m + 0.2m == 0.3m is true, whereas the same sum in double is not exactly 0.3.
      /// </summary>
      private decimal A35FETOTTpoCambio;
      private decimal A42FETOTMntNetoIVAOtra;
      private decimal A41FETOTMntNetoIVATasaBasica;
      private decimal A40FETOTMntNetoIvaTasaMin;
      private decimal A39FETOTMntIVaenSusp;
      private decimal A38FETOTMntImpuestoPerc;
      private decimal A37FETOTMntExpoyAsim;
      private decimal A36FETOTMntNoGrv;
      private decimal A55FETOTMntPagar;
      private decimal A48FETOTMntTotal;
      /// <summary>
      /// Both totals are decimal, like GXt_decimal4 and the amount arrays. Arithmetic among them
      /// stays in decimal and needs no casts.
      /// </summary>
      private decimal AV90TotalSinTransformar;
      private decimal AV91Total;
      private decimal GXt_decimal4;
      private decimal A483CFERecMontoTotal;
      /// <summary>
      /// AV96NumeroComp, wcpOAV96NumeroComp and aP2_NumeroComp are strings. Until assigned they are
      /// null, not empty, so code comparing them must allow for null.
      /// </summary>
      private string AV96NumeroComp;
      private string wcpOAV96NumeroComp;
      private string gxfirstwebparm;
      private string gxfirstwebparm_bkp;
      private string edtavGeneracontradocumento_Tooltiptext;
      private string edtavGenerarsobre_Tooltiptext;
      private string edtavGenerarcfe_Tooltiptext;
      private string edtavDisplay_Tooltiptext;
      private string edtavDownload_Tooltiptext;
      private string edtavEnviarpdf_Tooltiptext;
      private string edtavImprimir_Tooltiptext;
      private string edtavDownloadsobreee_Tooltiptext;
      private string edtavDownloadsobre_Tooltiptext;
      private string AV114Pgmname;
      private string cmbavComprobantesexternos_Internalname;
      private string sDynURL;
      private string FormProcess;
      /// <summary>
      /// Same type (string) as A103FECabEstadoFactura and its arrays. AV42FEEstadoEntreEmpresas
      /// likewise matches A232FEEstadoEntreEmpresas, and AV67outFECabEstadoFactura is a third
      /// string of the same kind.
      /// </summary>
      private string AV36FECabEstadoFactura;
      /// <summary>
      /// This is a string, while chkavSoloconerror is a GXCheckbox object. The value and the
      /// control are separate fields and hold different types.
      /// </summary>
      private string AV77SoloConError;
      private string AV42FEEstadoEntreEmpresas;
      private string GX_FocusControl;
      private string sPrefix;
      /// <summary>
      /// The event strings sEvt, EvtGridId, EvtRowId and sEvtType all start as null, so reading
      /// their length before assignment throws.
      /// </summary>
      private string sEvt;
      private string EvtGridId;
      private string EvtRowId;
      private string sEvtType;
      /// <summary>
      /// Most control names appear with both an _Internalname and a _Jsonclick string, for example
      /// edtavWarning_Internalname and edtavWarning_Jsonclick. Renaming one member of such a pair
      /// leaves the other unchanged.
      /// </summary>
      private string edtavWarning_Internalname;
      private string edtavConsultarenvio_Internalname;
      private string edtFEError_Internalname;
      private string chkavError_Internalname;
      private string edtavEnviarcorreo_Internalname;
      private string edtavImprimir_Internalname;
      private string edtavDisplay_Internalname;
      private string edtavEliminar_Internalname;
      private string edtavGeneracontradocumento_Internalname;
      private string chkFERespuestaConfirmada_Internalname;
      private string edtavGenerarcfe_Internalname;
      private string edtavGenerarsobre_Internalname;
      private string edtavDownload_Internalname;
      private string edtEmpresaId_Internalname;
      private string edtFECabId_Internalname;
      private string cmbFEIDDocTipoCFE_Internalname;
      private string edtFEIDDocNro_Internalname;
      private string edtFEIDDocSerie_Internalname;
      private string edtFEIDDocFchEmis_Internalname;
      private string edtFEEMIRUCEmisor_Internalname;
      private string edtFEEMIRznSoc_Internalname;
      private string edtFERECDocRecep_Internalname;
      private string edtFERECRznSocRecep_Internalname;
      private string edtFETOTTpoMoneda_Internalname;
      private string edtFETOTMntPagar_Internalname;
      private string cmbFECabEstadoFactura_Internalname;
      private string edtavCferecestado_Internalname;
      private string cmbFEEstadoEntreEmpresas_Internalname;
      private string edtFECabAptaResumen_Internalname;
      private string edtSobreId_Internalname;
      private string edtavDownloadsobre_Internalname;
      private string edtavDownloadackcfe_Internalname;
      private string edtavDownloadacksobre_Internalname;
      private string edtSobreEEId_Internalname;
      private string edtavDownloadsobreee_Internalname;
      private string edtavDownloadsobreeeackcfe_Internalname;
      private string edtavDownloadsobreeeacksobre_Internalname;
      private string edtFEFacturaIdUnico_Internalname;
      private string chkFECabSuperaTope_Internalname;
      private string edtavSincronizar_Internalname;
      private string edtFEFechaAlta_Internalname;
      private string edtavSubfefacturaidunico_Internalname;
      private string edtavEnviarpdf_Internalname;
      private string edtavRecalculatopeui_Internalname;
      /// <summary>
      /// Each has an n-prefixed bool partner, n103FECabEstadoFactura and n232FEEstadoEntreEmpresas.
      /// The string and its flag are separate fields, and both must be set to keep them in
      /// agreement.
      /// </summary>
      private string A103FECabEstadoFactura;
      private string A232FEEstadoEntreEmpresas;
      private string GXKey;
      private string chkavSoloconerror_Internalname;
      private string GXCCtl;
      private string cmbavFeiddoctipocfe_Internalname;
      private string gxwrpcisep;
      private string scmdbuf;
      private string edtavFeiddocnro_Internalname;
      private string edtavFeiddocserie_Internalname;
      private string edtavFefechaaltaini_Internalname;
      private string edtavFefechaaltafin_Internalname;
      private string cmbavFerespuestaconfirmada_Internalname;
      private string edtavFefecharesumenini_Internalname;
      private string edtavFefecharesumenfin_Internalname;
      private string edtavFeemirznsoc_Internalname;
      private string edtavFerecdocrecep_Internalname;
      private string edtavFerecrznsocrecep_Internalname;
      private string dynavSucursalcoddgisuc_Internalname;
      private string edtavFefacturaidunico_Internalname;
      private string edtavFeadenda_Internalname;
      private string cmbavFecabestadofactura_Internalname;
      private string cmbavFeestadoentreempresas_Internalname;
      private string edtavFecabidfiltro_Internalname;
      private string edtavFilas_Internalname;
      private string bttBtnfirmarcomprobante_Internalname;
      /// <summary>
      /// This is a string, while every other date-like field here is DateTime. Moving a value
      /// between the two kinds needs explicit formatting or parsing.
      /// </summary>
      private string AV40FechaTxt;
      private string bttBtngenerarsobres_Internalname;
      private string bttBtnconsultarcomprobante_Internalname;
      private string bttBtnaceptatodosloscomprobantes_Internalname;
      private string bttBtnacepcomprobantessinerror_Internalname;
      private string lblTextyarespondida_Internalname;
      private string AV67outFECabEstadoFactura;
      private string edtavRecalculatopeui_Tooltiptext;
      private string edtavEliminar_Tooltiptext;
      private string edtavEnviarcorreo_Tooltiptext;
      private string edtavImprimir_Linktarget;
      private string AV66nompdf;
      private string GXt_char2;
      private string edtavImprimir_Link;
      /// <summary>
      /// sStyleString, ClassString, StyleString and ROClassString are plain strings that start
      /// null.
      /// </summary>
      private string sStyleString;
      private string tblTable_Internalname;
      private string ClassString;
      private string StyleString;
      private string lblTitletext_Internalname;
      private string lblTitletext_Jsonclick;
      /// <summary>
      /// The subGrid_ fields mix types: shorts for styles and flags, ints for colors and the
      /// last-page marker, and strings for names and classes.
      /// </summary>
      private string subGrid_Internalname;
      private string subGrid_Class;
      private string subGrid_Linesclass;
      private string tblTable1_Internalname;
      private string lblFiltertextfeiddoctipocfe_Internalname;
      private string lblFiltertextfeiddoctipocfe_Jsonclick;
      private string TempTags;
      private string cmbavFeiddoctipocfe_Jsonclick;
      private string lblFiltertextfeiddocnro_Internalname;
      private string lblFiltertextfeiddocnro_Jsonclick;
      private string lblFiltertextfeiddoctipocfe2_Internalname;
      private string lblFiltertextfeiddoctipocfe2_Jsonclick;
      private string lblFiltertextfeiddocnro2_Internalname;
      private string lblFiltertextfeiddocnro2_Jsonclick;
      private string lblFiltertextfeiddoctipocfe9_Internalname;
      private string lblFiltertextfeiddoctipocfe9_Jsonclick;
      private string lblFiltertextfeiddoctipocfe6_Internalname;
      private string lblFiltertextfeiddoctipocfe6_Jsonclick;
      private string edtavFeemirznsoc_Jsonclick;
      private string lblFiltertextfeiddoctipocfe7_Internalname;
      private string lblFiltertextfeiddoctipocfe7_Jsonclick;
      private string edtavFerecdocrecep_Jsonclick;
      private string lblFiltertextfeiddoctipocfe3_Internalname;
      private string lblFiltertextfeiddoctipocfe3_Jsonclick;
      private string edtavFerecrznsocrecep_Jsonclick;
      private string lblFiltertextfeiddoctipocfe4_Internalname;
      private string lblFiltertextfeiddoctipocfe4_Jsonclick;
      private string dynavSucursalcoddgisuc_Jsonclick;
      private string lblFiltertextfeiddoctipocfe5_Internalname;
      private string lblFiltertextfeiddoctipocfe5_Jsonclick;
      private string edtavFefacturaidunico_Jsonclick;
      private string lblFiltertextfeiddoctipocfe8_Internalname;
      private string lblFiltertextfeiddoctipocfe8_Jsonclick;
      private string edtavFeadenda_Jsonclick;
      private string lblFiltertextfecabestadofactura4_Internalname;
      private string lblFiltertextfecabestadofactura4_Jsonclick;
      private string cmbavFecabestadofactura_Jsonclick;
      private string imgImage1_Internalname;
      private string imgImage1_Jsonclick;
      private string lblFiltertextfecabestadofactura2_Internalname;
      private string lblFiltertextfecabestadofactura2_Jsonclick;
      private string cmbavFeestadoentreempresas_Jsonclick;
      private string lblFiltertextfecabestadofactura5_Internalname;
      private string lblFiltertextfecabestadofactura5_Jsonclick;
      private string edtavFecabidfiltro_Jsonclick;
      private string lblFiltertextfecabestadofactura3_Internalname;
      private string lblFiltertextfecabestadofactura3_Jsonclick;
      private string edtavFilas_Jsonclick;
      private string bttBtngenerarsobres_Jsonclick;
      private string bttBtnconsultarcomprobante_Jsonclick;
      private string bttBtnfirmarcomprobante_Jsonclick;
      private string bttBtnaceptatodosloscomprobantes_Jsonclick;
      private string bttBtnacepcomprobantessinerror_Jsonclick;
      private string imgExport_Internalname;
      private string imgExport_Jsonclick;
      private string bttButton2_Internalname;
      private string bttButton2_Jsonclick;
      private string tblTable5_Internalname;
      private string edtavFefecharesumenini_Jsonclick;
      private string edtavFefecharesumenfin_Jsonclick;
      private string tblTable4_Internalname;
      private string cmbavComprobantesexternos_Jsonclick;
      private string lblTextyarespondida_Jsonclick;
      private string cmbavFerespuestaconfirmada_Jsonclick;
      private string tblTable3_Internalname;
      private string edtavFefechaaltaini_Jsonclick;
      private string edtavFefechaaltafin_Jsonclick;
      private string tblTable2_Internalname;
      private string edtavFeiddocnro_Jsonclick;
      private string lblFiltertextfeiddocserie_Internalname;
      private string lblFiltertextfeiddocserie_Jsonclick;
      private string edtavFeiddocserie_Jsonclick;
      private string edtavWarning_Jsonclick;
      private string edtavConsultarenvio_Jsonclick;
      private string ROClassString;
      private string edtFEError_Jsonclick;
      private string edtavEnviarcorreo_Jsonclick;
      private string edtavDisplay_Jsonclick;
      private string edtavEliminar_Jsonclick;
      private string edtavGeneracontradocumento_Jsonclick;
      private string edtavGenerarcfe_Jsonclick;
      private string edtavGenerarsobre_Jsonclick;
      private string edtavDownload_Jsonclick;
      private string edtEmpresaId_Jsonclick;
      private string edtFECabId_Jsonclick;
      private string cmbFEIDDocTipoCFE_Jsonclick;
      private string edtFEIDDocNro_Jsonclick;
      private string edtFEIDDocSerie_Jsonclick;
      private string edtFEIDDocFchEmis_Jsonclick;
      private string edtFEEMIRUCEmisor_Jsonclick;
      private string edtFEEMIRznSoc_Jsonclick;
      private string edtFERECDocRecep_Jsonclick;
      private string edtFERECRznSocRecep_Jsonclick;
      private string edtFETOTTpoMoneda_Jsonclick;
      private string edtFETOTMntPagar_Jsonclick;
      private string cmbFECabEstadoFactura_Jsonclick;
      private string edtavCferecestado_Jsonclick;
      private string cmbFEEstadoEntreEmpresas_Jsonclick;
      private string edtFECabAptaResumen_Jsonclick;
      private string edtSobreId_Jsonclick;
      private string edtavDownloadsobre_Jsonclick;
      private string edtavDownloadackcfe_Jsonclick;
      private string edtavDownloadacksobre_Jsonclick;
      private string edtSobreEEId_Jsonclick;
      private string edtavDownloadsobreee_Jsonclick;
      private string edtavDownloadsobreeeackcfe_Jsonclick;
      private string edtavDownloadsobreeeacksobre_Jsonclick;
      private string edtFEFacturaIdUnico_Jsonclick;
      private string edtavSincronizar_Jsonclick;
      private string edtFEFechaAlta_Jsonclick;
      private string edtavSubfefacturaidunico_Jsonclick;
      private string edtavEnviarpdf_Jsonclick;
      private string edtavRecalculatopeui_Jsonclick;
      /// <summary>
      /// Every DateTime field starts at DateTime.MinValue, not null, because DateTime is a value
      /// type. An unassigned date therefore looks like a real, very early date.
      /// </summary>
      private DateTime A199SobreConsultaFechaHora;
      private DateTime GXt_dtime3;
      private DateTime Gx_date;
      /// <summary>
      /// The dates form start/end pairs by name: AV45 and AV44 for FechaAlta, AV47 and AV46 for
      /// FechaResumen. They have the same type as A2FEFechaAlta and A104FECabFechaResumen.
      /// </summary>
      private DateTime AV45FEFechaAltaIni;
      private DateTime AV44FEFechaAltaFin;
      private DateTime AV47FEFechaResumenIni;
      private DateTime AV46FEFechaResumenFin;
      private DateTime A7FEIDDocFchEmis;
      private DateTime A2FEFechaAlta;
      private DateTime A104FECabFechaResumen;
      /// <summary>
      /// AV13ComprobantesExternos, wcpOAV13ComprobantesExternos and aP1_ComprobantesExternos are
      /// bool, while A310FEFacturaEsExterna is short, so relating them needs an explicit mapping.
      /// </summary>
      private bool AV13ComprobantesExternos;
      private bool wcpOAV13ComprobantesExternos;
      private bool entryPointCalled;
      private bool A494FECompSolucionado;
      private bool wbLoad;
      private bool Rfr0gs;
      private bool wbErr;
      /// <summary>
      /// The n-prefixed bools pair one-to-one with A fields of the same number and with the
      /// n-arrays of H008O3 and H008O4, for example n154FEError with A154FEError. A1, A2, A3 and
      /// A199 have no such flag.
      /// </summary>
      private bool n154FEError;
      private bool AV30error;
      private bool A384FERespuestaConfirmada;
      private bool n384FERespuestaConfirmada;
      private bool n4FEIDDocTipoCFE;
      private bool n6FEIDDocNro;
      private bool n5FEIDDocSerie;
      private bool n7FEIDDocFchEmis;
      private bool n14FEEMIRUCEmisor;
      private bool n15FEEMIRznSoc;
      private bool n27FERECDocRecep;
      private bool n28FERECRznSocRecep;
      private bool n34FETOTTpoMoneda;
      private bool n55FETOTMntPagar;
      private bool n103FECabEstadoFactura;
      private bool n232FEEstadoEntreEmpresas;
      private bool n224FECabAptaResumen;
      private bool n157SobreId;
      private bool n236SobreEEId;
      private bool n321FEFacturaIdUnico;
      private bool n225FECabSuperaTope;
      private bool n48FETOTMntTotal;
      private bool n21FEEMICdgDGISucur;
      private bool n310FEFacturaEsExterna;
      private bool n179FEAdenda;
      private bool n104FECabFechaResumen;
      private bool n231FEHash;
      private bool n42FETOTMntNetoIVAOtra;
      private bool n41FETOTMntNetoIVATasaBasica;
      private bool n40FETOTMntNetoIvaTasaMin;
      private bool n39FETOTMntIVaenSusp;
      private bool n38FETOTMntImpuestoPerc;
      private bool n37FETOTMntExpoyAsim;
      private bool n36FETOTMntNoGrv;
      private bool n35FETOTTpoCambio;
      private bool n494FECompSolucionado;
      private bool returnInSub;
      /// <summary>
      /// AV92Supera is bool, while A225FECabSuperaTope and its arrays are short. The two do not
      /// convert into each other implicitly.
      /// </summary>
      private bool AV92Supera;
      private bool GXt_boolean5;
      private bool AV33Existe;
      private bool AV73sincOk;
      /// <summary>
      /// There are 19 _IsBlob bools. Each shares its number with one of the 19 strings declared
      /// further down, for example AV83Warning_IsBlob with AV83Warning. Each also shares its name
      /// with a _GXI string, for example AV115Warning_GXI, whose number differs.
      /// </summary>
      private bool AV83Warning_IsBlob;
      private bool AV14ConsultarEnvio_IsBlob;
      private bool AV28enviarCorreo_IsBlob;
      private bool AV64Imprimir_IsBlob;
      private bool AV17Display_IsBlob;
      private bool AV25Eliminar_IsBlob;
      private bool AV56GeneraContraDocumento_IsBlob;
      private bool AV57GenerarCFE_IsBlob;
      private bool AV58GenerarSobre_IsBlob;
      private bool AV18download_IsBlob;
      private bool AV21DownloadSobre_IsBlob;
      private bool AV19DownloadACKCfe_IsBlob;
      private bool AV20DownloadACKSobre_IsBlob;
      private bool AV22DownloadSobreEE_IsBlob;
      private bool AV23DownloadSobreEEACKCfe_IsBlob;
      private bool AV24DownloadSobreEEACKSobre_IsBlob;
      private bool AV74sincronizar_IsBlob;
      private bool AV29enviarPDF_IsBlob;
      private bool AV89RecalculatopeUI_IsBlob;
      /// <summary>
      /// AV72SincErrorMsg is a string and AV73sincOk a separate bool, so the message and the flag
      /// can disagree unless both are set together.
      /// </summary>
      private string AV72SincErrorMsg;
      private string AV49FEIDDocSerie;
      private string AV41FEEmiRznSoc;
      private string AV51FERECDOCRECEP;
      private string AV52FERecRznSocRecep;
      private string AV43FEFacturaIDUnico;
      private string AV35FEAdenda;
      /// <summary>
      /// Same type (string) as AV11CFERecEstado and the H008O6_A485CFERecEstado array.
      /// </summary>
      private string A485CFERecEstado;
      private string A231FEHash;
      private string A154FEError;
      private string A5FEIDDocSerie;
      private string A15FEEMIRznSoc;
      private string A27FERECDocRecep;
      private string A28FERECRznSocRecep;
      private string A34FETOTTpoMoneda;
      private string AV11CFERecEstado;
      private string A321FEFacturaIdUnico;
      private string AV78SubFEFacturaIDUnico;
      /// <summary>
      /// Each lV string mirrors an AV string of the same number and name: lV52 with
      /// AV52FERecRznSocRecep, lV35 with AV35FEAdenda, lV41 with AV41FEEmiRznSoc. They are separate
      /// fields, so changing one does not change the other.
      /// </summary>
      private string lV52FERecRznSocRecep;
      private string lV35FEAdenda;
      private string lV41FEEmiRznSoc;
      private string A179FEAdenda;
      /// <summary>
      /// There are 19 _GXI strings. Their numbers run 99 to 119 with 105 absent, and each name
      /// matches one _IsBlob bool and one plain string field.
      /// </summary>
      private string AV99Downloadackcfe_GXI;
      private string AV100Downloadacksobre_GXI;
      private string AV101Downloadsobreeeackcfe_GXI;
      private string AV102Downloadsobreeeacksobre_GXI;
      private string AV103Downloadsobre_GXI;
      private string AV104Downloadsobreee_GXI;
      private string AV106Sincronizar_GXI;
      private string AV107Enviarpdf_GXI;
      private string AV108Download_GXI;
      private string AV109Display_GXI;
      private string AV110Generarcfe_GXI;
      private string AV111Imprimir_GXI;
      private string AV112Generarsobre_GXI;
      private string AV113Generacontradocumento_GXI;
      private string AV115Warning_GXI;
      private string AV116Recalculatopeui_GXI;
      private string AV117Eliminar_GXI;
      private string AV118Consultarenvio_GXI;
      private string AV119Enviarcorreo_GXI;
      private string A477CFERecSerie;
      private string AV32ExcelFilename;
      private string AV31ErrorMessage;
      /// <summary>
      /// These 19 strings match the 19 _IsBlob bools one-to-one by number and name, for example
      /// AV56GeneraContraDocumento with AV56GeneraContraDocumento_IsBlob.
      /// </summary>
      private string AV56GeneraContraDocumento;
      private string AV58GenerarSobre;
      private string AV64Imprimir;
      private string AV57GenerarCFE;
      private string AV17Display;
      private string AV18download;
      private string AV29enviarPDF;
      private string AV74sincronizar;
      private string AV22DownloadSobreEE;
      private string AV21DownloadSobre;
      private string AV24DownloadSobreEEACKSobre;
      private string AV23DownloadSobreEEACKCfe;
      private string AV20DownloadACKSobre;
      private string AV19DownloadACKCfe;
      private string AV83Warning;
      private string AV14ConsultarEnvio;
      private string AV28enviarCorreo;
      private string AV25Eliminar;
      private string AV89RecalculatopeUI;
      /// <summary>
      /// Two distinct IGxSession references. They start null and are independent fields, even when
      /// both end up referring to the same session.
      /// </summary>
      private IGxSession AV85WebSessionWWFacElec;
      private IGxSession AV71Session;
      /// <summary>
      /// The two GxStringCollection fields form a code/description pair, with gxdynajaxindex as an
      /// int position. A position beyond either collection's count does not address an entry.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr;
      private GxStringCollection gxdynajaxctrldescr;
      /// <summary>
      /// One grid container with a single row object and a single column object, so only one row
      /// and one column can be referenced through these fields at a time.
      /// </summary>
      private GXWebGrid GridContainer;
      private GXWebRow GridRow;
      private GXWebColumn GridColumn;
      private GXWebForm Form;
      /// <summary>
      /// Two separate IGxDataStore references plus pr_default as an IDataStoreProvider. Each starts
      /// null.
      /// </summary>
      private IGxDataStore dsCouldAPP;
      private IGxDataStore dsDefault;
      /// <summary>
      /// The aP0, aP1 and aP2 fields are long, bool and string, in that order. These are the same
      /// types as AV94empresaIDX, AV13ComprobantesExternos and AV96NumeroComp, and as their wcpO
      /// counterparts.
      /// </summary>
      private long aP0_empresaIDX;
      private bool aP1_ComprobantesExternos;
      private string aP2_NumeroComp;
      /// <summary>
      /// There are nine GXCombobox and four GXCheckbox fields, and each has a matching
      /// _Internalname string, for example cmbavFeiddoctipocfe and
      /// cmbavFeiddoctipocfe_Internalname.
      /// </summary>
      private GXCombobox cmbavFeiddoctipocfe;
      private GXCombobox cmbavComprobantesexternos;
      private GXCombobox cmbavFerespuestaconfirmada;
      private GXCombobox dynavSucursalcoddgisuc;
      private GXCombobox cmbavFecabestadofactura;
      private GXCheckbox chkavSoloconerror;
      private GXCombobox cmbavFeestadoentreempresas;
      private GXCheckbox chkavError;
      private GXCheckbox chkFERespuestaConfirmada;
      private GXCombobox cmbFEIDDocTipoCFE;
      private GXCombobox cmbFECabEstadoFactura;
      private GXCombobox cmbFEEstadoEntreEmpresas;
      private GXCheckbox chkFECabSuperaTope;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// Four parallel arrays (two short, one string, one long) with no bool flag arrays. Elements
      /// at the same index belong together, so all four must be read with one index.
      /// </summary>
      private short[] H008O2_A51SucursalId;
      private short[] H008O2_A320SucursalCodDgiSuc;
      private string[] H008O2_A317SucursalNombre;
      private long[] H008O2_A1EmpresaId;
      /// <summary>
      /// Parallel arrays for one result shape. Most value columns are followed by a bool array of
      /// the same number, and an element at a given index in one array belongs with the element at
      /// that index in every other array of the group.
      /// </summary>
      private decimal[] H008O3_A55FETOTMntPagar;
      private bool[] H008O3_n55FETOTMntPagar;
      private decimal[] H008O3_A48FETOTMntTotal;
      private bool[] H008O3_n48FETOTMntTotal;
      private long[] H008O3_A14FEEMIRUCEmisor;
      private bool[] H008O3_n14FEEMIRUCEmisor;
      private int[] H008O3_A6FEIDDocNro;
      private bool[] H008O3_n6FEIDDocNro;
      private string[] H008O3_A5FEIDDocSerie;
      private bool[] H008O3_n5FEIDDocSerie;
      private short[] H008O3_A4FEIDDocTipoCFE;
      private bool[] H008O3_n4FEIDDocTipoCFE;
      private long[] H008O3_A1EmpresaId;
      private short[] H008O3_A21FEEMICdgDGISucur;
      private bool[] H008O3_n21FEEMICdgDGISucur;
      private short[] H008O3_A310FEFacturaEsExterna;
      private bool[] H008O3_n310FEFacturaEsExterna;
      private string[] H008O3_A179FEAdenda;
      private bool[] H008O3_n179FEAdenda;
      private DateTime[] H008O3_A104FECabFechaResumen;
      private bool[] H008O3_n104FECabFechaResumen;
      private string[] H008O3_A231FEHash;
      private bool[] H008O3_n231FEHash;
      private decimal[] H008O3_A42FETOTMntNetoIVAOtra;
      private bool[] H008O3_n42FETOTMntNetoIVAOtra;
      private decimal[] H008O3_A41FETOTMntNetoIVATasaBasica;
      private bool[] H008O3_n41FETOTMntNetoIVATasaBasica;
      private decimal[] H008O3_A40FETOTMntNetoIvaTasaMin;
      private bool[] H008O3_n40FETOTMntNetoIvaTasaMin;
      private decimal[] H008O3_A39FETOTMntIVaenSusp;
      private bool[] H008O3_n39FETOTMntIVaenSusp;
      private decimal[] H008O3_A38FETOTMntImpuestoPerc;
      private bool[] H008O3_n38FETOTMntImpuestoPerc;
      private decimal[] H008O3_A37FETOTMntExpoyAsim;
      private bool[] H008O3_n37FETOTMntExpoyAsim;
      private decimal[] H008O3_A36FETOTMntNoGrv;
      private bool[] H008O3_n36FETOTMntNoGrv;
      private decimal[] H008O3_A35FETOTTpoCambio;
      private bool[] H008O3_n35FETOTTpoCambio;
      /// <summary>
      /// Here the value array is itself bool, so the value and its n-flag are two separate bool
      /// columns at the same index.
      /// </summary>
      private bool[] H008O3_A494FECompSolucionado;
      private bool[] H008O3_n494FECompSolucionado;
      /// <summary>
      /// A199 and A2 are DateTime columns without a flag array, so their elements carry no separate
      /// indicator beside the date itself.
      /// </summary>
      private DateTime[] H008O3_A199SobreConsultaFechaHora;
      private DateTime[] H008O3_A2FEFechaAlta;
      private short[] H008O3_A225FECabSuperaTope;
      private bool[] H008O3_n225FECabSuperaTope;
      private string[] H008O3_A321FEFacturaIdUnico;
      private bool[] H008O3_n321FEFacturaIdUnico;
      private long[] H008O3_A236SobreEEId;
      private bool[] H008O3_n236SobreEEId;
      private long[] H008O3_A157SobreId;
      private bool[] H008O3_n157SobreId;
      private short[] H008O3_A224FECabAptaResumen;
      private bool[] H008O3_n224FECabAptaResumen;
      private string[] H008O3_A232FEEstadoEntreEmpresas;
      private bool[] H008O3_n232FEEstadoEntreEmpresas;
      private string[] H008O3_A103FECabEstadoFactura;
      private bool[] H008O3_n103FECabEstadoFactura;
      private string[] H008O3_A34FETOTTpoMoneda;
      private bool[] H008O3_n34FETOTTpoMoneda;
      private string[] H008O3_A28FERECRznSocRecep;
      private bool[] H008O3_n28FERECRznSocRecep;
      private string[] H008O3_A27FERECDocRecep;
      private bool[] H008O3_n27FERECDocRecep;
      private string[] H008O3_A15FEEMIRznSoc;
      private bool[] H008O3_n15FEEMIRznSoc;
      private DateTime[] H008O3_A7FEIDDocFchEmis;
      private bool[] H008O3_n7FEIDDocFchEmis;
      /// <summary>
      /// A3FECabId has no flag array, unlike the columns around it.
      /// </summary>
      private long[] H008O3_A3FECabId;
      private bool[] H008O3_A384FERespuestaConfirmada;
      private bool[] H008O3_n384FERespuestaConfirmada;
      private string[] H008O3_A154FEError;
      private bool[] H008O3_n154FEError;
      /// <summary>
      /// The same columns, types and order as the H008O3 group, differing only in prefix. A change
      /// to one column list must be mirrored in the other to keep the two shapes identical.
      /// </summary>
      private decimal[] H008O4_A55FETOTMntPagar;
      private bool[] H008O4_n55FETOTMntPagar;
      private decimal[] H008O4_A48FETOTMntTotal;
      private bool[] H008O4_n48FETOTMntTotal;
      private long[] H008O4_A14FEEMIRUCEmisor;
      private bool[] H008O4_n14FEEMIRUCEmisor;
      private int[] H008O4_A6FEIDDocNro;
      private bool[] H008O4_n6FEIDDocNro;
      private string[] H008O4_A5FEIDDocSerie;
      private bool[] H008O4_n5FEIDDocSerie;
      private short[] H008O4_A4FEIDDocTipoCFE;
      private bool[] H008O4_n4FEIDDocTipoCFE;
      private long[] H008O4_A1EmpresaId;
      private short[] H008O4_A21FEEMICdgDGISucur;
      private bool[] H008O4_n21FEEMICdgDGISucur;
      private short[] H008O4_A310FEFacturaEsExterna;
      private bool[] H008O4_n310FEFacturaEsExterna;
      private string[] H008O4_A179FEAdenda;
      private bool[] H008O4_n179FEAdenda;
      private DateTime[] H008O4_A104FECabFechaResumen;
      private bool[] H008O4_n104FECabFechaResumen;
      private string[] H008O4_A231FEHash;
      private bool[] H008O4_n231FEHash;
      private decimal[] H008O4_A42FETOTMntNetoIVAOtra;
      private bool[] H008O4_n42FETOTMntNetoIVAOtra;
      private decimal[] H008O4_A41FETOTMntNetoIVATasaBasica;
      private bool[] H008O4_n41FETOTMntNetoIVATasaBasica;
      private decimal[] H008O4_A40FETOTMntNetoIvaTasaMin;
      private bool[] H008O4_n40FETOTMntNetoIvaTasaMin;
      private decimal[] H008O4_A39FETOTMntIVaenSusp;
      private bool[] H008O4_n39FETOTMntIVaenSusp;
      private decimal[] H008O4_A38FETOTMntImpuestoPerc;
      private bool[] H008O4_n38FETOTMntImpuestoPerc;
      private decimal[] H008O4_A37FETOTMntExpoyAsim;
      private bool[] H008O4_n37FETOTMntExpoyAsim;
      private decimal[] H008O4_A36FETOTMntNoGrv;
      private bool[] H008O4_n36FETOTMntNoGrv;
      private decimal[] H008O4_A35FETOTTpoCambio;
      private bool[] H008O4_n35FETOTTpoCambio;
      private bool[] H008O4_A494FECompSolucionado;
      private bool[] H008O4_n494FECompSolucionado;
      private DateTime[] H008O4_A199SobreConsultaFechaHora;
      private DateTime[] H008O4_A2FEFechaAlta;
      private short[] H008O4_A225FECabSuperaTope;
      private bool[] H008O4_n225FECabSuperaTope;
      private string[] H008O4_A321FEFacturaIdUnico;
      private bool[] H008O4_n321FEFacturaIdUnico;
      private long[] H008O4_A236SobreEEId;
      private bool[] H008O4_n236SobreEEId;
      private long[] H008O4_A157SobreId;
      private bool[] H008O4_n157SobreId;
      private short[] H008O4_A224FECabAptaResumen;
      private bool[] H008O4_n224FECabAptaResumen;
      private string[] H008O4_A232FEEstadoEntreEmpresas;
      private bool[] H008O4_n232FEEstadoEntreEmpresas;
      private string[] H008O4_A103FECabEstadoFactura;
      private bool[] H008O4_n103FECabEstadoFactura;
      private string[] H008O4_A34FETOTTpoMoneda;
      private bool[] H008O4_n34FETOTTpoMoneda;
      private string[] H008O4_A28FERECRznSocRecep;
      private bool[] H008O4_n28FERECRznSocRecep;
      private string[] H008O4_A27FERECDocRecep;
      private bool[] H008O4_n27FERECDocRecep;
      private string[] H008O4_A15FEEMIRznSoc;
      private bool[] H008O4_n15FEEMIRznSoc;
      private DateTime[] H008O4_A7FEIDDocFchEmis;
      private bool[] H008O4_n7FEIDDocFchEmis;
      private long[] H008O4_A3FECabId;
      private bool[] H008O4_A384FERespuestaConfirmada;
      private bool[] H008O4_n384FERespuestaConfirmada;
      private string[] H008O4_A154FEError;
      private bool[] H008O4_n154FEError;
      /// <summary>
      /// A single int array whose element type matches GRID_nRecordCount.
      /// </summary>
      private int[] H008O5_AGRID_nRecordCount;
      /// <summary>
      /// Seven parallel arrays with no flag arrays. Their names and types match the scalars
      /// A1EmpresaId, A487CFERecTipoCFE, A477CFERecSerie, A478CFERecNro, A479CFERecRUCEmisor,
      /// A483CFERecMontoTotal and A485CFERecEstado.
      /// </summary>
      private long[] H008O6_A1EmpresaId;
      private short[] H008O6_A487CFERecTipoCFE;
      private string[] H008O6_A477CFERecSerie;
      private long[] H008O6_A478CFERecNro;
      private long[] H008O6_A479CFERecRUCEmisor;
      private decimal[] H008O6_A483CFERecMontoTotal;
      private string[] H008O6_A485CFERecEstado;
      /// <summary>
      /// Two independent msglist references, so messages held in one are not in the other unless
      /// copied.
      /// </summary>
      private msglist BackMsgLst;
      private msglist LclMsgLst;
      private GxHttpRequest AV63HTTPRequest;
      /// <summary>
      /// The Sdt objects and the request are reference fields that start null. A member access
      /// before assignment throws NullReferenceException.
      /// </summary>
      private SdtWSUpgradeFacturaExtraData AV5extraData;
      private SdtSobre AV6sobre;
      private SdtWSExisteFactura AV8WSExisteFactura;
      private SdtContext AV15Context;
      /// <summary>
      /// The grid state and its filter-value object are separate fields of different types, so each
      /// needs its own assignment.
      /// </summary>
      private SdtGridState AV61GridState;
      private SdtGridState_FilterValue AV62GridStateFilterValue;
      private SdtTransactionContext AV81TrnContext;
      private SdtWSUpgradeFactura AV87WSUpgradeFactura;
   }
}
