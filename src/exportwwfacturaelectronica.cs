/*
 * Wraps one export run as a GeneXus procedure object. A constructor binds a context and looks up
 * the "CouldAPP" and "Default" data stores. execute copies its inputs into AV-prefixed fields,
 * calls initialize and then executePrivate, and copies the fields back, so the caller sees any
 * values the run changed plus the Filename and ErrorMessage outputs. State lives in instance
 * fields: AV-prefixed inputs and working values, A-prefixed single-column values, P006Q2 to P006Q7
 * arrays named after those columns, and ten decimal sets sharing one list of amount suffixes.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Runtime;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Timers;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.XPath;
using Directory = System.IO.Directory;
using System.ServiceModel;
namespace GeneXus.Programs
{
	public partial class exportwwfacturaelectronica : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It builds a new GxContext instead of taking one from a caller,
		/// and it marks the instance as main with IsMain set to true.
		/// </summary>
		public exportwwfacturaelectronica( )
		{
			context = new GxContext( );
			// The data stores are loaded into the fresh context first, because the two
			// GetDataStore lookups that follow read from that same context.
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			// Only the standalone constructor sets a theme. The nested constructor leaves the
			// caller's context exactly as it receives it.
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and sets IsMain to false. It does not
		/// call DataStoreUtil.LoadDataStores or set a theme, so the "CouldAPP" and "Default"
		/// lookups depend on whatever the caller's context already holds.
		/// </summary>
		public exportwwfacturaelectronica( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");

		}

		/// <summary>
		/// The body is empty, so calling it has no effect.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Parameters fall into three kinds. Ref arguments are read in and written back.
		/// aP19_Filename and aP20_ErrorMessage are out-only. aP21_InformeDGI is passed by value, so
		/// the caller never sees changes to it. The write-back happens only after executePrivate
		/// returns. If that call throws, every ref argument keeps the value the caller passed in,
		/// because the parameters are assigned only at the end. For example, a caller passing
		/// empresaID 5 gets 5 back unless the run changes AV11empresaID.
		/// </summary>
		public void execute( ref long aP0_empresaID ,
							 ref string aP1_FECabEstadoFactura ,
							 ref string aP2_FEEmiRznSoc ,
							 ref string aP3_FEEstadoEntreEmpresas ,
							 ref string aP4_FEFacturaIDUnico ,
							 ref DateTime aP5_FEFechaAltafin ,
							 ref DateTime aP6_FEFechaAltaIni ,
							 ref DateTime aP7_FEFechaResumenIni ,
							 ref DateTime aP8_FEFechaResumenFin ,
							 ref int aP9_FEIDDocNro ,
							 ref string aP10_FEIDDocSerie ,
							 ref short aP11_FEIDDocTipoCFE ,
							 ref string aP12_FERECDOCRECEP ,
							 ref string aP13_FERecRznSocRecep ,
							 ref short aP14_SucursalCodDgiSuc ,
							 ref long aP15_FECabIdFiltro ,
							 ref string aP16_soloConError ,
							 ref short aP17_Ferespuestaconfirmada ,
							 ref bool aP18_ComprobantesExternos ,
							 out string aP19_Filename ,
							 out string aP20_ErrorMessage ,
							 string aP21_InformeDGI ,
							 ref long aP22_TipoDocumento )
		{
			// Inside execute, each aP parameter hides the private field of the same name. These
			// reads therefore take the caller's arguments, not the aP-prefixed fields declared
			// further down.
			this.AV11empresaID = aP0_empresaID;
			this.AV14FECabEstadoFactura = aP1_FECabEstadoFactura;
			this.AV16FEEmiRznSoc = aP2_FEEmiRznSoc;
			this.AV17FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
			this.AV18FEFacturaIDUnico = aP4_FEFacturaIDUnico;
			this.AV19FEFechaAltafin = aP5_FEFechaAltafin;
			this.AV20FEFechaAltaIni = aP6_FEFechaAltaIni;
			// Field numbering does not follow parameter order here. Parameter 7 goes to AV123 and
			// parameter 8 goes to AV122, so match fields by name, not by number.
			this.AV123FEFechaResumenIni = aP7_FEFechaResumenIni;
			this.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
			this.AV21FEIDDocNro = aP9_FEIDDocNro;
			this.AV22FEIDDocSerie = aP10_FEIDDocSerie;
			this.AV23FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
			this.AV24FERECDOCRECEP = aP12_FERECDOCRECEP;
			this.AV25FERecRznSocRecep = aP13_FERecRznSocRecep;
			this.AV32SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
			this.AV15FECabIdFiltro = aP15_FECabIdFiltro;
			this.AV31soloConError = aP16_soloConError;
			this.AV26Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
			this.AV9ComprobantesExternos = aP18_ComprobantesExternos;
			// The two out values start as "" before the run, so a run that never assigns them
			// hands back empty strings.
			this.AV27Filename = "" ;
			this.AV12ErrorMessage = "" ;
			// InformeDGI is stored like the other inputs, but it is the one input that is not
			// copied back, because its parameter is by value.
			this.AV134InformeDGI = aP21_InformeDGI;
			this.AV148TipoDocumento = aP22_TipoDocumento;
			// initialize runs only after every input field has been set. The input fields
			// therefore hold the caller's values when it starts.
			initialize();
			// Everything the caller gets back is whatever the fields hold when this call returns.
			executePrivate();
			// The copy-back mirrors the input block in reverse, one assignment per ref or out
			// parameter, and skips aP21_InformeDGI.
			aP0_empresaID=this.AV11empresaID;
			aP1_FECabEstadoFactura=this.AV14FECabEstadoFactura;
			aP2_FEEmiRznSoc=this.AV16FEEmiRznSoc;
			aP3_FEEstadoEntreEmpresas=this.AV17FEEstadoEntreEmpresas;
			aP4_FEFacturaIDUnico=this.AV18FEFacturaIDUnico;
			aP5_FEFechaAltafin=this.AV19FEFechaAltafin;
			aP6_FEFechaAltaIni=this.AV20FEFechaAltaIni;
			aP7_FEFechaResumenIni=this.AV123FEFechaResumenIni;
			aP8_FEFechaResumenFin=this.AV122FEFechaResumenFin;
			aP9_FEIDDocNro=this.AV21FEIDDocNro;
			aP10_FEIDDocSerie=this.AV22FEIDDocSerie;
			aP11_FEIDDocTipoCFE=this.AV23FEIDDocTipoCFE;
			aP12_FERECDOCRECEP=this.AV24FERECDOCRECEP;
			aP13_FERecRznSocRecep=this.AV25FERecRznSocRecep;
			aP14_SucursalCodDgiSuc=this.AV32SucursalCodDgiSuc;
			aP15_FECabIdFiltro=this.AV15FECabIdFiltro;
			aP16_soloConError=this.AV31soloConError;
			aP17_Ferespuestaconfirmada=this.AV26Ferespuestaconfirmada;
			aP18_ComprobantesExternos=this.AV9ComprobantesExternos;
			// These come from AV27Filename and AV12ErrorMessage, which this method set to ""
			// before the run.
			aP19_Filename=this.AV27Filename;
			aP20_ErrorMessage=this.AV12ErrorMessage;
			aP22_TipoDocumento=this.AV148TipoDocumento;
		}

		/// <summary>
		/// These are the short-typed inputs from parameters 11, 14 and 17. Ferespuestaconfirmada
		/// arrives as a short here, while the column value A384FERespuestaConfirmada is a bool.
		/// </summary>
		private short AV23FEIDDocTipoCFE ;
		private short AV32SucursalCodDgiSuc ;
		private short AV26Ferespuestaconfirmada ;
		private short AV179existenPendientes ;
		/// <summary>
		/// A-prefixed fields hold one column value at a time. Each is named like the P006Q arrays
		/// below, for example A4FEIDDocTipoCFE alongside P006Q3_A4FEIDDocTipoCFE and
		/// P006Q6_A4FEIDDocTipoCFE.
		/// </summary>
		private short A310FEFacturaEsExterna ;
		private short A4FEIDDocTipoCFE ;
		private short A21FEEMICdgDGISucur ;
		private short A519FEIDDOCIndCobPropia ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short A517FEIDDOCSecProf ;
		private short A12FEIDDocFmaPago ;
		private short AV188GXLvl165 ;
		private short A487CFERecTipoCFE ;
		private short AV33multiplicador ;
		/// <summary>
		/// The Ope-prefixed fields AV140, AV139, AV138 and AV141 take the same types as
		/// A4FEIDDocTipoCFE (short), A6FEIDDocNro (int), A5FEIDDocSerie (string) and
		/// A104FECabFechaResumen (DateTime).
		/// </summary>
		private short AV140OpeFEIDDocTipoCFE ;
		private short AV137FGPrimeraVez ;
		/// <summary>
		/// These three counters are short, so each holds at most 32767.
		/// </summary>
		private short AV144CAEUtilizados ;
		private short AV143CAEUtilizadoUsado ;
		private short AV142CAEUtilizadoAnulado ;
		private short AV192GXLvl893 ;
		private short A142CAETCFE ;
		/// <summary>
		/// This matches the int type of parameter 9 and of A6FEIDDocNro.
		/// </summary>
		private int AV21FEIDDocNro ;
		private int AV30Random ;
		private int AV8CellRow ;
		private int AV28FirstColumn ;
		private int A6FEIDDocNro ;
		private int AV139OpeFEIDDocNro ;
		private int AV189GXV1 ;
		/// <summary>
		/// AV146ANTFEIDDocNro and AV147ANTFEIDDocSerie share the int and string types of
		/// A6FEIDDocNro and A5FEIDDocSerie.
		/// </summary>
		private int AV146ANTFEIDDocNro ;
		private int AV190GXV2 ;
		private int A152CAEUtilizadoNro ;
		private int A144CAEDNro ;
		/// <summary>
		/// These three are the long-typed inputs. TipoDocumento is the last parameter of execute,
		/// after the by-value InformeDGI.
		/// </summary>
		private long AV11empresaID ;
		private long AV15FECabIdFiltro ;
		private long AV148TipoDocumento ;
		/// <summary>
		/// Every P006Q array of EmpresaId is long[], the same type as this field and AV11empresaID.
		/// </summary>
		private long A1EmpresaId ;
		private long A3FECabId ;
		private long A14FEEMIRUCEmisor ;
		private long A478CFERecNro ;
		private long A479CFERecRUCEmisor ;
		private long A141CAERucE ;
		/// <summary>
		/// Each of these fourteen decimal fields has a P006Q3 decimal array and an n-prefixed bool
		/// field with the same number and suffix.
		/// </summary>
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A55FETOTMntPagar ;
		private decimal A35FETOTTpoCambio ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A54FETOTMontoNF ;
		private decimal A49FETOTMntTotRetenido ;
		/// <summary>
		/// This is separate from A35FETOTTpoCambio, so it can keep a rate while A35 moves on to the
		/// next row's value.
		/// </summary>
		private decimal AV35FETOTTpoCambio ;
		/// <summary>
		/// These are scratch slots of decimal and DateTime type.
		/// </summary>
		private decimal GXt_decimal2 ;
		private decimal AV182dif ;
		/// <summary>
		/// Ten decimal sets follow, one per prefix: pendFirma, aceptados, aceptadosObs,
		/// pendienteConsulta, pendienteEnSobre, pendienteFueraSobre, rechazadoSobre,
		/// rechazadoElCFE, Error and solucionado. Each set has the same eleven suffixes:
		/// NetoIvaTasaMin, IVATasaMin, NetoIVATasaBasica, IVATasaBasica, NetoIVAOtra, IVAOtra,
		/// NoGrv, MontoNF, MntPagar, MntTotRetenido and ExpoyAsim. AV numbers are not in order
		/// within a set, so find fields by suffix. The sets have no TpoCambio, IVaenSusp or
		/// ImpuestoPerc member.
		/// </summary>
		private decimal AV36pendFirmaFETOTMntNetoIvaTasaMin ;
		private decimal AV37pendFirmaFETOTMntIVATasaMin ;
		private decimal AV38pendFirmaFETOTMntNetoIVATasaBasica ;
		private decimal AV39pendFirmaFETOTMntIVATasaBasica ;
		private decimal AV40pendFirmaFETOTMntNetoIVAOtra ;
		private decimal AV41pendFirmaFETOTMntIVAOtra ;
		private decimal AV42pendFirmaFETOTMntNoGrv ;
		private decimal AV162pendFirmaFETOTMontoNF ;
		private decimal AV43pendFirmaFETOTMntPagar ;
		private decimal AV124pendFirmaFETOTMntTotRetenido ;
		private decimal AV149pendFirmaFETOTMntExpoyAsim ;
		private decimal AV47aceptadosFETOTMntNetoIvaTasaMin ;
		private decimal AV44aceptadosFETOTMntIVATasaMin ;
		private decimal AV63aceptadosFETOTMntNetoIVATasaBasica ;
		private decimal AV64aceptadosFETOTMntIVATasaBasica ;
		private decimal AV65aceptadosFETOTMntNetoIVAOtra ;
		private decimal AV62aceptadosFETOTMntIVAOtra ;
		private decimal AV66aceptadosFETOTMntNoGrv ;
		private decimal AV172aceptadosFETOTMontoNF ;
		private decimal AV67aceptadosFETOTMntPagar ;
		private decimal AV125aceptadosFETOTMntTotRetenido ;
		private decimal AV150aceptadosFETOTMntExpoyAsim ;
		private decimal AV49aceptadosObsFETOTMntNetoIvaTasaMin ;
		private decimal AV69aceptadosObsFETOTMntIVATasaMin ;
		private decimal AV70aceptadosObsFETOTMntNetoIVATasaBasica ;
		private decimal AV71aceptadosObsFETOTMntIVATasaBasica ;
		private decimal AV68aceptadosObsFETOTMntNetoIVAOtra ;
		private decimal AV72aceptadosObsFETOTMntIVAOtra ;
		private decimal AV73aceptadosObsFETOTMntNoGrv ;
		private decimal AV164aceptadosObsFETOTMontoNF ;
		private decimal AV48aceptadosObsFETOTMntPagar ;
		private decimal AV126aceptadosObsFETOTMntTotRetenido ;
		private decimal AV151aceptadosObsFETOTMntExpoyAsim ;
		private decimal AV74pendienteConsultaFETOTMntNetoIvaTasaMin ;
		private decimal AV75pendienteConsultaFETOTMntIVATasaMin ;
		private decimal AV76pendienteConsultaFETOTMntNetoIVATasaBasica ;
		private decimal AV77pendienteConsultaFETOTMntIVATasaBasica ;
		private decimal AV78pendienteConsultaFETOTMntNetoIVAOtra ;
		private decimal AV79pendienteConsultaFETOTMntIVAOtra ;
		private decimal AV80pendienteConsultaFETOTMntNoGrv ;
		private decimal AV165pendienteConsultaFETOTMontoNF ;
		private decimal AV81pendienteConsultaFETOTMntPagar ;
		private decimal AV127pendienteConsultaFETOTMntTotRetenido ;
		private decimal AV152pendienteConsultaFETOTMntExpoyAsim ;
		private decimal AV45pendienteEnSobreFETOTMntNetoIvaTasaMin ;
		private decimal AV46pendienteEnSobreFETOTMntIVATasaMin ;
		private decimal AV82pendienteEnSobreFETOTMntNetoIVATasaBasica ;
		private decimal AV83pendienteEnSobreFETOTMntIVATasaBasica ;
		private decimal AV84pendienteEnSobreFETOTMntNetoIVAOtra ;
		private decimal AV85pendienteEnSobreFETOTMntIVAOtra ;
		private decimal AV86pendienteEnSobreFETOTMntNoGrv ;
		private decimal AV166pendienteEnSobreFETOTMontoNF ;
		private decimal AV50pendienteEnSobreFETOTMntPagar ;
		private decimal AV128pendienteEnSobreFETOTMntTotRetenido ;
		/// <summary>
		/// This member of the pendienteEnSobre set is spelled with a lowercase s in Ensobre, so
		/// searches for the set by exact name miss it.
		/// </summary>
		private decimal AV153pendienteEnsobreFETOTMntExpoyAsim ;
		private decimal AV88pendienteFueraSobreFETOTMntNetoIvaTasaMin ;
		private decimal AV89pendienteFueraSobreFETOTMntIVATasaMin ;
		private decimal AV90pendienteFueraSobreFETOTMntNetoIVATasaBasica ;
		private decimal AV51pendienteFueraSobreFETOTMntIVATasaBasica ;
		private decimal AV91pendienteFueraSobreFETOTMntNetoIVAOtra ;
		private decimal AV87pendienteFueraSobreFETOTMntIVAOtra ;
		private decimal AV92pendienteFueraSobreFETOTMntNoGrv ;
		private decimal AV167pendienteFueraSobreFETOTMontoNF ;
		private decimal AV93pendienteFueraSobreFETOTMntPagar ;
		private decimal AV129pendienteFueraSobreFETOTMntTotRetenido ;
		private decimal AV154pendienteFueraSobreFETOTMntExpoyAsim ;
		private decimal AV94rechazadoSobreFETOTMntNetoIvaTasaMin ;
		private decimal AV95rechazadoSobreFETOTMntIVATasaMin ;
		private decimal AV96rechazadoSobreFETOTMntNetoIVATasaBasica ;
		private decimal AV97rechazadoSobreFETOTMntIVATasaBasica ;
		private decimal AV98rechazadoSobreFETOTMntNetoIVAOtra ;
		private decimal AV99rechazadoSobreFETOTMntIVAOtra ;
		private decimal AV100rechazadoSobreFETOTMntNoGrv ;
		private decimal AV168rechazadoSobreFETOTMontoNF ;
		private decimal AV101rechazadoSobreFETOTMntPagar ;
		private decimal AV130rechazadoSobreFETOTMntTotRetenido ;
		private decimal AV155rechazadoSobreFETOTMntExpoyAsim ;
		private decimal AV116rechazadoElCFEFETOTMntNetoIvaTasaMin ;
		private decimal AV117rechazadoElCFEFETOTMntIVATasaMin ;
		private decimal AV107rechazadoElCFEFETOTMntNetoIVATasaBasica ;
		private decimal AV106rechazadoElCFEFETOTMntIVATasaBasica ;
		private decimal AV118rechazadoElCFEFETOTMntNetoIVAOtra ;
		private decimal AV119rechazadoElCFEFETOTMntIVAOtra ;
		private decimal AV120rechazadoElCFEFETOTMntNoGrv ;
		private decimal AV169rechazadoElCFEFETOTMontoNF ;
		private decimal AV121rechazadoElCFEFETOTMntPagar ;
		private decimal AV131rechazadoElCFEFETOTMntTotRetenido ;
		private decimal AV156rechazadoElCFEFETOTMntExpoyAsim ;
		private decimal AV52ErrorFETOTMntNetoIvaTasaMin ;
		private decimal AV110ErrorFETOTMntIVATasaMin ;
		private decimal AV111ErrorFETOTMntNetoIVATasaBasica ;
		private decimal AV112ErrorFETOTMntIVATasaBasica ;
		private decimal AV61ErrorFETOTMntNetoIVAOtra ;
		private decimal AV113ErrorFETOTMntIVAOtra ;
		private decimal AV114ErrorFETOTMntNoGrv ;
		private decimal AV170ErrorFETOTMontoNF ;
		private decimal AV115ErrorFETOTMntPagar ;
		private decimal AV132ErrorFETOTMntTotRetenido ;
		private decimal AV157ErrorFETOTMntExpoyAsim ;
		private decimal AV53solucionadoFETOTMntNetoIvaTasaMin ;
		private decimal AV54solucionadoFETOTMntIVATasaMin ;
		private decimal AV55solucionadoFETOTMntNetoIVATasaBasica ;
		private decimal AV56solucionadoFETOTMntIVATasaBasica ;
		private decimal AV57solucionadoFETOTMntNetoIVAOtra ;
		private decimal AV58solucionadoFETOTMntIVAOtra ;
		private decimal AV59solucionadoFETOTMntNoGrv ;
		private decimal AV171solucionadoFETOTMontoNF ;
		private decimal AV60solucionadoFETOTMntPagar ;
		private decimal AV133solucionadoFETOTMntTotRetenido ;
		private decimal AV158solucionadoFETOTMntExpoyAsim ;
		/// <summary>
		/// This field stands alone. No rechazado set exists with the other ten suffixes; the
		/// rechazado-prefixed sets are rechazadoSobre and rechazadoElCFE.
		/// </summary>
		private decimal AV161rechazadoFETOTMntExpoyAsim ;
		/// <summary>
		/// The CFERec amounts pair with the P006Q5 decimal arrays of the same names.
		/// </summary>
		private decimal A481CFERecTotalNeto ;
		private decimal A482CFERecTotalIva ;
		private decimal A483CFERecMontoTotal ;
		private decimal A484CFERecTotalRetenido ;
		/// <summary>
		/// These are the string-typed inputs from parameters 1, 3 and 16.
		/// </summary>
		private string AV14FECabEstadoFactura ;
		private string AV17FEEstadoEntreEmpresas ;
		private string AV31soloConError ;
		private string scmdbuf ;
		/// <summary>
		/// This is read through both P006Q2 and P006Q3, each with an n-prefixed bool[] twin.
		/// </summary>
		private string A103FECabEstadoFactura ;
		private string A232FEEstadoEntreEmpresas ;
		private string AV181acumFECabEstadoFactura ;
		private DateTime GXt_dtime1 ;
		private DateTime A486CFERecFechaHora ;
		/// <summary>
		/// Date inputs come in pairs. For the alta pair, the end date is parameter 5 and the start
		/// date is parameter 6. That is the reverse of the resumen pair, where parameter 7 is the
		/// start and parameter 8 is the end. Callers must pass them in those positions.
		/// </summary>
		private DateTime AV19FEFechaAltafin ;
		private DateTime AV20FEFechaAltaIni ;
		private DateTime AV123FEFechaResumenIni ;
		private DateTime AV122FEFechaResumenFin ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A2FEFechaAlta ;
		private DateTime A104FECabFechaResumen ;
		private DateTime AV141OpeFECabFechaResumen ;
		private DateTime A151CAEUtilizadoFecha ;
		private bool AV9ComprobantesExternos ;
		private bool AV183errorBCU ;
		private bool returnInSub ;
		/// <summary>
		/// n-prefixed bool fields sit beside A-prefixed fields with the same number and suffix. Not
		/// every column has one: none of the P006Q4, P006Q5 or P006Q7 columns do, and neither do
		/// EmpresaId, FECabId or FEFechaAlta in any array set.
		/// </summary>
		private bool n310FEFacturaEsExterna ;
		private bool n103FECabEstadoFactura ;
		private bool n7FEIDDocFchEmis ;
		private bool n6FEIDDocNro ;
		private bool n5FEIDDocSerie ;
		private bool n4FEIDDocTipoCFE ;
		/// <summary>
		/// This is a bool, unlike the short input AV26Ferespuestaconfirmada, so comparing the two
		/// needs a conversion.
		/// </summary>
		private bool A384FERespuestaConfirmada ;
		private bool n14FEEMIRUCEmisor ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private bool n519FEIDDOCIndCobPropia ;
		private bool n384FERespuestaConfirmada ;
		private bool n21FEEMICdgDGISucur ;
		private bool n27FERECDocRecep ;
		private bool n28FERECRznSocRecep ;
		private bool n15FEEMIRznSoc ;
		private bool n179FEAdenda ;
		private bool n321FEFacturaIdUnico ;
		private bool n232FEEstadoEntreEmpresas ;
		private bool n104FECabFechaResumen ;
		private bool n517FEIDDOCSecProf ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n47FETOTMntIVAOtra ;
		private bool n36FETOTMntNoGrv ;
		private bool n55FETOTMntPagar ;
		private bool n34FETOTTpoMoneda ;
		private bool n35FETOTTpoCambio ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n54FETOTMontoNF ;
		private bool n49FETOTMntTotRetenido ;
		private bool n12FEIDDocFmaPago ;
		private bool n378FEIDUnico ;
		private bool n542FEFacturaEstacionTrabajo ;
		private bool n543FEFacturaUsuarioGenera ;
		/// <summary>
		/// AV145FEIDDOCIndCobPropia is a bool, while A519FEIDDOCIndCobPropia is a short.
		/// </summary>
		private bool AV180load ;
		private bool AV145FEIDDOCIndCobPropia ;
		/// <summary>
		/// These are the string inputs from parameters 2, 4, 10, 12, 13 and 21, followed by the
		/// Filename output.
		/// </summary>
		private string AV16FEEmiRznSoc ;
		private string AV18FEFacturaIDUnico ;
		private string AV22FEIDDocSerie ;
		private string AV24FERECDOCRECEP ;
		private string AV25FERecRznSocRecep ;
		private string AV134InformeDGI ;
		private string AV27Filename ;
		private string A5FEIDDocSerie ;
		/// <summary>
		/// Each lV-prefixed string pairs with the AV field of the same number and suffix:
		/// AV25FERecRznSocRecep, AV34FEAdenda and AV16FEEmiRznSoc.
		/// </summary>
		private string lV25FERecRznSocRecep ;
		private string lV34FEAdenda ;
		private string lV16FEEmiRznSoc ;
		private string AV34FEAdenda ;
		private string A321FEFacturaIdUnico ;
		private string A179FEAdenda ;
		private string A15FEEMIRznSoc ;
		private string A27FERECDocRecep ;
		private string A28FERECRznSocRecep ;
		private string A34FETOTTpoMoneda ;
		private string A378FEIDUnico ;
		private string A542FEFacturaEstacionTrabajo ;
		private string A543FEFacturaUsuarioGenera ;
		private string A477CFERecSerie ;
		private string AV138OpeFEIDDocSerie ;
		private string AV147ANTFEIDDocSerie ;
		private string A485CFERecEstado ;
		private string A480CFERecMoneda ;
		/// <summary>
		/// The provider name and mail are plain strings with no A-prefixed or array counterpart.
		/// </summary>
		private string AV177ProveedorNombre ;
		private string AV178ProveedorMail ;
		private string AV12ErrorMessage ;
		private string A143CAESerie ;
		private string A153CAEUtilizadoEstado ;
		/// <summary>
		/// Both constructors assign these two stores from the context they use.
		/// </summary>
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The execute parameters hide these fields by name, so nothing in execute reads or writes
		/// them.
		/// </summary>
		private long aP0_empresaID ;
		private string aP1_FECabEstadoFactura ;
		private string aP2_FEEmiRznSoc ;
		private string aP3_FEEstadoEntreEmpresas ;
		private string aP4_FEFacturaIDUnico ;
		private DateTime aP5_FEFechaAltafin ;
		private DateTime aP6_FEFechaAltaIni ;
		private DateTime aP7_FEFechaResumenIni ;
		private DateTime aP8_FEFechaResumenFin ;
		private int aP9_FEIDDocNro ;
		private string aP10_FEIDDocSerie ;
		private short aP11_FEIDDocTipoCFE ;
		private string aP12_FERECDOCRECEP ;
		private string aP13_FERecRznSocRecep ;
		private short aP14_SucursalCodDgiSuc ;
		private long aP15_FECabIdFiltro ;
		private string aP16_soloConError ;
		private short aP17_Ferespuestaconfirmada ;
		private bool aP18_ComprobantesExternos ;
		private long aP22_TipoDocumento ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P006Q2 columns (EmpresaId, FacturaEsExterna, estado, emission date, doc number,
		/// series, CFE type, FechaAlta, FECabId) all also appear in P006Q3.
		/// </summary>
		private long[] P006Q2_A1EmpresaId ;
		private short[] P006Q2_A310FEFacturaEsExterna ;
		private bool[] P006Q2_n310FEFacturaEsExterna ;
		private string[] P006Q2_A103FECabEstadoFactura ;
		private bool[] P006Q2_n103FECabEstadoFactura ;
		private DateTime[] P006Q2_A7FEIDDocFchEmis ;
		private bool[] P006Q2_n7FEIDDocFchEmis ;
		private int[] P006Q2_A6FEIDDocNro ;
		private bool[] P006Q2_n6FEIDDocNro ;
		private string[] P006Q2_A5FEIDDocSerie ;
		private bool[] P006Q2_n5FEIDDocSerie ;
		private short[] P006Q2_A4FEIDDocTipoCFE ;
		private bool[] P006Q2_n4FEIDDocTipoCFE ;
		private DateTime[] P006Q2_A2FEFechaAlta ;
		private long[] P006Q2_A3FECabId ;
		/// <summary>
		/// P006Q3 is the widest set. It holds every FETOT amount, the issuer and receiver fields,
		/// and the status fields, each typed to match its A-prefixed field.
		/// </summary>
		private long[] P006Q3_A1EmpresaId ;
		private long[] P006Q3_A14FEEMIRUCEmisor ;
		private bool[] P006Q3_n14FEEMIRUCEmisor ;
		private int[] P006Q3_A6FEIDDocNro ;
		private bool[] P006Q3_n6FEIDDocNro ;
		private string[] P006Q3_A5FEIDDocSerie ;
		private bool[] P006Q3_n5FEIDDocSerie ;
		private short[] P006Q3_A4FEIDDocTipoCFE ;
		private bool[] P006Q3_n4FEIDDocTipoCFE ;
		private short[] P006Q3_A518FEIDDOCIndPagCta3ros ;
		private bool[] P006Q3_n518FEIDDOCIndPagCta3ros ;
		private short[] P006Q3_A519FEIDDOCIndCobPropia ;
		private bool[] P006Q3_n519FEIDDOCIndCobPropia ;
		private bool[] P006Q3_A384FERespuestaConfirmada ;
		private bool[] P006Q3_n384FERespuestaConfirmada ;
		private short[] P006Q3_A21FEEMICdgDGISucur ;
		private bool[] P006Q3_n21FEEMICdgDGISucur ;
		private short[] P006Q3_A310FEFacturaEsExterna ;
		private bool[] P006Q3_n310FEFacturaEsExterna ;
		private string[] P006Q3_A27FERECDocRecep ;
		private bool[] P006Q3_n27FERECDocRecep ;
		private string[] P006Q3_A28FERECRznSocRecep ;
		private bool[] P006Q3_n28FERECRznSocRecep ;
		private string[] P006Q3_A15FEEMIRznSoc ;
		private bool[] P006Q3_n15FEEMIRznSoc ;
		private string[] P006Q3_A179FEAdenda ;
		private bool[] P006Q3_n179FEAdenda ;
		private string[] P006Q3_A321FEFacturaIdUnico ;
		private bool[] P006Q3_n321FEFacturaIdUnico ;
		private string[] P006Q3_A232FEEstadoEntreEmpresas ;
		private bool[] P006Q3_n232FEEstadoEntreEmpresas ;
		private string[] P006Q3_A103FECabEstadoFactura ;
		private bool[] P006Q3_n103FECabEstadoFactura ;
		private long[] P006Q3_A3FECabId ;
		private DateTime[] P006Q3_A104FECabFechaResumen ;
		private bool[] P006Q3_n104FECabFechaResumen ;
		private DateTime[] P006Q3_A7FEIDDocFchEmis ;
		private bool[] P006Q3_n7FEIDDocFchEmis ;
		private short[] P006Q3_A517FEIDDOCSecProf ;
		private bool[] P006Q3_n517FEIDDOCSecProf ;
		private decimal[] P006Q3_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P006Q3_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P006Q3_A45FETOTMntIVATasaMin ;
		private bool[] P006Q3_n45FETOTMntIVATasaMin ;
		private decimal[] P006Q3_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P006Q3_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P006Q3_A46FETOTMntIVATasaBasica ;
		private bool[] P006Q3_n46FETOTMntIVATasaBasica ;
		private decimal[] P006Q3_A42FETOTMntNetoIVAOtra ;
		private bool[] P006Q3_n42FETOTMntNetoIVAOtra ;
		private decimal[] P006Q3_A47FETOTMntIVAOtra ;
		private bool[] P006Q3_n47FETOTMntIVAOtra ;
		private decimal[] P006Q3_A36FETOTMntNoGrv ;
		private bool[] P006Q3_n36FETOTMntNoGrv ;
		private decimal[] P006Q3_A55FETOTMntPagar ;
		private bool[] P006Q3_n55FETOTMntPagar ;
		private string[] P006Q3_A34FETOTTpoMoneda ;
		private bool[] P006Q3_n34FETOTTpoMoneda ;
		private decimal[] P006Q3_A35FETOTTpoCambio ;
		private bool[] P006Q3_n35FETOTTpoCambio ;
		private decimal[] P006Q3_A39FETOTMntIVaenSusp ;
		private bool[] P006Q3_n39FETOTMntIVaenSusp ;
		private decimal[] P006Q3_A38FETOTMntImpuestoPerc ;
		private bool[] P006Q3_n38FETOTMntImpuestoPerc ;
		private decimal[] P006Q3_A37FETOTMntExpoyAsim ;
		private bool[] P006Q3_n37FETOTMntExpoyAsim ;
		private decimal[] P006Q3_A54FETOTMontoNF ;
		private bool[] P006Q3_n54FETOTMontoNF ;
		private decimal[] P006Q3_A49FETOTMntTotRetenido ;
		private bool[] P006Q3_n49FETOTMntTotRetenido ;
		private short[] P006Q3_A12FEIDDocFmaPago ;
		private bool[] P006Q3_n12FEIDDocFmaPago ;
		private string[] P006Q3_A378FEIDUnico ;
		private bool[] P006Q3_n378FEIDUnico ;
		private string[] P006Q3_A542FEFacturaEstacionTrabajo ;
		private bool[] P006Q3_n542FEFacturaEstacionTrabajo ;
		private string[] P006Q3_A543FEFacturaUsuarioGenera ;
		private bool[] P006Q3_n543FEFacturaUsuarioGenera ;
		private DateTime[] P006Q3_A2FEFechaAlta ;
		/// <summary>
		/// The five P006Q4 columns are all contained in P006Q5, which adds date, state, currency
		/// and four amounts.
		/// </summary>
		private short[] P006Q4_A487CFERecTipoCFE ;
		private string[] P006Q4_A477CFERecSerie ;
		private long[] P006Q4_A478CFERecNro ;
		private long[] P006Q4_A479CFERecRUCEmisor ;
		private long[] P006Q4_A1EmpresaId ;
		private long[] P006Q5_A1EmpresaId ;
		private long[] P006Q5_A479CFERecRUCEmisor ;
		private long[] P006Q5_A478CFERecNro ;
		private string[] P006Q5_A477CFERecSerie ;
		private short[] P006Q5_A487CFERecTipoCFE ;
		private DateTime[] P006Q5_A486CFERecFechaHora ;
		private string[] P006Q5_A485CFERecEstado ;
		private string[] P006Q5_A480CFERecMoneda ;
		private decimal[] P006Q5_A481CFERecTotalNeto ;
		private decimal[] P006Q5_A482CFERecTotalIva ;
		private decimal[] P006Q5_A483CFERecMontoTotal ;
		private decimal[] P006Q5_A484CFERecTotalRetenido ;
		/// <summary>
		/// The eight P006Q6 columns all also appear in P006Q3, including the RUC emisor that P006Q2
		/// lacks.
		/// </summary>
		private short[] P006Q6_A4FEIDDocTipoCFE ;
		private bool[] P006Q6_n4FEIDDocTipoCFE ;
		private string[] P006Q6_A5FEIDDocSerie ;
		private bool[] P006Q6_n5FEIDDocSerie ;
		private int[] P006Q6_A6FEIDDocNro ;
		private bool[] P006Q6_n6FEIDDocNro ;
		private long[] P006Q6_A14FEEMIRUCEmisor ;
		private bool[] P006Q6_n14FEEMIRUCEmisor ;
		private short[] P006Q6_A310FEFacturaEsExterna ;
		private bool[] P006Q6_n310FEFacturaEsExterna ;
		private long[] P006Q6_A1EmpresaId ;
		private DateTime[] P006Q6_A2FEFechaAlta ;
		private long[] P006Q6_A3FECabId ;
		/// <summary>
		/// The P006Q7 arrays carry the CAE columns, typed to match A152CAEUtilizadoNro through
		/// A144CAEDNro.
		/// </summary>
		private int[] P006Q7_A152CAEUtilizadoNro ;
		private DateTime[] P006Q7_A151CAEUtilizadoFecha ;
		private string[] P006Q7_A143CAESerie ;
		private short[] P006Q7_A142CAETCFE ;
		private long[] P006Q7_A1EmpresaId ;
		private string[] P006Q7_A153CAEUtilizadoEstado ;
		private long[] P006Q7_A141CAERucE ;
		private int[] P006Q7_A144CAEDNro ;
		/// <summary>
		/// These are hidden by execute's out parameters of the same names, so they stay unassigned
		/// there.
		/// </summary>
		private string aP19_Filename ;
		private string aP20_ErrorMessage ;
		/// <summary>
		/// The field is typed as GeneXus.Office.ExcelDocumentI.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV13ExcelDocument ;
		/// <summary>
		/// The attribute fixes the item type of this otherwise untyped IGxCollection to the same
		/// class that AV135ItemCierreParcialOperaciones uses.
		/// </summary>
		[ObjectCollection( ItemType=typeof( SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones ))]
		private IGxCollection AV136SDTCierreParcialOperaciones ;
		/// <summary>
		/// A single item of the collection's declared item type, held in its own field.
		/// </summary>
		private SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones AV135ItemCierreParcialOperaciones ;
	}

}
