/*
 * Builds one electronic ticket structure (an Sdtcfe_dgi_gub_uyCFEDefType with its Etck branch
 * filled) from a set of work tables, for the single record picked by company id, creation date and
 * header id. The execute entry points store that key and call initialize, which creates the
 * one-element read buffers and the data store provider. They then call executePrivate, which reads
 * the joined header row and then each child table in turn and copies column values into the nested
 * result objects. executeSubmit runs the same work on a thread-pool thread with a separate
 * instance. The helper class facturabdaetckxml__default holds the thirteen SQL cursors and copies
 * each row into the buffers, so cursor numbers, buffer order and column order have to agree across
 * initialize, getResults and cursorDefinitions. For most fields a null column leaves the matching
 * property unset instead of writing a default.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Xml;
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	/// <summary>
	/// Each run passes through initialize, executePrivate and cleanup on one instance, and fields
	/// carry values between those steps: the input key, the per-cursor read buffers, copies of the
	/// current row and the result object. cleanup closes the context's connections only when this
	/// instance created the context itself.
	/// </summary>
	public class facturabdaetckxml : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own GxContext and loads the data stores before
		/// fetching two of them by name. Setting IsMain to true makes cleanup close this context's
		/// connections at the end of the run. The theme is set only on this new context.
		/// </summary>
		public facturabdaetckxml( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, so IsMain is
		/// false and cleanup leaves the caller's connections open for it to go on using.
		/// </summary>
		public facturabdaetckxml( IGxContext context )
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
		/// Synchronous entry point. It copies the three key values into fields and creates a fresh
		/// result object, so each call starts from an empty structure. initialize has to come
		/// before executePrivate because it creates pr_default and every buffer the cursors write
		/// into; reversing the two calls would leave executePrivate working with a null provider.
		/// If no header row matches the key, the out value is the freshly created object, with
		/// nothing assigned by this code.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			this.AV27EmpresaId = aP0_EmpresaId;
			this.AV28FEFechaAlta = aP1_FEFechaAlta;
			this.AV9FECabId = aP2_FECabId;
			// The result is created here and not in initialize, so executeSubmit can set its own
			// instance's result before it calls initialize.
			this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			// The out parameter receives the same object that executePrivate filled through AV11.
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Wraps execute for callers that want a return value. After execute runs, AV11 and the out
		/// target hold the same filled object, which is returned.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
													   DateTime aP1_FEFechaAlta ,
													   long aP2_FECabId )
		{
			execute(aP0_EmpresaId, aP1_FEFechaAlta, aP2_FECabId, out aP3_cfe_dgi_gub_uyCFEDefType);
			return AV11cfe_dgi_gub_uyCFEDefType ;
		}

		/// <summary>
		/// Asynchronous entry point. It builds a second instance with its own context, copies the
		/// key and a fresh result object into it, applies the caller's submit configuration to the
		/// new context and runs initialize on it. It then queues that instance's executePrivate on
		/// a thread-pool thread and returns without waiting. An exception in the queued run is
		/// logged by executePrivateCatch and is not passed back to this caller.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId ,
								   out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			facturabdaetckxml objfacturabdaetckxml;
			// The parameterless constructor gives the queued work its own context with IsMain
			// true, so its cleanup closes only that context's connections.
			objfacturabdaetckxml = new facturabdaetckxml();
			objfacturabdaetckxml.AV27EmpresaId = aP0_EmpresaId;
			objfacturabdaetckxml.AV28FEFechaAlta = aP1_FEFechaAlta;
			objfacturabdaetckxml.AV9FECabId = aP2_FECabId;
			objfacturabdaetckxml.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			objfacturabdaetckxml.context.SetSubmitInitialConfig(context);
			objfacturabdaetckxml.initialize();
			// The new instance is passed as the callback state, so the pool thread fills that
			// instance's fields and result and does not touch this one.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objfacturabdaetckxml);
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Thread-pool callback that executeSubmit queues; it receives the prepared instance as an
		/// object and runs its executePrivate.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The cast depends on the state being a facturabdaetckxml; executeSubmit is the only
			// caller shown, and it always passes one.
			try
			{
				((facturabdaetckxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is logged under "Design" and not raised again on the pool thread:
				// nothing catches it on that thread, so by .NET rules it would be unhandled there
				// and end the process.
			}
		}

		/// <summary>
		/// Fills AV11 in a fixed order: the joined header row (cursor 0), the emitter phones (1),
		/// the branch address when the emitter's own address is missing (2), totals-level
		/// retentions (3), detail lines with four queries per line (4 to 8), subtotals (9), global
		/// discounts and surcharges (10), payment methods (11) and references (12). It ends with
		/// the complement data for certain CFE types. Each cursor is closed right after its loop,
		/// which lets the next line or the next run execute it again. cleanup is the last step.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P000Z2 */
			pr_default.execute(0, new Object[] {AV27EmpresaId, AV28FEFechaAlta, AV9FECabId});
			// The input key goes to cursor 0 in the order of its :EmpresaId, :FEFechaAlta and
			// :FECabId markers. The loop body runs only while getStatus(0) is not 101, and the
			// break at its end stops it after the first row, so it works as an if. When no header
			// matches, none of the code inside runs and only cleanup follows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies every column of the current row from the cursor buffers into fields, each
				// value next to its null flag, which later decides whether a property is set.
				// A169EmpresaRUC and A174EmpresaCorreo come from the company configuration join
				// and are used only when the emitter RUC is null.
				A169EmpresaRUC = P000Z2_A169EmpresaRUC[0];
				A174EmpresaCorreo = P000Z2_A174EmpresaCorreo[0];
				A3FECabId = P000Z2_A3FECabId[0];
				A2FEFechaAlta = P000Z2_A2FEFechaAlta[0];
				A1EmpresaId = P000Z2_A1EmpresaId[0];
				A4FEIDDocTipoCFE = P000Z2_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P000Z2_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P000Z2_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P000Z2_n5FEIDDocSerie[0];
				A6FEIDDocNro = P000Z2_A6FEIDDocNro[0];
				n6FEIDDocNro = P000Z2_n6FEIDDocNro[0];
				A571FEIDDocNroInterno = P000Z2_A571FEIDDocNroInterno[0];
				n571FEIDDocNroInterno = P000Z2_n571FEIDDocNroInterno[0];
				A7FEIDDocFchEmis = P000Z2_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P000Z2_n7FEIDDocFchEmis[0];
				A9FEIDDocPeriodoDesde = P000Z2_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = P000Z2_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = P000Z2_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = P000Z2_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = P000Z2_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = P000Z2_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = P000Z2_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = P000Z2_n12FEIDDocFmaPago[0];
				A13FEIDDocFchVenc = P000Z2_A13FEIDDocFchVenc[0];
				n13FEIDDocFchVenc = P000Z2_n13FEIDDocFchVenc[0];
				A312FEIDDocModVenta = P000Z2_A312FEIDDocModVenta[0];
				n312FEIDDocModVenta = P000Z2_n312FEIDDocModVenta[0];
				A435FEIDDocInfoAdicionalDoc = P000Z2_A435FEIDDocInfoAdicionalDoc[0];
				n435FEIDDocInfoAdicionalDoc = P000Z2_n435FEIDDocInfoAdicionalDoc[0];
				A516FEIDDOCIndIVAalDiaType = P000Z2_A516FEIDDOCIndIVAalDiaType[0];
				n516FEIDDOCIndIVAalDiaType = P000Z2_n516FEIDDOCIndIVAalDiaType[0];
				A517FEIDDOCSecProf = P000Z2_A517FEIDDOCSecProf[0];
				n517FEIDDOCSecProf = P000Z2_n517FEIDDOCSecProf[0];
				A518FEIDDOCIndPagCta3ros = P000Z2_A518FEIDDOCIndPagCta3ros[0];
				n518FEIDDOCIndPagCta3ros = P000Z2_n518FEIDDOCIndPagCta3ros[0];
				A519FEIDDOCIndCobPropia = P000Z2_A519FEIDDOCIndCobPropia[0];
				n519FEIDDOCIndCobPropia = P000Z2_n519FEIDDOCIndCobPropia[0];
				A14FEEMIRUCEmisor = P000Z2_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P000Z2_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = P000Z2_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P000Z2_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = P000Z2_A16FEEMINomComercial[0];
				n16FEEMINomComercial = P000Z2_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = P000Z2_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = P000Z2_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = P000Z2_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P000Z2_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = P000Z2_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = P000Z2_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = P000Z2_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P000Z2_n21FEEMICdgDGISucur[0];
				A24FEEMIDepartamento = P000Z2_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = P000Z2_n24FEEMIDepartamento[0];
				A23FEEMICiudad = P000Z2_A23FEEMICiudad[0];
				n23FEEMICiudad = P000Z2_n23FEEMICiudad[0];
				A22FEEMIDomFiscal = P000Z2_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = P000Z2_n22FEEMIDomFiscal[0];
				A436FEEMIInfoAdicionalEmisor = P000Z2_A436FEEMIInfoAdicionalEmisor[0];
				n436FEEMIInfoAdicionalEmisor = P000Z2_n436FEEMIInfoAdicionalEmisor[0];
				A298FERECCompraId = P000Z2_A298FERECCompraId[0];
				n298FERECCompraId = P000Z2_n298FERECCompraId[0];
				A297FERECLugarDestEnt = P000Z2_A297FERECLugarDestEnt[0];
				n297FERECLugarDestEnt = P000Z2_n297FERECLugarDestEnt[0];
				A33FERECInfoAdicional = P000Z2_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = P000Z2_n33FERECInfoAdicional[0];
				A32FERECCP = P000Z2_A32FERECCP[0];
				n32FERECCP = P000Z2_n32FERECCP[0];
				A296FERECPaisRecep = P000Z2_A296FERECPaisRecep[0];
				n296FERECPaisRecep = P000Z2_n296FERECPaisRecep[0];
				A31FERECDeptoRecep = P000Z2_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = P000Z2_n31FERECDeptoRecep[0];
				A30FERECCiudadRecep = P000Z2_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = P000Z2_n30FERECCiudadRecep[0];
				A29FERECDirRecep = P000Z2_A29FERECDirRecep[0];
				n29FERECDirRecep = P000Z2_n29FERECDirRecep[0];
				A28FERECRznSocRecep = P000Z2_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P000Z2_n28FERECRznSocRecep[0];
				A27FERECDocRecep = P000Z2_A27FERECDocRecep[0];
				n27FERECDocRecep = P000Z2_n27FERECDocRecep[0];
				A25FERECTipoDocRecep = P000Z2_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P000Z2_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = P000Z2_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P000Z2_n26FERECCodPaisRecep[0];
				A34FETOTTpoMoneda = P000Z2_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P000Z2_n34FETOTTpoMoneda[0];
				A35FETOTTpoCambio = P000Z2_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P000Z2_n35FETOTTpoCambio[0];
				A36FETOTMntNoGrv = P000Z2_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P000Z2_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = P000Z2_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P000Z2_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = P000Z2_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P000Z2_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = P000Z2_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P000Z2_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = P000Z2_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P000Z2_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = P000Z2_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P000Z2_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = P000Z2_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P000Z2_n42FETOTMntNetoIVAOtra[0];
				A43FETOTIVATasaMin = P000Z2_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P000Z2_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = P000Z2_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P000Z2_n44FETOTIVATasaBasica[0];
				A45FETOTMntIVATasaMin = P000Z2_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P000Z2_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = P000Z2_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P000Z2_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P000Z2_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P000Z2_n47FETOTMntIVAOtra[0];
				A48FETOTMntTotal = P000Z2_A48FETOTMntTotal[0];
				n48FETOTMntTotal = P000Z2_n48FETOTMntTotal[0];
				A49FETOTMntTotRetenido = P000Z2_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P000Z2_n49FETOTMntTotRetenido[0];
				A433FETOTMntTotCredFisc = P000Z2_A433FETOTMntTotCredFisc[0];
				n433FETOTMntTotCredFisc = P000Z2_n433FETOTMntTotCredFisc[0];
				A50FETOTCantLinDet = P000Z2_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = P000Z2_n50FETOTCantLinDet[0];
				A54FETOTMontoNF = P000Z2_A54FETOTMontoNF[0];
				n54FETOTMontoNF = P000Z2_n54FETOTMontoNF[0];
				A55FETOTMntPagar = P000Z2_A55FETOTMntPagar[0];
				n55FETOTMntPagar = P000Z2_n55FETOTMntPagar[0];
				A503FECADocMdte = P000Z2_A503FECADocMdte[0];
				n503FECADocMdte = P000Z2_n503FECADocMdte[0];
				A504FECANombreMdte = P000Z2_A504FECANombreMdte[0];
				n504FECANombreMdte = P000Z2_n504FECANombreMdte[0];
				A502FECAPais = P000Z2_A502FECAPais[0];
				n502FECAPais = P000Z2_n502FECAPais[0];
				A500FECARUCEmisor = P000Z2_A500FECARUCEmisor[0];
				n500FECARUCEmisor = P000Z2_n500FECARUCEmisor[0];
				A501FECATipoDocMdte = P000Z2_A501FECATipoDocMdte[0];
				n501FECATipoDocMdte = P000Z2_n501FECATipoDocMdte[0];
				A169EmpresaRUC = P000Z2_A169EmpresaRUC[0];
				A174EmpresaCorreo = P000Z2_A174EmpresaCorreo[0];
				// The CFE type is kept in AV34 for the range test at the end of the loop, which
				// decides whether complement data is added.
				AV34FEIDDocTipoCFE = A4FEIDDocTipoCFE;
				// A new IdDoc object is made for the header and assigned to Encabezado.Iddoc
				// before its fields are filled. TipoCFE is set only when its column is not null.
				AV10cfe_dgi_gub_uyIdDoc_Tck = new Sdtcfe_dgi_gub_uyIdDoc_Tck(context);
				if ( ! (n4FEIDDocTipoCFE) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
				}
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_Tck;
				if ( ! (n5FEIDDocSerie) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Serie = A5FEIDDocSerie;
				}
				if ( ! (n6FEIDDocNro) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Nro = A6FEIDDocNro;
				}
				if ( ! (n571FEIDDocNroInterno) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Nrointerno = A571FEIDDocNroInterno;
				}
				// Each date column goes through the same three steps. ResetTime drops the time
				// part, prcfechaastring turns the date into text through its out parameter, and
				// Trim removes surrounding spaces. GXt_char1 is set to empty before each call so
				// the result of an earlier call cannot carry over. The same steps are used for
				// PeriodoDesde, PeriodoHasta, FchVenc and the reference date further down.
				if ( ! (n7FEIDDocFchEmis) )
				{
					GXt_char1 = "" ;
					GXt_dtime2 = DateTimeUtil.ResetTime( A7FEIDDocFchEmis ) ;
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
				}
				if ( ! (n9FEIDDocPeriodoDesde) )
				{
					GXt_char1 = "" ;
					GXt_dtime2 = DateTimeUtil.ResetTime( A9FEIDDocPeriodoDesde ) ;
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Periododesde = StringUtil.Trim( GXt_char1);
				}
				if ( ! (n10FEIDDocPeriodoHasta) )
				{
					GXt_char1 = "" ;
					GXt_dtime2 = DateTimeUtil.ResetTime( A10FEIDDocPeriodoHasta ) ;
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Periodohasta = StringUtil.Trim( GXt_char1);
				}
				if ( ! (n11FEIDDocMntBruto) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Mntbruto = A11FEIDDocMntBruto;
				}
				if ( ! (n12FEIDDocFmaPago) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fmapago = A12FEIDDocFmaPago;
				}
				if ( ! (n13FEIDDocFchVenc) )
				{
					GXt_char1 = "" ;
					GXt_dtime2 = DateTimeUtil.ResetTime( A13FEIDDocFchVenc ) ;
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Fchvenc = StringUtil.Trim( GXt_char1);
				}
				if ( ! (n312FEIDDocModVenta) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Modventa = A312FEIDDocModVenta;
				}
				if ( ! (n435FEIDDocInfoAdicionalDoc) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
				}
				if ( ! (n516FEIDDOCIndIVAalDiaType) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Ivaaldia = A516FEIDDOCIndIVAalDiaType;
				}
				if ( ! (n517FEIDDOCSecProf) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Secprof = A517FEIDDOCSecProf;
				}
				if ( ! (n518FEIDDOCIndPagCta3ros) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Indpagcta3ros = A518FEIDDOCIndPagCta3ros;
				}
				if ( ! (n519FEIDDOCIndCobPropia) )
				{
					AV10cfe_dgi_gub_uyIdDoc_Tck.gxTpr_Indcobpropia = A519FEIDDOCIndCobPropia;
				}
				// A new Emisor object is attached to Encabezado before it is filled, just as IdDoc
				// is.
				AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Emisor = AV12cfe_dgi_gub_uyEmisor;
				// The emitter RUC is stored as a long and turned into text by numerica12string
				// before it is assigned. When the column is null, this step is skipped and the
				// company RUC fallback below sets it instead.
				if ( ! (n14FEEMIRUCEmisor) )
				{
					GXt_char1 = "" ;
					new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
				}
				if ( ! (n15FEEMIRznSoc) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
				}
				if ( ! (n16FEEMINomComercial) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
				}
				if ( ! (n17FEEMIGiroEmis) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
				}
				/* Using cursor P000Z3 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 1 returns the emitter's phone rows for the same three-part key, read back
				// from the header row. Each phone is added to Telefonos in the order the database
				// returns them, because the ORDER BY lists only key columns that are equal on
				// every row. With no phone rows, nothing is added.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A18FEEMITelefono = P000Z3_A18FEEMITelefono[0];
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
					pr_default.readNext(1);
				}
				// Closing cursor 1 right after its loop releases it so it can be executed again
				// with new parameters.
				pr_default.close(1);
				if ( ! (n19FEEMICorreoEmisor) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
				}
				if ( ! (n20FEEMIEmiSucursal) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
				}
				if ( ! (n21FEEMICdgDGISucur) )
				{
					// The DGI branch code is cast to short for the Emisor property.
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = (short)(A21FEEMICdgDGISucur);
				}
				// AV29 carries the DGI branch code into cursor 2 as a parameter. It is copied
				// whatever the null flag says, so a null code still takes part in the branch
				// lookup with whatever value is in A21FEEMICdgDGISucur.
				AV29FEEMICdgDGISucur = A21FEEMICdgDGISucur;
				// When the emitter RUC is null, the company RUC and email from the configuration
				// join replace RucEmisor and CorreoEmisor, overwriting any CorreoEmisor set just
				// above. The inner while checks again that cursor 0 is on the same key, which
				// holds because readNext(0) is never called, and its break limits it to one pass.
				// The EmpresaId test passes because the SQL filters T1.EmpresaId by the same input
				// value.
				if ( n14FEEMIRUCEmisor )
				{
					while ( (pr_default.getStatus(0) != 101) && ( P000Z2_A1EmpresaId[0] == A1EmpresaId ) && ( P000Z2_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P000Z2_A3FECabId[0] == A3FECabId ) )
					{
						A169EmpresaRUC = P000Z2_A169EmpresaRUC[0];
						A174EmpresaCorreo = P000Z2_A174EmpresaCorreo[0];
						A169EmpresaRUC = P000Z2_A169EmpresaRUC[0];
						A174EmpresaCorreo = P000Z2_A174EmpresaCorreo[0];
						if ( ( A1EmpresaId == AV27EmpresaId ) )
						{
							GXt_char1 = "" ;
							new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
							AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
							AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
						}
						break;
					}
				}
				// The address comes from FESucursal only when domicile, city and department are
				// all null; otherwise each non-null emitter field is copied on its own. Example: a
				// null domicile with city and department filled takes the else branch, and
				// Domfiscal stays unset.
				if ( n22FEEMIDomFiscal && n23FEEMICiudad && n24FEEMIDepartamento )
				{
					/* Using cursor P000Z4 */
					pr_default.execute(2, new Object[] {AV27EmpresaId, AV29FEEMICdgDGISucur});
					// Branch rows for this company and DGI branch code are ordered by SucursalId,
					// and each one overwrites AV30 to AV32, so the last matching branch wins. If
					// no row matches, the three values keep what they held before, which is empty
					// strings from initialize on a first run. The three properties are assigned
					// even when empty.
					while ( (pr_default.getStatus(2) != 101) )
					{
						// A1EmpresaId is overwritten here from cursor 2. The value stays the same
						// because cursor 2 filters by AV27EmpresaId and cursor 0 filtered
						// T1.EmpresaId by that same input, so the key used by the cursors that
						// follow does not change.
						A320SucursalCodDgiSuc = P000Z4_A320SucursalCodDgiSuc[0];
						A1EmpresaId = P000Z4_A1EmpresaId[0];
						A318SucursalDireccion = P000Z4_A318SucursalDireccion[0];
						A439SucursalCiudad = P000Z4_A439SucursalCiudad[0];
						A438SucursalDepartamento = P000Z4_A438SucursalDepartamento[0];
						A51SucursalId = P000Z4_A51SucursalId[0];
						AV30FEEmiDomFiscal = A318SucursalDireccion;
						AV31FEEmiCiudad = A439SucursalCiudad;
						AV32FEEmiDepartamento = A438SucursalDepartamento;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV30FEEmiDomFiscal;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV31FEEmiCiudad;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV32FEEmiDepartamento;
				}
				else
				{
					if ( ! (n22FEEMIDomFiscal) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
					}
					if ( ! (n23FEEMICiudad) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
					}
					if ( ! (n24FEEMIDepartamento) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
					}
				}
				// InfoAdicionalEmisor is copied only when not null, after the address step, so it
				// does not depend on which address branch was taken.
				if ( ! (n436FEEMIInfoAdicionalEmisor) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
				}
				// The receptor object is created and attached only when at least one receptor
				// field has content: TipoDocRecep is not null, any listed text column is non-blank
				// after RTrim, or CP is non-null and non-zero. CodPaisRecep is not part of this
				// test. Example: with every field null except RznSocRecep holding text, the
				// receptor is attached. When the test fails, the assignments below go to the
				// Receptor_Tck instance created in initialize, which this code does not attach to
				// the header.
				if ( ! (n25FERECTipoDocRecep&&(n27FERECDocRecep||string.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)))&&(n28FERECRznSocRecep||string.IsNullOrEmpty(StringUtil.RTrim( A28FERECRznSocRecep)))&&(n29FERECDirRecep||string.IsNullOrEmpty(StringUtil.RTrim( A29FERECDirRecep)))&&(n30FERECCiudadRecep||string.IsNullOrEmpty(StringUtil.RTrim( A30FERECCiudadRecep)))&&(n31FERECDeptoRecep||string.IsNullOrEmpty(StringUtil.RTrim( A31FERECDeptoRecep)))&&(n296FERECPaisRecep||string.IsNullOrEmpty(StringUtil.RTrim( A296FERECPaisRecep)))&&(n32FERECCP||(0==A32FERECCP))&&(n33FERECInfoAdicional||string.IsNullOrEmpty(StringUtil.RTrim( A33FERECInfoAdicional)))&&(n297FERECLugarDestEnt||string.IsNullOrEmpty(StringUtil.RTrim( A297FERECLugarDestEnt)))&&(n298FERECCompraId||string.IsNullOrEmpty(StringUtil.RTrim( A298FERECCompraId))) ) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck = new Sdtcfe_dgi_gub_uyReceptor_Tck(context);
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Receptor = AV16cfe_dgi_gub_uyReceptor_Tck;
				}
				// A TipoDocRecep of 0 counts as empty here, while the test above looks only at its
				// null flag. A non-null 0 therefore attaches the receptor but leaves Tipodocrecep
				// unset.
				if ( ! (n25FERECTipoDocRecep||(0==A25FERECTipoDocRecep)) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
				}
				// The country code is copied only when non-null and non-blank after RTrim.
				// Blank-only text is skipped the same way by the receptor checks that follow.
				if ( ! (n26FERECCodPaisRecep||string.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
				}
				if ( ! (n27FERECDocRecep||string.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep))) )
				{
					// Document types 4, 5, 6 and 7 put the receptor document into Docrecepext; any
					// other value in A25FERECTipoDocRecep puts it into Docrecep. Example: type 2
					// with document text 1234 sets Docrecep to 1234, and type 5 with the same text
					// sets Docrecepext.
					if ( (A25FERECTipoDocRecep==4) || (A25FERECTipoDocRecep==5) || (A25FERECTipoDocRecep==6) || (A25FERECTipoDocRecep==7) )
					{
						AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Docrecepext = A27FERECDocRecep;
					}
					else
					{
						AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Docrecep = A27FERECDocRecep;
					}
				}
				if ( ! (n28FERECRznSocRecep||string.IsNullOrEmpty(StringUtil.RTrim( A28FERECRznSocRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
				}
				if ( ! (n29FERECDirRecep||string.IsNullOrEmpty(StringUtil.RTrim( A29FERECDirRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Dirrecep = A29FERECDirRecep;
				}
				if ( ! (n30FERECCiudadRecep||string.IsNullOrEmpty(StringUtil.RTrim( A30FERECCiudadRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
				}
				if ( ! (n31FERECDeptoRecep||string.IsNullOrEmpty(StringUtil.RTrim( A31FERECDeptoRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( ! (n296FERECPaisRecep||string.IsNullOrEmpty(StringUtil.RTrim( A296FERECPaisRecep))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Paisrecep = A296FERECPaisRecep;
				}
				// A postal code of 0 is treated like a null one and left out.
				if ( ! (n32FERECCP||(0==A32FERECCP)) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Cp = A32FERECCP;
				}
				if ( ! (n33FERECInfoAdicional||string.IsNullOrEmpty(StringUtil.RTrim( A33FERECInfoAdicional))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Infoadicional = A33FERECInfoAdicional;
				}
				if ( ! (n297FERECLugarDestEnt||string.IsNullOrEmpty(StringUtil.RTrim( A297FERECLugarDestEnt))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Lugardestent = A297FERECLugarDestEnt;
				}
				if ( ! (n298FERECCompraId||string.IsNullOrEmpty(StringUtil.RTrim( A298FERECCompraId))) )
				{
					AV16cfe_dgi_gub_uyReceptor_Tck.gxTpr_Compraid = A298FERECCompraId;
				}
				// Totales is created and attached only when TpoMoneda is present. The totals
				// fields and retention rows below are written to AV13 in either case; without a
				// currency, AV13 is the instance from initialize, which this code does not attach
				// to the header.
				if ( ! (n34FETOTTpoMoneda) )
				{
					AV13cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Totales = AV13cfe_dgi_gub_uyTotales;
					AV13cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
				}
				if ( ! (n35FETOTTpoCambio) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
				}
				if ( ! (n36FETOTMntNoGrv) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnogrv = A36FETOTMntNoGrv;
				}
				if ( ! (n37FETOTMntExpoyAsim) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
				}
				if ( ! (n38FETOTMntImpuestoPerc) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntimpuestoperc = A38FETOTMntImpuestoPerc;
				}
				if ( ! (n39FETOTMntIVaenSusp) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivaensusp = A39FETOTMntIVaenSusp;
				}
				if ( ! (n40FETOTMntNetoIvaTasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
				}
				if ( ! (n41FETOTMntNetoIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
				}
				if ( ! (n42FETOTMntNetoIVAOtra) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivaotra = A42FETOTMntNetoIVAOtra;
				}
				if ( ! (n43FETOTIVATasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
				}
				if ( ! (n44FETOTIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Ivatasabasica = A44FETOTIVATasaBasica;
				}
				if ( ! (n45FETOTMntIVATasaMin) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivatasamin = A45FETOTMntIVATasaMin;
				}
				if ( ! (n46FETOTMntIVATasaBasica) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivatasabasica = A46FETOTMntIVATasaBasica;
				}
				if ( ! (n47FETOTMntIVAOtra) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntivaotra = A47FETOTMntIVAOtra;
				}
				if ( ! (n48FETOTMntTotal) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
				}
				if ( ! (n49FETOTMntTotRetenido) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
				}
				if ( ! (n433FETOTMntTotCredFisc) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mnttotcredfisc = A433FETOTMntTotCredFisc;
				}
				if ( ! (n50FETOTCantLinDet) )
				{
					// The detail line count is cast to short for the Totales property.
					AV13cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = (short)(A50FETOTCantLinDet);
				}
				/* Using cursor P000Z5 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 3 returns the totals-level retention and perception rows, ordered by
				// TOTRetencPercepsId. Each row becomes a new RetencPercep item that has only its
				// non-null code and value set, and it is appended to Totales.Retencperceps. The id
				// column is read but not placed in the result.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A52TOTCodRet = P000Z5_A52TOTCodRet[0];
					n52TOTCodRet = P000Z5_n52TOTCodRet[0];
					A53TOTValRetPerc = P000Z5_A53TOTValRetPerc[0];
					n53TOTValRetPerc = P000Z5_n53TOTValRetPerc[0];
					A164TOTRetencPercepsId = P000Z5_A164TOTRetencPercepsId[0];
					AV17cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
					if ( ! (n52TOTCodRet) )
					{
						AV17cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Codret = A52TOTCodRet;
					}
					if ( ! (n53TOTValRetPerc) )
					{
						AV17cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
					}
					AV13cfe_dgi_gub_uyTotales.gxTpr_Retencperceps.Add(AV17cfe_dgi_gub_uyTotalesRETPERC, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// MontoNF and MntPagar are set after the retention rows, and like the other totals
				// they are skipped when their column is null.
				if ( ! (n54FETOTMontoNF) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
				}
				if ( ! (n55FETOTMntPagar) )
				{
					AV13cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
				}
				/* Using cursor P000Z6 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 4 walks the detail lines ordered by DETNroLinDet. For each line a new
				// item is built, and its codes, sub-discounts, sub-surcharges and retentions are
				// loaded by cursors 5 to 8, which are keyed by the header key plus
				// A56DETNroLinDet. The item is appended to Detalle.Items only after all four.
				// Cursors 5 to 8 are closed inside this loop so the next line can execute them
				// again with its own line number.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A56DETNroLinDet = P000Z6_A56DETNroLinDet[0];
					A59DETIndFact = P000Z6_A59DETIndFact[0];
					n59DETIndFact = P000Z6_n59DETIndFact[0];
					A60DETIndAgenteResp = P000Z6_A60DETIndAgenteResp[0];
					n60DETIndAgenteResp = P000Z6_n60DETIndAgenteResp[0];
					A61DETNomItem = P000Z6_A61DETNomItem[0];
					n61DETNomItem = P000Z6_n61DETNomItem[0];
					A62DETDscItem = P000Z6_A62DETDscItem[0];
					n62DETDscItem = P000Z6_n62DETDscItem[0];
					A63DETCantidad = P000Z6_A63DETCantidad[0];
					n63DETCantidad = P000Z6_n63DETCantidad[0];
					A64DETUniMed = P000Z6_A64DETUniMed[0];
					n64DETUniMed = P000Z6_n64DETUniMed[0];
					A65DETPrecioUnitario = P000Z6_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = P000Z6_n65DETPrecioUnitario[0];
					A66DETDescuentoPct = P000Z6_A66DETDescuentoPct[0];
					n66DETDescuentoPct = P000Z6_n66DETDescuentoPct[0];
					A67DETDescuentoMonto = P000Z6_A67DETDescuentoMonto[0];
					n67DETDescuentoMonto = P000Z6_n67DETDescuentoMonto[0];
					A70DETRecargoPct = P000Z6_A70DETRecargoPct[0];
					n70DETRecargoPct = P000Z6_n70DETRecargoPct[0];
					A71DETRecargoMnt = P000Z6_A71DETRecargoMnt[0];
					n71DETRecargoMnt = P000Z6_n71DETRecargoMnt[0];
					A78DETMontoItem = P000Z6_A78DETMontoItem[0];
					n78DETMontoItem = P000Z6_n78DETMontoItem[0];
					// A new item is made for every line, so values from the previous line cannot
					// remain on it.
					AV18cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
					if ( ! (P000Z6_n56DETNroLinDet[0]) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = A56DETNroLinDet;
					}
					/* Using cursor P000Z7 */
					pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Each code row for this line becomes a CodItem with Cod and TpoCod set when
					// non-null. A line with no code rows gets no CodItem added.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A58DETCod = P000Z7_A58DETCod[0];
						n58DETCod = P000Z7_n58DETCod[0];
						A57DETTpoCod = P000Z7_A57DETTpoCod[0];
						n57DETTpoCod = P000Z7_n57DETTpoCod[0];
						A165DETCodItemId = P000Z7_A165DETCodItemId[0];
						AV19cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
						if ( ! (n58DETCod) )
						{
							AV19cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
						}
						if ( ! (n57DETTpoCod) )
						{
							AV19cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV19cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( ! (n59DETIndFact) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = A59DETIndFact;
					}
					if ( ! (n60DETIndAgenteResp) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indagenteresp = A60DETIndAgenteResp;
					}
					if ( ! (n61DETNomItem) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
					}
					if ( ! (n62DETDscItem) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
					}
					if ( ! (n63DETCantidad) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
					}
					if ( ! (n64DETUniMed) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
					}
					if ( ! (n65DETPrecioUnitario) )
					{
						// The unit price is stored as text produced by StringUtil.Str with length
						// 18 and 6 decimals, so a price of 12.5 becomes 12.500000 padded on the
						// left to 18 characters.
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = StringUtil.Str( A65DETPrecioUnitario, 18, 6);
					}
					if ( ! (n66DETDescuentoPct) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
					}
					if ( ! (n67DETDescuentoMonto) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
					}
					/* Using cursor P000Z8 */
					pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Each sub-discount row of this line becomes a SubDescuento item with its
					// non-null type and value. Rows come in the database's order, since the ORDER
					// BY stops at the line number, which is the same on every row.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A68DETDescTipo = P000Z8_A68DETDescTipo[0];
						n68DETDescTipo = P000Z8_n68DETDescTipo[0];
						A69DETDescVal = P000Z8_A69DETDescVal[0];
						n69DETDescVal = P000Z8_n69DETDescVal[0];
						A166DETDescId = P000Z8_A166DETDescId[0];
						AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
						if ( ! (n68DETDescTipo) )
						{
							AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = A68DETDescTipo;
						}
						if ( ! (n69DETDescVal) )
						{
							AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					if ( ! (n70DETRecargoPct) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
					}
					if ( ! (n71DETRecargoMnt) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
					}
					/* Using cursor P000Z9 */
					pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Sub-surcharge rows for this line are handled the same way as the
					// sub-discounts and appended to Subrecargos.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A72DETRecargoTipo = P000Z9_A72DETRecargoTipo[0];
						n72DETRecargoTipo = P000Z9_n72DETRecargoTipo[0];
						A73DETRecargoVal = P000Z9_A73DETRecargoVal[0];
						n73DETRecargoVal = P000Z9_n73DETRecargoVal[0];
						A167DetRecargoId = P000Z9_A167DetRecargoId[0];
						AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
						if ( ! (n72DETRecargoTipo) )
						{
							AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = A72DETRecargoTipo;
						}
						if ( ! (n73DETRecargoVal) )
						{
							AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P000Z10 */
					pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Each line-level retention or perception row fills up to five optional fields
					// (code, rate, amount subject to retention, extra info and value) and is
					// appended to the item's Retencperceps.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A74DETCodRet = P000Z10_A74DETCodRet[0];
						n74DETCodRet = P000Z10_n74DETCodRet[0];
						A75DETTasa = P000Z10_A75DETTasa[0];
						n75DETTasa = P000Z10_n75DETTasa[0];
						A76DETMntSujetoaRet = P000Z10_A76DETMntSujetoaRet[0];
						n76DETMntSujetoaRet = P000Z10_n76DETMntSujetoaRet[0];
						A526DETInfoAdicionalRet = P000Z10_A526DETInfoAdicionalRet[0];
						n526DETInfoAdicionalRet = P000Z10_n526DETInfoAdicionalRet[0];
						A77DETValRetPerc = P000Z10_A77DETValRetPerc[0];
						n77DETValRetPerc = P000Z10_n77DETValRetPerc[0];
						A168DetRetPercId = P000Z10_A168DetRetPercId[0];
						AV22cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
						if ( ! (n74DETCodRet) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Codret = A74DETCodRet;
						}
						if ( ! (n75DETTasa) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Tasa = A75DETTasa;
						}
						if ( ! (n76DETMntSujetoaRet) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
						}
						if ( ! (n526DETInfoAdicionalRet) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Infoadicionalret = A526DETInfoAdicionalRet;
						}
						if ( ! (n77DETValRetPerc) )
						{
							AV22cfe_dgi_gub_uyRetPerc.gxTpr_Valretperc = A77DETValRetPerc;
						}
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Retencperceps.Add(AV22cfe_dgi_gub_uyRetPerc, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					if ( ! (n78DETMontoItem) )
					{
						AV18cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
					}
					// The item goes into Detalle.Items only after all four sub-queries, so its
					// collections are complete when it is appended. Lines are appended in
					// DETNroLinDet order.
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Detalle.gxTpr_Items.Add(AV18cfe_dgi_gub_uyItem_Det_Fact, 0);
					pr_default.readNext(4);
				}
				// Cursor 4 is closed once every detail line has been read.
				pr_default.close(4);
				/* Using cursor P000Z11 */
				pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Subtotal rows come ordered by SUBNroSTI, and a row is added only when the null
				// flag for its number is false. Number and order are cast to short before
				// assignment.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A79SUBNroSTI = P000Z11_A79SUBNroSTI[0];
					A80SUBGlosaSTI = P000Z11_A80SUBGlosaSTI[0];
					n80SUBGlosaSTI = P000Z11_n80SUBGlosaSTI[0];
					A81SUBOrdenSTI = P000Z11_A81SUBOrdenSTI[0];
					n81SUBOrdenSTI = P000Z11_n81SUBOrdenSTI[0];
					A82SUBValSubtotSTI = P000Z11_A82SUBValSubtotSTI[0];
					n82SUBValSubtotSTI = P000Z11_n82SUBValSubtotSTI[0];
					if ( ! (P000Z11_n79SUBNroSTI[0]) )
					{
						AV23cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
						if ( ! (P000Z11_n79SUBNroSTI[0]) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = (short)(A79SUBNroSTI);
						}
						if ( ! (n80SUBGlosaSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
						}
						if ( ! (n81SUBOrdenSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = (short)(A81SUBOrdenSTI);
						}
						if ( ! (n82SUBValSubtotSTI) )
						{
							AV23cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
						}
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV23cfe_dgi_gub_uySubTotInfoItem, 0);
					}
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P000Z12 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Global discount and surcharge rows come ordered by DRGNroLinDR and are added
				// under the same null-flag test on the line number. TpoDR is cast to short; the
				// other fields are copied as read.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A83DRGNroLinDR = P000Z12_A83DRGNroLinDR[0];
					A84DRGTpoMovDR = P000Z12_A84DRGTpoMovDR[0];
					n84DRGTpoMovDR = P000Z12_n84DRGTpoMovDR[0];
					A85DRGTpoDR = P000Z12_A85DRGTpoDR[0];
					n85DRGTpoDR = P000Z12_n85DRGTpoDR[0];
					A86DRGCodDR = P000Z12_A86DRGCodDR[0];
					n86DRGCodDR = P000Z12_n86DRGCodDR[0];
					A87DRGGlosaDR = P000Z12_A87DRGGlosaDR[0];
					n87DRGGlosaDR = P000Z12_n87DRGGlosaDR[0];
					A88DRGValorDR = P000Z12_A88DRGValorDR[0];
					n88DRGValorDR = P000Z12_n88DRGValorDR[0];
					A89DRGIndFactDR = P000Z12_A89DRGIndFactDR[0];
					n89DRGIndFactDR = P000Z12_n89DRGIndFactDR[0];
					if ( ! (P000Z12_n83DRGNroLinDR[0]) )
					{
						AV24cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
						if ( ! (P000Z12_n83DRGNroLinDR[0]) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
						}
						if ( ! (n84DRGTpoMovDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
						}
						if ( ! (n85DRGTpoDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = (short)(A85DRGTpoDR);
						}
						if ( ! (n86DRGCodDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
						}
						if ( ! (n87DRGGlosaDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
						}
						if ( ! (n88DRGValorDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
						}
						if ( ! (n89DRGIndFactDR) )
						{
							AV24cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = A89DRGIndFactDR;
						}
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV24cfe_dgi_gub_uyDscRcgGlobalItem, 0);
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P000Z13 */
				pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Payment-method rows come ordered by MPNroLinMP. The line number and the order
				// are cast to short, and each row that passes the null-flag test is added to
				// Mediospago.Mediopago.
				while ( (pr_default.getStatus(11) != 101) )
				{
					A90MPNroLinMP = P000Z13_A90MPNroLinMP[0];
					A91MPCodMP = P000Z13_A91MPCodMP[0];
					n91MPCodMP = P000Z13_n91MPCodMP[0];
					A92MPGlosaMP = P000Z13_A92MPGlosaMP[0];
					n92MPGlosaMP = P000Z13_n92MPGlosaMP[0];
					A93MPOrdenMP = P000Z13_A93MPOrdenMP[0];
					n93MPOrdenMP = P000Z13_n93MPOrdenMP[0];
					A94MPValorPago = P000Z13_A94MPValorPago[0];
					n94MPValorPago = P000Z13_n94MPValorPago[0];
					if ( ! (P000Z13_n90MPNroLinMP[0]) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
						if ( ! (P000Z13_n90MPNroLinMP[0]) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = (short)(A90MPNroLinMP);
						}
						if ( ! (n91MPCodMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = A91MPCodMP;
						}
						if ( ! (n92MPGlosaMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
						}
						if ( ! (n93MPOrdenMP) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = (short)(A93MPOrdenMP);
						}
						if ( ! (n94MPValorPago) )
						{
							AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
						}
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV25cfe_dgi_gub_uyMediosPagoItem, 0);
					}
					pr_default.readNext(11);
				}
				pr_default.close(11);
				/* Using cursor P000Z14 */
				pr_default.execute(12, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Reference rows come ordered by REFNroLinRef. The referenced CFE date goes
				// through the same ResetTime, prcfechaastring and Trim steps as the header dates.
				while ( (pr_default.getStatus(12) != 101) )
				{
					A95REFNroLinRef = P000Z14_A95REFNroLinRef[0];
					A96REFIndGlobal = P000Z14_A96REFIndGlobal[0];
					n96REFIndGlobal = P000Z14_n96REFIndGlobal[0];
					A97REFTpoDocRef = P000Z14_A97REFTpoDocRef[0];
					n97REFTpoDocRef = P000Z14_n97REFTpoDocRef[0];
					A98REFSerie = P000Z14_A98REFSerie[0];
					n98REFSerie = P000Z14_n98REFSerie[0];
					A99REFNroCFERef = P000Z14_A99REFNroCFERef[0];
					n99REFNroCFERef = P000Z14_n99REFNroCFERef[0];
					A100REFRazonRef = P000Z14_A100REFRazonRef[0];
					n100REFRazonRef = P000Z14_n100REFRazonRef[0];
					A101REFFechaCFEref = P000Z14_A101REFFechaCFEref[0];
					n101REFFechaCFEref = P000Z14_n101REFFechaCFEref[0];
					if ( ! (P000Z14_n95REFNroLinRef[0]) )
					{
						AV26cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
						if ( ! (P000Z14_n95REFNroLinRef[0]) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = (short)(A95REFNroLinRef);
						}
						if ( ! (n96REFIndGlobal) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
						}
						if ( ! (n97REFTpoDocRef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
						}
						if ( ! (n98REFSerie) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
						}
						if ( ! (n99REFNroCFERef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
						}
						if ( ! (n100REFRazonRef) )
						{
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
						}
						if ( ! (n101REFFechaCFEref) )
						{
							GXt_char1 = "" ;
							GXt_dtime2 = DateTimeUtil.ResetTime( A101REFFechaCFEref ) ;
							new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
							AV26cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
						}
						AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Referencia.gxTpr_Referencia.Add(AV26cfe_dgi_gub_uyReferenciaItem, 0);
					}
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// Complement fiscal data is added only for CFE types from 131 to 133, 141 to 143,
				// 231 to 233 or 241 to 243. For example, 132 and 242 add it, while 134 and 151 do
				// not. These five values are assigned without null checks, and the RUC goes
				// through numerica12string like the emitter RUC. The object used is the single
				// instance created in initialize.
				if ( ( ( AV34FEIDDocTipoCFE >= 131 ) && ( AV34FEIDDocTipoCFE <= 133 )) || ( ( AV34FEIDDocTipoCFE >= 231 ) && ( AV34FEIDDocTipoCFE <= 233 )) || ( ( AV34FEIDDocTipoCFE >= 141 ) && ( AV34FEIDDocTipoCFE <= 143 )) || ( ( AV34FEIDDocTipoCFE >= 241 ) && ( AV34FEIDDocTipoCFE <= 243 )) )
				{
					AV33cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Docmdte = A503FECADocMdte;
					AV33cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Nombremdte = A504FECANombreMdte;
					AV33cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Pais = A502FECAPais;
					GXt_char1 = "" ;
					new numerica12string(context ).execute(  A500FECARUCEmisor, out  GXt_char1) ;
					AV33cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Rucemisor = GXt_char1;
					AV33cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Tipodocmdte = A501FECATipoDocMdte;
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Compl_fiscal.gxTpr_Compl_fiscal_item.Add(AV33cfe_dgi_gub_uyCompl_Fiscal_Data, 0);
				}
				// Ends the outer loop after one header. Cursor 0 is never advanced, so any further
				// rows returned for the same key are not read.
				break;
			}
			// Cursor 0 is closed whether or not a row was found, and cleanup runs after it in both
			// cases.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate. It closes cursors, closes the context's connections
		/// only when this instance created its own context (IsMain), and then calls
		/// exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// The body is empty here; each cursor is closed right after its loop in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element arrays each cursor writes its current row into, resets the row
		/// fields, creates the result sub-objects so none is null when first used, and finally
		/// builds pr_default over all the buffers. It must run before executePrivate, and running
		/// it again replaces every buffer and the provider.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each P000Zn array holds a single element: one column of the current row of cursor n,
			// overwritten on every read. Strings start as empty text, dates at DateTime.MinValue,
			// numbers at 0 by the language default, and null flags at false.
			P000Z2_A169EmpresaRUC = new long[1] ;
			P000Z2_A174EmpresaCorreo = new string[] {""} ;
			P000Z2_A3FECabId = new long[1] ;
			P000Z2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z2_A1EmpresaId = new long[1] ;
			P000Z2_A4FEIDDocTipoCFE = new short[1] ;
			P000Z2_n4FEIDDocTipoCFE = new bool[] {false} ;
			P000Z2_A5FEIDDocSerie = new string[] {""} ;
			P000Z2_n5FEIDDocSerie = new bool[] {false} ;
			P000Z2_A6FEIDDocNro = new int[1] ;
			P000Z2_n6FEIDDocNro = new bool[] {false} ;
			P000Z2_A571FEIDDocNroInterno = new string[] {""} ;
			P000Z2_n571FEIDDocNroInterno = new bool[] {false} ;
			P000Z2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n7FEIDDocFchEmis = new bool[] {false} ;
			P000Z2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			P000Z2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			P000Z2_A11FEIDDocMntBruto = new short[1] ;
			P000Z2_n11FEIDDocMntBruto = new bool[] {false} ;
			P000Z2_A12FEIDDocFmaPago = new short[1] ;
			P000Z2_n12FEIDDocFmaPago = new bool[] {false} ;
			P000Z2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			P000Z2_n13FEIDDocFchVenc = new bool[] {false} ;
			P000Z2_A312FEIDDocModVenta = new short[1] ;
			P000Z2_n312FEIDDocModVenta = new bool[] {false} ;
			P000Z2_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			P000Z2_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			P000Z2_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			P000Z2_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			P000Z2_A517FEIDDOCSecProf = new short[1] ;
			P000Z2_n517FEIDDOCSecProf = new bool[] {false} ;
			P000Z2_A518FEIDDOCIndPagCta3ros = new short[1] ;
			P000Z2_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			P000Z2_A519FEIDDOCIndCobPropia = new short[1] ;
			P000Z2_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			P000Z2_A14FEEMIRUCEmisor = new long[1] ;
			P000Z2_n14FEEMIRUCEmisor = new bool[] {false} ;
			P000Z2_A15FEEMIRznSoc = new string[] {""} ;
			P000Z2_n15FEEMIRznSoc = new bool[] {false} ;
			P000Z2_A16FEEMINomComercial = new string[] {""} ;
			P000Z2_n16FEEMINomComercial = new bool[] {false} ;
			P000Z2_A17FEEMIGiroEmis = new string[] {""} ;
			P000Z2_n17FEEMIGiroEmis = new bool[] {false} ;
			P000Z2_A19FEEMICorreoEmisor = new string[] {""} ;
			P000Z2_n19FEEMICorreoEmisor = new bool[] {false} ;
			P000Z2_A20FEEMIEmiSucursal = new string[] {""} ;
			P000Z2_n20FEEMIEmiSucursal = new bool[] {false} ;
			P000Z2_A21FEEMICdgDGISucur = new short[1] ;
			P000Z2_n21FEEMICdgDGISucur = new bool[] {false} ;
			P000Z2_A24FEEMIDepartamento = new string[] {""} ;
			P000Z2_n24FEEMIDepartamento = new bool[] {false} ;
			P000Z2_A23FEEMICiudad = new string[] {""} ;
			P000Z2_n23FEEMICiudad = new bool[] {false} ;
			P000Z2_A22FEEMIDomFiscal = new string[] {""} ;
			P000Z2_n22FEEMIDomFiscal = new bool[] {false} ;
			P000Z2_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			P000Z2_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			P000Z2_A298FERECCompraId = new string[] {""} ;
			P000Z2_n298FERECCompraId = new bool[] {false} ;
			P000Z2_A297FERECLugarDestEnt = new string[] {""} ;
			P000Z2_n297FERECLugarDestEnt = new bool[] {false} ;
			P000Z2_A33FERECInfoAdicional = new string[] {""} ;
			P000Z2_n33FERECInfoAdicional = new bool[] {false} ;
			P000Z2_A32FERECCP = new int[1] ;
			P000Z2_n32FERECCP = new bool[] {false} ;
			P000Z2_A296FERECPaisRecep = new string[] {""} ;
			P000Z2_n296FERECPaisRecep = new bool[] {false} ;
			P000Z2_A31FERECDeptoRecep = new string[] {""} ;
			P000Z2_n31FERECDeptoRecep = new bool[] {false} ;
			P000Z2_A30FERECCiudadRecep = new string[] {""} ;
			P000Z2_n30FERECCiudadRecep = new bool[] {false} ;
			P000Z2_A29FERECDirRecep = new string[] {""} ;
			P000Z2_n29FERECDirRecep = new bool[] {false} ;
			P000Z2_A28FERECRznSocRecep = new string[] {""} ;
			P000Z2_n28FERECRznSocRecep = new bool[] {false} ;
			P000Z2_A27FERECDocRecep = new string[] {""} ;
			P000Z2_n27FERECDocRecep = new bool[] {false} ;
			P000Z2_A25FERECTipoDocRecep = new short[1] ;
			P000Z2_n25FERECTipoDocRecep = new bool[] {false} ;
			P000Z2_A26FERECCodPaisRecep = new string[] {""} ;
			P000Z2_n26FERECCodPaisRecep = new bool[] {false} ;
			P000Z2_A34FETOTTpoMoneda = new string[] {""} ;
			P000Z2_n34FETOTTpoMoneda = new bool[] {false} ;
			P000Z2_A35FETOTTpoCambio = new decimal[1] ;
			P000Z2_n35FETOTTpoCambio = new bool[] {false} ;
			P000Z2_A36FETOTMntNoGrv = new decimal[1] ;
			P000Z2_n36FETOTMntNoGrv = new bool[] {false} ;
			P000Z2_A37FETOTMntExpoyAsim = new decimal[1] ;
			P000Z2_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P000Z2_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P000Z2_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P000Z2_A39FETOTMntIVaenSusp = new decimal[1] ;
			P000Z2_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P000Z2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P000Z2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P000Z2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P000Z2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P000Z2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P000Z2_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P000Z2_A43FETOTIVATasaMin = new decimal[1] ;
			P000Z2_n43FETOTIVATasaMin = new bool[] {false} ;
			P000Z2_A44FETOTIVATasaBasica = new decimal[1] ;
			P000Z2_n44FETOTIVATasaBasica = new bool[] {false} ;
			P000Z2_A45FETOTMntIVATasaMin = new decimal[1] ;
			P000Z2_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P000Z2_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P000Z2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P000Z2_A47FETOTMntIVAOtra = new decimal[1] ;
			P000Z2_n47FETOTMntIVAOtra = new bool[] {false} ;
			P000Z2_A48FETOTMntTotal = new decimal[1] ;
			P000Z2_n48FETOTMntTotal = new bool[] {false} ;
			P000Z2_A49FETOTMntTotRetenido = new decimal[1] ;
			P000Z2_n49FETOTMntTotRetenido = new bool[] {false} ;
			P000Z2_A433FETOTMntTotCredFisc = new decimal[1] ;
			P000Z2_n433FETOTMntTotCredFisc = new bool[] {false} ;
			P000Z2_A50FETOTCantLinDet = new short[1] ;
			P000Z2_n50FETOTCantLinDet = new bool[] {false} ;
			P000Z2_A54FETOTMontoNF = new decimal[1] ;
			P000Z2_n54FETOTMontoNF = new bool[] {false} ;
			P000Z2_A55FETOTMntPagar = new decimal[1] ;
			P000Z2_n55FETOTMntPagar = new bool[] {false} ;
			P000Z2_A503FECADocMdte = new string[] {""} ;
			P000Z2_n503FECADocMdte = new bool[] {false} ;
			P000Z2_A504FECANombreMdte = new string[] {""} ;
			P000Z2_n504FECANombreMdte = new bool[] {false} ;
			P000Z2_A502FECAPais = new string[] {""} ;
			P000Z2_n502FECAPais = new bool[] {false} ;
			P000Z2_A500FECARUCEmisor = new long[1] ;
			P000Z2_n500FECARUCEmisor = new bool[] {false} ;
			P000Z2_A501FECATipoDocMdte = new short[1] ;
			P000Z2_n501FECATipoDocMdte = new bool[] {false} ;
			A174EmpresaCorreo = "";
			A2FEFechaAlta = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A571FEIDDocNroInterno = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
			A435FEIDDocInfoAdicionalDoc = "";
			A15FEEMIRznSoc = "";
			A16FEEMINomComercial = "";
			A17FEEMIGiroEmis = "";
			A19FEEMICorreoEmisor = "";
			A20FEEMIEmiSucursal = "";
			A24FEEMIDepartamento = "";
			A23FEEMICiudad = "";
			A22FEEMIDomFiscal = "";
			A436FEEMIInfoAdicionalEmisor = "";
			A298FERECCompraId = "";
			A297FERECLugarDestEnt = "";
			A33FERECInfoAdicional = "";
			A296FERECPaisRecep = "";
			A31FERECDeptoRecep = "";
			A30FERECCiudadRecep = "";
			A29FERECDirRecep = "";
			A28FERECRznSocRecep = "";
			A27FERECDocRecep = "";
			A26FERECCodPaisRecep = "";
			A34FETOTTpoMoneda = "";
			A503FECADocMdte = "";
			A504FECANombreMdte = "";
			A502FECAPais = "";
			// These objects exist so that fields are never null before use. executePrivate
			// replaces most of them per row, but Receptor_Tck (when the receptor test fails),
			// Totales (when there is no currency) and Compl_Fiscal_Data always stay the instances
			// made here.
			AV10cfe_dgi_gub_uyIdDoc_Tck = new Sdtcfe_dgi_gub_uyIdDoc_Tck(context);
			AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			P000Z3_A1EmpresaId = new long[1] ;
			P000Z3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z3_A3FECabId = new long[1] ;
			P000Z3_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			P000Z4_A320SucursalCodDgiSuc = new short[1] ;
			P000Z4_A1EmpresaId = new long[1] ;
			P000Z4_A318SucursalDireccion = new string[] {""} ;
			P000Z4_A439SucursalCiudad = new string[] {""} ;
			P000Z4_A438SucursalDepartamento = new string[] {""} ;
			P000Z4_A51SucursalId = new short[1] ;
			A318SucursalDireccion = "";
			A439SucursalCiudad = "";
			A438SucursalDepartamento = "";
			AV30FEEmiDomFiscal = "";
			AV31FEEmiCiudad = "";
			AV32FEEmiDepartamento = "";
			AV16cfe_dgi_gub_uyReceptor_Tck = new Sdtcfe_dgi_gub_uyReceptor_Tck(context);
			AV13cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
			P000Z5_A1EmpresaId = new long[1] ;
			P000Z5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z5_A3FECabId = new long[1] ;
			P000Z5_A52TOTCodRet = new string[] {""} ;
			P000Z5_n52TOTCodRet = new bool[] {false} ;
			P000Z5_A53TOTValRetPerc = new decimal[1] ;
			P000Z5_n53TOTValRetPerc = new bool[] {false} ;
			P000Z5_A164TOTRetencPercepsId = new short[1] ;
			A52TOTCodRet = "";
			AV17cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
			P000Z6_A1EmpresaId = new long[1] ;
			P000Z6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z6_A3FECabId = new long[1] ;
			P000Z6_A56DETNroLinDet = new short[1] ;
			P000Z6_A59DETIndFact = new short[1] ;
			P000Z6_n59DETIndFact = new bool[] {false} ;
			P000Z6_A60DETIndAgenteResp = new string[] {""} ;
			P000Z6_n60DETIndAgenteResp = new bool[] {false} ;
			P000Z6_A61DETNomItem = new string[] {""} ;
			P000Z6_n61DETNomItem = new bool[] {false} ;
			P000Z6_A62DETDscItem = new string[] {""} ;
			P000Z6_n62DETDscItem = new bool[] {false} ;
			P000Z6_A63DETCantidad = new decimal[1] ;
			P000Z6_n63DETCantidad = new bool[] {false} ;
			P000Z6_A64DETUniMed = new string[] {""} ;
			P000Z6_n64DETUniMed = new bool[] {false} ;
			P000Z6_A65DETPrecioUnitario = new decimal[1] ;
			P000Z6_n65DETPrecioUnitario = new bool[] {false} ;
			P000Z6_A66DETDescuentoPct = new decimal[1] ;
			P000Z6_n66DETDescuentoPct = new bool[] {false} ;
			P000Z6_A67DETDescuentoMonto = new decimal[1] ;
			P000Z6_n67DETDescuentoMonto = new bool[] {false} ;
			P000Z6_A70DETRecargoPct = new decimal[1] ;
			P000Z6_n70DETRecargoPct = new bool[] {false} ;
			P000Z6_A71DETRecargoMnt = new decimal[1] ;
			P000Z6_n71DETRecargoMnt = new bool[] {false} ;
			P000Z6_A78DETMontoItem = new decimal[1] ;
			P000Z6_n78DETMontoItem = new bool[] {false} ;
			A60DETIndAgenteResp = "";
			A61DETNomItem = "";
			A62DETDscItem = "";
			A64DETUniMed = "";
			AV18cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
			P000Z6_n56DETNroLinDet = new bool[] {false} ;
			P000Z7_A1EmpresaId = new long[1] ;
			P000Z7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z7_A3FECabId = new long[1] ;
			P000Z7_A56DETNroLinDet = new short[1] ;
			P000Z7_A58DETCod = new string[] {""} ;
			P000Z7_n58DETCod = new bool[] {false} ;
			P000Z7_A57DETTpoCod = new string[] {""} ;
			P000Z7_n57DETTpoCod = new bool[] {false} ;
			P000Z7_A165DETCodItemId = new short[1] ;
			A58DETCod = "";
			A57DETTpoCod = "";
			AV19cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
			P000Z8_A1EmpresaId = new long[1] ;
			P000Z8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z8_A3FECabId = new long[1] ;
			P000Z8_A56DETNroLinDet = new short[1] ;
			P000Z8_A68DETDescTipo = new short[1] ;
			P000Z8_n68DETDescTipo = new bool[] {false} ;
			P000Z8_A69DETDescVal = new decimal[1] ;
			P000Z8_n69DETDescVal = new bool[] {false} ;
			P000Z8_A166DETDescId = new short[1] ;
			AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
			P000Z9_A1EmpresaId = new long[1] ;
			P000Z9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z9_A3FECabId = new long[1] ;
			P000Z9_A56DETNroLinDet = new short[1] ;
			P000Z9_A72DETRecargoTipo = new short[1] ;
			P000Z9_n72DETRecargoTipo = new bool[] {false} ;
			P000Z9_A73DETRecargoVal = new decimal[1] ;
			P000Z9_n73DETRecargoVal = new bool[] {false} ;
			P000Z9_A167DetRecargoId = new short[1] ;
			AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
			P000Z10_A1EmpresaId = new long[1] ;
			P000Z10_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z10_A3FECabId = new long[1] ;
			P000Z10_A56DETNroLinDet = new short[1] ;
			P000Z10_A74DETCodRet = new string[] {""} ;
			P000Z10_n74DETCodRet = new bool[] {false} ;
			P000Z10_A75DETTasa = new decimal[1] ;
			P000Z10_n75DETTasa = new bool[] {false} ;
			P000Z10_A76DETMntSujetoaRet = new decimal[1] ;
			P000Z10_n76DETMntSujetoaRet = new bool[] {false} ;
			P000Z10_A526DETInfoAdicionalRet = new string[] {""} ;
			P000Z10_n526DETInfoAdicionalRet = new bool[] {false} ;
			P000Z10_A77DETValRetPerc = new decimal[1] ;
			P000Z10_n77DETValRetPerc = new bool[] {false} ;
			P000Z10_A168DetRetPercId = new short[1] ;
			A74DETCodRet = "";
			A526DETInfoAdicionalRet = "";
			AV22cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
			P000Z11_A1EmpresaId = new long[1] ;
			P000Z11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z11_A3FECabId = new long[1] ;
			P000Z11_A79SUBNroSTI = new short[1] ;
			P000Z11_A80SUBGlosaSTI = new string[] {""} ;
			P000Z11_n80SUBGlosaSTI = new bool[] {false} ;
			P000Z11_A81SUBOrdenSTI = new short[1] ;
			P000Z11_n81SUBOrdenSTI = new bool[] {false} ;
			P000Z11_A82SUBValSubtotSTI = new decimal[1] ;
			P000Z11_n82SUBValSubtotSTI = new bool[] {false} ;
			A80SUBGlosaSTI = "";
			P000Z11_n79SUBNroSTI = new bool[] {false} ;
			AV23cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
			P000Z12_A1EmpresaId = new long[1] ;
			P000Z12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z12_A3FECabId = new long[1] ;
			P000Z12_A83DRGNroLinDR = new short[1] ;
			P000Z12_A84DRGTpoMovDR = new string[] {""} ;
			P000Z12_n84DRGTpoMovDR = new bool[] {false} ;
			P000Z12_A85DRGTpoDR = new short[1] ;
			P000Z12_n85DRGTpoDR = new bool[] {false} ;
			P000Z12_A86DRGCodDR = new short[1] ;
			P000Z12_n86DRGCodDR = new bool[] {false} ;
			P000Z12_A87DRGGlosaDR = new string[] {""} ;
			P000Z12_n87DRGGlosaDR = new bool[] {false} ;
			P000Z12_A88DRGValorDR = new decimal[1] ;
			P000Z12_n88DRGValorDR = new bool[] {false} ;
			P000Z12_A89DRGIndFactDR = new short[1] ;
			P000Z12_n89DRGIndFactDR = new bool[] {false} ;
			A84DRGTpoMovDR = "";
			A87DRGGlosaDR = "";
			P000Z12_n83DRGNroLinDR = new bool[] {false} ;
			AV24cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
			P000Z13_A1EmpresaId = new long[1] ;
			P000Z13_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z13_A3FECabId = new long[1] ;
			P000Z13_A90MPNroLinMP = new short[1] ;
			P000Z13_A91MPCodMP = new short[1] ;
			P000Z13_n91MPCodMP = new bool[] {false} ;
			P000Z13_A92MPGlosaMP = new string[] {""} ;
			P000Z13_n92MPGlosaMP = new bool[] {false} ;
			P000Z13_A93MPOrdenMP = new short[1] ;
			P000Z13_n93MPOrdenMP = new bool[] {false} ;
			P000Z13_A94MPValorPago = new decimal[1] ;
			P000Z13_n94MPValorPago = new bool[] {false} ;
			A92MPGlosaMP = "";
			P000Z13_n90MPNroLinMP = new bool[] {false} ;
			AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
			P000Z14_A1EmpresaId = new long[1] ;
			P000Z14_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000Z14_A3FECabId = new long[1] ;
			P000Z14_A95REFNroLinRef = new short[1] ;
			P000Z14_A96REFIndGlobal = new short[1] ;
			P000Z14_n96REFIndGlobal = new bool[] {false} ;
			P000Z14_A97REFTpoDocRef = new short[1] ;
			P000Z14_n97REFTpoDocRef = new bool[] {false} ;
			P000Z14_A98REFSerie = new string[] {""} ;
			P000Z14_n98REFSerie = new bool[] {false} ;
			P000Z14_A99REFNroCFERef = new int[1] ;
			P000Z14_n99REFNroCFERef = new bool[] {false} ;
			P000Z14_A100REFRazonRef = new string[] {""} ;
			P000Z14_n100REFRazonRef = new bool[] {false} ;
			P000Z14_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P000Z14_n101REFFechaCFEref = new bool[] {false} ;
			A98REFSerie = "";
			A100REFRazonRef = "";
			A101REFFechaCFEref = DateTime.MinValue;
			P000Z14_n95REFNroLinRef = new bool[] {false} ;
			AV26cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
			// GXt_dtime2 and GXt_char1 are shared scratch slots for the date-to-text and
			// number-to-text calls, which is why executePrivate resets GXt_char1 before each call.
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV33cfe_dgi_gub_uyCompl_Fiscal_Data = new Sdtcfe_dgi_gub_uyCompl_Fiscal_Data(context);
			GXt_char1 = "";
			// pr_default links the cursor helper to the buffers. The outer array index is the
			// cursor number passed to execute, getStatus, readNext and close, and the order within
			// each inner array is the buf index used in getResults. Example: cursor 1's buf[3] is
			// P000Z3_A18FEEMITelefono, filled from column 4 with getString(4, 20). Reordering any
			// of these lists without the others puts values into the wrong fields or makes the
			// casts in getResults fail.
			pr_default = new DataStoreProvider(context, new facturabdaetckxml__default(),
				new Object[][] {
					new Object[] {
					P000Z2_A169EmpresaRUC, P000Z2_A174EmpresaCorreo, P000Z2_A3FECabId, P000Z2_A2FEFechaAlta, P000Z2_A1EmpresaId, P000Z2_A4FEIDDocTipoCFE, P000Z2_n4FEIDDocTipoCFE, P000Z2_A5FEIDDocSerie, P000Z2_n5FEIDDocSerie, P000Z2_A6FEIDDocNro,
					P000Z2_n6FEIDDocNro, P000Z2_A571FEIDDocNroInterno, P000Z2_n571FEIDDocNroInterno, P000Z2_A7FEIDDocFchEmis, P000Z2_n7FEIDDocFchEmis, P000Z2_A9FEIDDocPeriodoDesde, P000Z2_n9FEIDDocPeriodoDesde, P000Z2_A10FEIDDocPeriodoHasta, P000Z2_n10FEIDDocPeriodoHasta, P000Z2_A11FEIDDocMntBruto,
					P000Z2_n11FEIDDocMntBruto, P000Z2_A12FEIDDocFmaPago, P000Z2_n12FEIDDocFmaPago, P000Z2_A13FEIDDocFchVenc, P000Z2_n13FEIDDocFchVenc, P000Z2_A312FEIDDocModVenta, P000Z2_n312FEIDDocModVenta, P000Z2_A435FEIDDocInfoAdicionalDoc, P000Z2_n435FEIDDocInfoAdicionalDoc, P000Z2_A516FEIDDOCIndIVAalDiaType,
					P000Z2_n516FEIDDOCIndIVAalDiaType, P000Z2_A517FEIDDOCSecProf, P000Z2_n517FEIDDOCSecProf, P000Z2_A518FEIDDOCIndPagCta3ros, P000Z2_n518FEIDDOCIndPagCta3ros, P000Z2_A519FEIDDOCIndCobPropia, P000Z2_n519FEIDDOCIndCobPropia, P000Z2_A14FEEMIRUCEmisor, P000Z2_n14FEEMIRUCEmisor, P000Z2_A15FEEMIRznSoc,
					P000Z2_n15FEEMIRznSoc, P000Z2_A16FEEMINomComercial, P000Z2_n16FEEMINomComercial, P000Z2_A17FEEMIGiroEmis, P000Z2_n17FEEMIGiroEmis, P000Z2_A19FEEMICorreoEmisor, P000Z2_n19FEEMICorreoEmisor, P000Z2_A20FEEMIEmiSucursal, P000Z2_n20FEEMIEmiSucursal, P000Z2_A21FEEMICdgDGISucur,
					P000Z2_n21FEEMICdgDGISucur, P000Z2_A24FEEMIDepartamento, P000Z2_n24FEEMIDepartamento, P000Z2_A23FEEMICiudad, P000Z2_n23FEEMICiudad, P000Z2_A22FEEMIDomFiscal, P000Z2_n22FEEMIDomFiscal, P000Z2_A436FEEMIInfoAdicionalEmisor, P000Z2_n436FEEMIInfoAdicionalEmisor, P000Z2_A298FERECCompraId,
					P000Z2_n298FERECCompraId, P000Z2_A297FERECLugarDestEnt, P000Z2_n297FERECLugarDestEnt, P000Z2_A33FERECInfoAdicional, P000Z2_n33FERECInfoAdicional, P000Z2_A32FERECCP, P000Z2_n32FERECCP, P000Z2_A296FERECPaisRecep, P000Z2_n296FERECPaisRecep, P000Z2_A31FERECDeptoRecep,
					P000Z2_n31FERECDeptoRecep, P000Z2_A30FERECCiudadRecep, P000Z2_n30FERECCiudadRecep, P000Z2_A29FERECDirRecep, P000Z2_n29FERECDirRecep, P000Z2_A28FERECRznSocRecep, P000Z2_n28FERECRznSocRecep, P000Z2_A27FERECDocRecep, P000Z2_n27FERECDocRecep, P000Z2_A25FERECTipoDocRecep,
					P000Z2_n25FERECTipoDocRecep, P000Z2_A26FERECCodPaisRecep, P000Z2_n26FERECCodPaisRecep, P000Z2_A34FETOTTpoMoneda, P000Z2_n34FETOTTpoMoneda, P000Z2_A35FETOTTpoCambio, P000Z2_n35FETOTTpoCambio, P000Z2_A36FETOTMntNoGrv, P000Z2_n36FETOTMntNoGrv, P000Z2_A37FETOTMntExpoyAsim,
					P000Z2_n37FETOTMntExpoyAsim, P000Z2_A38FETOTMntImpuestoPerc, P000Z2_n38FETOTMntImpuestoPerc, P000Z2_A39FETOTMntIVaenSusp, P000Z2_n39FETOTMntIVaenSusp, P000Z2_A40FETOTMntNetoIvaTasaMin, P000Z2_n40FETOTMntNetoIvaTasaMin, P000Z2_A41FETOTMntNetoIVATasaBasica, P000Z2_n41FETOTMntNetoIVATasaBasica, P000Z2_A42FETOTMntNetoIVAOtra,
					P000Z2_n42FETOTMntNetoIVAOtra, P000Z2_A43FETOTIVATasaMin, P000Z2_n43FETOTIVATasaMin, P000Z2_A44FETOTIVATasaBasica, P000Z2_n44FETOTIVATasaBasica, P000Z2_A45FETOTMntIVATasaMin, P000Z2_n45FETOTMntIVATasaMin, P000Z2_A46FETOTMntIVATasaBasica, P000Z2_n46FETOTMntIVATasaBasica, P000Z2_A47FETOTMntIVAOtra,
					P000Z2_n47FETOTMntIVAOtra, P000Z2_A48FETOTMntTotal, P000Z2_n48FETOTMntTotal, P000Z2_A49FETOTMntTotRetenido, P000Z2_n49FETOTMntTotRetenido, P000Z2_A433FETOTMntTotCredFisc, P000Z2_n433FETOTMntTotCredFisc, P000Z2_A50FETOTCantLinDet, P000Z2_n50FETOTCantLinDet, P000Z2_A54FETOTMontoNF,
					P000Z2_n54FETOTMontoNF, P000Z2_A55FETOTMntPagar, P000Z2_n55FETOTMntPagar, P000Z2_A503FECADocMdte, P000Z2_n503FECADocMdte, P000Z2_A504FECANombreMdte, P000Z2_n504FECANombreMdte, P000Z2_A502FECAPais, P000Z2_n502FECAPais, P000Z2_A500FECARUCEmisor,
					P000Z2_n500FECARUCEmisor, P000Z2_A501FECATipoDocMdte, P000Z2_n501FECATipoDocMdte
					}
					, new Object[] {
					P000Z3_A1EmpresaId, P000Z3_A2FEFechaAlta, P000Z3_A3FECabId, P000Z3_A18FEEMITelefono
					}
					, new Object[] {
					P000Z4_A320SucursalCodDgiSuc, P000Z4_A1EmpresaId, P000Z4_A318SucursalDireccion, P000Z4_A439SucursalCiudad, P000Z4_A438SucursalDepartamento, P000Z4_A51SucursalId
					}
					, new Object[] {
					P000Z5_A1EmpresaId, P000Z5_A2FEFechaAlta, P000Z5_A3FECabId, P000Z5_A52TOTCodRet, P000Z5_n52TOTCodRet, P000Z5_A53TOTValRetPerc, P000Z5_n53TOTValRetPerc, P000Z5_A164TOTRetencPercepsId
					}
					, new Object[] {
					P000Z6_A1EmpresaId, P000Z6_A2FEFechaAlta, P000Z6_A3FECabId, P000Z6_A56DETNroLinDet, P000Z6_A59DETIndFact, P000Z6_n59DETIndFact, P000Z6_A60DETIndAgenteResp, P000Z6_n60DETIndAgenteResp, P000Z6_A61DETNomItem, P000Z6_n61DETNomItem,
					P000Z6_A62DETDscItem, P000Z6_n62DETDscItem, P000Z6_A63DETCantidad, P000Z6_n63DETCantidad, P000Z6_A64DETUniMed, P000Z6_n64DETUniMed, P000Z6_A65DETPrecioUnitario, P000Z6_n65DETPrecioUnitario, P000Z6_A66DETDescuentoPct, P000Z6_n66DETDescuentoPct,
					P000Z6_A67DETDescuentoMonto, P000Z6_n67DETDescuentoMonto, P000Z6_A70DETRecargoPct, P000Z6_n70DETRecargoPct, P000Z6_A71DETRecargoMnt, P000Z6_n71DETRecargoMnt, P000Z6_A78DETMontoItem, P000Z6_n78DETMontoItem
					}
					, new Object[] {
					P000Z7_A1EmpresaId, P000Z7_A2FEFechaAlta, P000Z7_A3FECabId, P000Z7_A56DETNroLinDet, P000Z7_A58DETCod, P000Z7_n58DETCod, P000Z7_A57DETTpoCod, P000Z7_n57DETTpoCod, P000Z7_A165DETCodItemId
					}
					, new Object[] {
					P000Z8_A1EmpresaId, P000Z8_A2FEFechaAlta, P000Z8_A3FECabId, P000Z8_A56DETNroLinDet, P000Z8_A68DETDescTipo, P000Z8_n68DETDescTipo, P000Z8_A69DETDescVal, P000Z8_n69DETDescVal, P000Z8_A166DETDescId
					}
					, new Object[] {
					P000Z9_A1EmpresaId, P000Z9_A2FEFechaAlta, P000Z9_A3FECabId, P000Z9_A56DETNroLinDet, P000Z9_A72DETRecargoTipo, P000Z9_n72DETRecargoTipo, P000Z9_A73DETRecargoVal, P000Z9_n73DETRecargoVal, P000Z9_A167DetRecargoId
					}
					, new Object[] {
					P000Z10_A1EmpresaId, P000Z10_A2FEFechaAlta, P000Z10_A3FECabId, P000Z10_A56DETNroLinDet, P000Z10_A74DETCodRet, P000Z10_n74DETCodRet, P000Z10_A75DETTasa, P000Z10_n75DETTasa, P000Z10_A76DETMntSujetoaRet, P000Z10_n76DETMntSujetoaRet,
					P000Z10_A526DETInfoAdicionalRet, P000Z10_n526DETInfoAdicionalRet, P000Z10_A77DETValRetPerc, P000Z10_n77DETValRetPerc, P000Z10_A168DetRetPercId
					}
					, new Object[] {
					P000Z11_A1EmpresaId, P000Z11_A2FEFechaAlta, P000Z11_A3FECabId, P000Z11_A79SUBNroSTI, P000Z11_A80SUBGlosaSTI, P000Z11_n80SUBGlosaSTI, P000Z11_A81SUBOrdenSTI, P000Z11_n81SUBOrdenSTI, P000Z11_A82SUBValSubtotSTI, P000Z11_n82SUBValSubtotSTI
					}
					, new Object[] {
					P000Z12_A1EmpresaId, P000Z12_A2FEFechaAlta, P000Z12_A3FECabId, P000Z12_A83DRGNroLinDR, P000Z12_A84DRGTpoMovDR, P000Z12_n84DRGTpoMovDR, P000Z12_A85DRGTpoDR, P000Z12_n85DRGTpoDR, P000Z12_A86DRGCodDR, P000Z12_n86DRGCodDR,
					P000Z12_A87DRGGlosaDR, P000Z12_n87DRGGlosaDR, P000Z12_A88DRGValorDR, P000Z12_n88DRGValorDR, P000Z12_A89DRGIndFactDR, P000Z12_n89DRGIndFactDR
					}
					, new Object[] {
					P000Z13_A1EmpresaId, P000Z13_A2FEFechaAlta, P000Z13_A3FECabId, P000Z13_A90MPNroLinMP, P000Z13_A91MPCodMP, P000Z13_n91MPCodMP, P000Z13_A92MPGlosaMP, P000Z13_n92MPGlosaMP, P000Z13_A93MPOrdenMP, P000Z13_n93MPOrdenMP,
					P000Z13_A94MPValorPago, P000Z13_n94MPValorPago
					}
					, new Object[] {
					P000Z14_A1EmpresaId, P000Z14_A2FEFechaAlta, P000Z14_A3FECabId, P000Z14_A95REFNroLinRef, P000Z14_A96REFIndGlobal, P000Z14_n96REFIndGlobal, P000Z14_A97REFTpoDocRef, P000Z14_n97REFTpoDocRef, P000Z14_A98REFSerie, P000Z14_n98REFSerie,
					P000Z14_A99REFNroCFERef, P000Z14_n99REFNroCFERef, P000Z14_A100REFRazonRef, P000Z14_n100REFRazonRef, P000Z14_A101REFFechaCFEref, P000Z14_n101REFFechaCFEref
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields starting with A hold the current row's column values, copied from the buffers so
		/// the code can use them after the buffers are overwritten. Several, such as A1EmpresaId,
		/// are shared across cursors.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A312FEIDDocModVenta ;
		private short A516FEIDDOCIndIVAalDiaType ;
		private short A517FEIDDOCSecProf ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short A519FEIDDOCIndCobPropia ;
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		private short A501FECATipoDocMdte ;
		/// <summary>
		/// The CFE type saved at the start of the header row and tested at the end against the four
		/// type ranges.
		/// </summary>
		private short AV34FEIDDocTipoCFE ;
		/// <summary>
		/// The DGI branch code passed to cursor 2 as its :AV29FEEMICdgDGISucur parameter.
		/// </summary>
		private short AV29FEEMICdgDGISucur ;
		private short A320SucursalCodDgiSuc ;
		private short A51SucursalId ;
		private short A164TOTRetencPercepsId ;
		private short A56DETNroLinDet ;
		private short A59DETIndFact ;
		private short A165DETCodItemId ;
		private short A68DETDescTipo ;
		private short A166DETDescId ;
		private short A72DETRecargoTipo ;
		private short A167DetRecargoId ;
		private short A168DetRetPercId ;
		private short A79SUBNroSTI ;
		private short A81SUBOrdenSTI ;
		private short A83DRGNroLinDR ;
		private short A85DRGTpoDR ;
		private short A86DRGCodDR ;
		private short A89DRGIndFactDR ;
		private short A90MPNroLinMP ;
		private short A91MPCodMP ;
		private short A93MPOrdenMP ;
		private short A95REFNroLinRef ;
		private short A96REFIndGlobal ;
		private short A97REFTpoDocRef ;
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A99REFNroCFERef ;
		/// <summary>
		/// The input company id. It is a parameter of cursors 0 and 2, and the fallback RUC check
		/// compares against it.
		/// </summary>
		private long AV27EmpresaId ;
		/// <summary>
		/// The input header id, used only as a parameter of cursor 0; later cursors use A3FECabId
		/// as read back from the header row.
		/// </summary>
		private long AV9FECabId ;
		/// <summary>
		/// The company RUC as a long. It is turned into text by numerica12string only when the
		/// emitter RUC is null.
		/// </summary>
		private long A169EmpresaRUC ;
		private long A3FECabId ;
		/// <summary>
		/// Read back from cursor 0 and passed as the company key to cursors 1 and 3 to 12. Cursor 2
		/// rewrites it with the same value.
		/// </summary>
		private long A1EmpresaId ;
		/// <summary>
		/// The emitter RUC as a long; its null flag decides whether the company RUC replaces it.
		/// </summary>
		private long A14FEEMIRUCEmisor ;
		/// <summary>
		/// The RUC used for the complement data, converted with numerica12string like the other RUC
		/// values.
		/// </summary>
		private long A500FECARUCEmisor ;
		private decimal A35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A48FETOTMntTotal ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal A433FETOTMntTotCredFisc ;
		private decimal A54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		private decimal A53TOTValRetPerc ;
		private decimal A63DETCantidad ;
		private decimal A65DETPrecioUnitario ;
		private decimal A66DETDescuentoPct ;
		private decimal A67DETDescuentoMonto ;
		private decimal A70DETRecargoPct ;
		private decimal A71DETRecargoMnt ;
		private decimal A78DETMontoItem ;
		private decimal A69DETDescVal ;
		private decimal A73DETRecargoVal ;
		private decimal A75DETTasa ;
		private decimal A76DETMntSujetoaRet ;
		private decimal A77DETValRetPerc ;
		private decimal A82SUBValSubtotSTI ;
		private decimal A88DRGValorDR ;
		private decimal A94MPValorPago ;
		private string scmdbuf ;
		/// <summary>
		/// Out slot for prcfechaastring and numerica12string. It is set to empty before each call.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Holds each date with its time part removed by ResetTime before it is passed to
		/// prcfechaastring.
		/// </summary>
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// The input creation date. It is a parameter only of cursor 0; later cursors use
		/// A2FEFechaAlta as read back with getGXDateTime.
		/// </summary>
		private DateTime AV28FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A13FEIDDocFchVenc ;
		private DateTime A101REFFechaCFEref ;
		/// <summary>
		/// Each n field is true when the matching column came back null, as set from wasNull in
		/// getResults. executePrivate sets a result property only when its flag is false.
		/// </summary>
		private bool n4FEIDDocTipoCFE ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n571FEIDDocNroInterno ;
		private bool n7FEIDDocFchEmis ;
		private bool n9FEIDDocPeriodoDesde ;
		private bool n10FEIDDocPeriodoHasta ;
		private bool n11FEIDDocMntBruto ;
		private bool n12FEIDDocFmaPago ;
		private bool n13FEIDDocFchVenc ;
		private bool n312FEIDDocModVenta ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private bool n516FEIDDOCIndIVAalDiaType ;
		private bool n517FEIDDOCSecProf ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private bool n519FEIDDOCIndCobPropia ;
		private bool n14FEEMIRUCEmisor ;
		private bool n15FEEMIRznSoc ;
		private bool n16FEEMINomComercial ;
		private bool n17FEEMIGiroEmis ;
		private bool n19FEEMICorreoEmisor ;
		private bool n20FEEMIEmiSucursal ;
		private bool n21FEEMICdgDGISucur ;
		private bool n24FEEMIDepartamento ;
		private bool n23FEEMICiudad ;
		private bool n22FEEMIDomFiscal ;
		private bool n436FEEMIInfoAdicionalEmisor ;
		private bool n298FERECCompraId ;
		private bool n297FERECLugarDestEnt ;
		private bool n33FERECInfoAdicional ;
		private bool n32FERECCP ;
		private bool n296FERECPaisRecep ;
		private bool n31FERECDeptoRecep ;
		private bool n30FERECCiudadRecep ;
		private bool n29FERECDirRecep ;
		private bool n28FERECRznSocRecep ;
		private bool n27FERECDocRecep ;
		private bool n25FERECTipoDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n34FETOTTpoMoneda ;
		private bool n35FETOTTpoCambio ;
		private bool n36FETOTMntNoGrv ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n43FETOTIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		private bool n48FETOTMntTotal ;
		private bool n49FETOTMntTotRetenido ;
		private bool n433FETOTMntTotCredFisc ;
		private bool n50FETOTCantLinDet ;
		private bool n54FETOTMontoNF ;
		private bool n55FETOTMntPagar ;
		private bool n503FECADocMdte ;
		private bool n504FECANombreMdte ;
		private bool n502FECAPais ;
		private bool n500FECARUCEmisor ;
		private bool n501FECATipoDocMdte ;
		private bool n52TOTCodRet ;
		private bool n53TOTValRetPerc ;
		private bool n59DETIndFact ;
		private bool n60DETIndAgenteResp ;
		private bool n61DETNomItem ;
		private bool n62DETDscItem ;
		private bool n63DETCantidad ;
		private bool n64DETUniMed ;
		private bool n65DETPrecioUnitario ;
		private bool n66DETDescuentoPct ;
		private bool n67DETDescuentoMonto ;
		private bool n70DETRecargoPct ;
		private bool n71DETRecargoMnt ;
		private bool n78DETMontoItem ;
		private bool n58DETCod ;
		private bool n57DETTpoCod ;
		private bool n68DETDescTipo ;
		private bool n69DETDescVal ;
		private bool n72DETRecargoTipo ;
		private bool n73DETRecargoVal ;
		private bool n74DETCodRet ;
		private bool n75DETTasa ;
		private bool n76DETMntSujetoaRet ;
		private bool n526DETInfoAdicionalRet ;
		private bool n77DETValRetPerc ;
		private bool n80SUBGlosaSTI ;
		private bool n81SUBOrdenSTI ;
		private bool n82SUBValSubtotSTI ;
		private bool n84DRGTpoMovDR ;
		private bool n85DRGTpoDR ;
		private bool n86DRGCodDR ;
		private bool n87DRGGlosaDR ;
		private bool n88DRGValorDR ;
		private bool n89DRGIndFactDR ;
		private bool n91MPCodMP ;
		private bool n92MPGlosaMP ;
		private bool n93MPOrdenMP ;
		private bool n94MPValorPago ;
		private bool n96REFIndGlobal ;
		private bool n97REFTpoDocRef ;
		private bool n98REFSerie ;
		private bool n99REFNroCFERef ;
		private bool n100REFRazonRef ;
		private bool n101REFFechaCFEref ;
		private string A174EmpresaCorreo ;
		private string A5FEIDDocSerie ;
		private string A571FEIDDocNroInterno ;
		private string A435FEIDDocInfoAdicionalDoc ;
		private string A15FEEMIRznSoc ;
		private string A16FEEMINomComercial ;
		private string A17FEEMIGiroEmis ;
		private string A19FEEMICorreoEmisor ;
		private string A20FEEMIEmiSucursal ;
		private string A24FEEMIDepartamento ;
		private string A23FEEMICiudad ;
		private string A22FEEMIDomFiscal ;
		private string A436FEEMIInfoAdicionalEmisor ;
		private string A298FERECCompraId ;
		private string A297FERECLugarDestEnt ;
		private string A33FERECInfoAdicional ;
		private string A296FERECPaisRecep ;
		private string A31FERECDeptoRecep ;
		private string A30FERECCiudadRecep ;
		private string A29FERECDirRecep ;
		private string A28FERECRznSocRecep ;
		private string A27FERECDocRecep ;
		private string A26FERECCodPaisRecep ;
		private string A34FETOTTpoMoneda ;
		private string A503FECADocMdte ;
		private string A504FECANombreMdte ;
		private string A502FECAPais ;
		/// <summary>
		/// One emitter phone at a time from cursor 1, added to Telefonos as it is read.
		/// </summary>
		private string A18FEEMITelefono ;
		private string A318SucursalDireccion ;
		private string A439SucursalCiudad ;
		private string A438SucursalDepartamento ;
		/// <summary>
		/// Branch address values that persist between branch rows, so the last row read by cursor 2
		/// is the one assigned to the Emisor.
		/// </summary>
		private string AV30FEEmiDomFiscal ;
		private string AV31FEEmiCiudad ;
		private string AV32FEEmiDepartamento ;
		private string A52TOTCodRet ;
		private string A60DETIndAgenteResp ;
		private string A61DETNomItem ;
		private string A62DETDscItem ;
		private string A64DETUniMed ;
		private string A58DETCod ;
		private string A57DETTpoCod ;
		private string A74DETCodRet ;
		private string A526DETInfoAdicionalRet ;
		private string A80SUBGlosaSTI ;
		private string A84DRGTpoMovDR ;
		private string A87DRGGlosaDR ;
		private string A92MPGlosaMP ;
		private string A98REFSerie ;
		private string A100REFRazonRef ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created at the end of initialize. Cursor numbers 0 to 12 index both the cursor list in
		/// the helper and the buffer groups.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0, filled by getResults case 0 in the order listed in initialize. The
		/// A arrays hold values and the n arrays hold null flags.
		/// </summary>
		private long[] P000Z2_A169EmpresaRUC ;
		private string[] P000Z2_A174EmpresaCorreo ;
		private long[] P000Z2_A3FECabId ;
		private DateTime[] P000Z2_A2FEFechaAlta ;
		private long[] P000Z2_A1EmpresaId ;
		private short[] P000Z2_A4FEIDDocTipoCFE ;
		private bool[] P000Z2_n4FEIDDocTipoCFE ;
		private string[] P000Z2_A5FEIDDocSerie ;
		private bool[] P000Z2_n5FEIDDocSerie ;
		private int[] P000Z2_A6FEIDDocNro ;
		private bool[] P000Z2_n6FEIDDocNro ;
		private string[] P000Z2_A571FEIDDocNroInterno ;
		private bool[] P000Z2_n571FEIDDocNroInterno ;
		private DateTime[] P000Z2_A7FEIDDocFchEmis ;
		private bool[] P000Z2_n7FEIDDocFchEmis ;
		private DateTime[] P000Z2_A9FEIDDocPeriodoDesde ;
		private bool[] P000Z2_n9FEIDDocPeriodoDesde ;
		private DateTime[] P000Z2_A10FEIDDocPeriodoHasta ;
		private bool[] P000Z2_n10FEIDDocPeriodoHasta ;
		private short[] P000Z2_A11FEIDDocMntBruto ;
		private bool[] P000Z2_n11FEIDDocMntBruto ;
		private short[] P000Z2_A12FEIDDocFmaPago ;
		private bool[] P000Z2_n12FEIDDocFmaPago ;
		private DateTime[] P000Z2_A13FEIDDocFchVenc ;
		private bool[] P000Z2_n13FEIDDocFchVenc ;
		private short[] P000Z2_A312FEIDDocModVenta ;
		private bool[] P000Z2_n312FEIDDocModVenta ;
		private string[] P000Z2_A435FEIDDocInfoAdicionalDoc ;
		private bool[] P000Z2_n435FEIDDocInfoAdicionalDoc ;
		private short[] P000Z2_A516FEIDDOCIndIVAalDiaType ;
		private bool[] P000Z2_n516FEIDDOCIndIVAalDiaType ;
		private short[] P000Z2_A517FEIDDOCSecProf ;
		private bool[] P000Z2_n517FEIDDOCSecProf ;
		private short[] P000Z2_A518FEIDDOCIndPagCta3ros ;
		private bool[] P000Z2_n518FEIDDOCIndPagCta3ros ;
		private short[] P000Z2_A519FEIDDOCIndCobPropia ;
		private bool[] P000Z2_n519FEIDDOCIndCobPropia ;
		private long[] P000Z2_A14FEEMIRUCEmisor ;
		private bool[] P000Z2_n14FEEMIRUCEmisor ;
		private string[] P000Z2_A15FEEMIRznSoc ;
		private bool[] P000Z2_n15FEEMIRznSoc ;
		private string[] P000Z2_A16FEEMINomComercial ;
		private bool[] P000Z2_n16FEEMINomComercial ;
		private string[] P000Z2_A17FEEMIGiroEmis ;
		private bool[] P000Z2_n17FEEMIGiroEmis ;
		private string[] P000Z2_A19FEEMICorreoEmisor ;
		private bool[] P000Z2_n19FEEMICorreoEmisor ;
		private string[] P000Z2_A20FEEMIEmiSucursal ;
		private bool[] P000Z2_n20FEEMIEmiSucursal ;
		private short[] P000Z2_A21FEEMICdgDGISucur ;
		private bool[] P000Z2_n21FEEMICdgDGISucur ;
		private string[] P000Z2_A24FEEMIDepartamento ;
		private bool[] P000Z2_n24FEEMIDepartamento ;
		private string[] P000Z2_A23FEEMICiudad ;
		private bool[] P000Z2_n23FEEMICiudad ;
		private string[] P000Z2_A22FEEMIDomFiscal ;
		private bool[] P000Z2_n22FEEMIDomFiscal ;
		private string[] P000Z2_A436FEEMIInfoAdicionalEmisor ;
		private bool[] P000Z2_n436FEEMIInfoAdicionalEmisor ;
		private string[] P000Z2_A298FERECCompraId ;
		private bool[] P000Z2_n298FERECCompraId ;
		private string[] P000Z2_A297FERECLugarDestEnt ;
		private bool[] P000Z2_n297FERECLugarDestEnt ;
		private string[] P000Z2_A33FERECInfoAdicional ;
		private bool[] P000Z2_n33FERECInfoAdicional ;
		private int[] P000Z2_A32FERECCP ;
		private bool[] P000Z2_n32FERECCP ;
		private string[] P000Z2_A296FERECPaisRecep ;
		private bool[] P000Z2_n296FERECPaisRecep ;
		private string[] P000Z2_A31FERECDeptoRecep ;
		private bool[] P000Z2_n31FERECDeptoRecep ;
		private string[] P000Z2_A30FERECCiudadRecep ;
		private bool[] P000Z2_n30FERECCiudadRecep ;
		private string[] P000Z2_A29FERECDirRecep ;
		private bool[] P000Z2_n29FERECDirRecep ;
		private string[] P000Z2_A28FERECRznSocRecep ;
		private bool[] P000Z2_n28FERECRznSocRecep ;
		private string[] P000Z2_A27FERECDocRecep ;
		private bool[] P000Z2_n27FERECDocRecep ;
		private short[] P000Z2_A25FERECTipoDocRecep ;
		private bool[] P000Z2_n25FERECTipoDocRecep ;
		private string[] P000Z2_A26FERECCodPaisRecep ;
		private bool[] P000Z2_n26FERECCodPaisRecep ;
		private string[] P000Z2_A34FETOTTpoMoneda ;
		private bool[] P000Z2_n34FETOTTpoMoneda ;
		private decimal[] P000Z2_A35FETOTTpoCambio ;
		private bool[] P000Z2_n35FETOTTpoCambio ;
		private decimal[] P000Z2_A36FETOTMntNoGrv ;
		private bool[] P000Z2_n36FETOTMntNoGrv ;
		private decimal[] P000Z2_A37FETOTMntExpoyAsim ;
		private bool[] P000Z2_n37FETOTMntExpoyAsim ;
		private decimal[] P000Z2_A38FETOTMntImpuestoPerc ;
		private bool[] P000Z2_n38FETOTMntImpuestoPerc ;
		private decimal[] P000Z2_A39FETOTMntIVaenSusp ;
		private bool[] P000Z2_n39FETOTMntIVaenSusp ;
		private decimal[] P000Z2_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P000Z2_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P000Z2_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P000Z2_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P000Z2_A42FETOTMntNetoIVAOtra ;
		private bool[] P000Z2_n42FETOTMntNetoIVAOtra ;
		private decimal[] P000Z2_A43FETOTIVATasaMin ;
		private bool[] P000Z2_n43FETOTIVATasaMin ;
		private decimal[] P000Z2_A44FETOTIVATasaBasica ;
		private bool[] P000Z2_n44FETOTIVATasaBasica ;
		private decimal[] P000Z2_A45FETOTMntIVATasaMin ;
		private bool[] P000Z2_n45FETOTMntIVATasaMin ;
		private decimal[] P000Z2_A46FETOTMntIVATasaBasica ;
		private bool[] P000Z2_n46FETOTMntIVATasaBasica ;
		private decimal[] P000Z2_A47FETOTMntIVAOtra ;
		private bool[] P000Z2_n47FETOTMntIVAOtra ;
		private decimal[] P000Z2_A48FETOTMntTotal ;
		private bool[] P000Z2_n48FETOTMntTotal ;
		private decimal[] P000Z2_A49FETOTMntTotRetenido ;
		private bool[] P000Z2_n49FETOTMntTotRetenido ;
		private decimal[] P000Z2_A433FETOTMntTotCredFisc ;
		private bool[] P000Z2_n433FETOTMntTotCredFisc ;
		private short[] P000Z2_A50FETOTCantLinDet ;
		private bool[] P000Z2_n50FETOTCantLinDet ;
		private decimal[] P000Z2_A54FETOTMontoNF ;
		private bool[] P000Z2_n54FETOTMontoNF ;
		private decimal[] P000Z2_A55FETOTMntPagar ;
		private bool[] P000Z2_n55FETOTMntPagar ;
		private string[] P000Z2_A503FECADocMdte ;
		private bool[] P000Z2_n503FECADocMdte ;
		private string[] P000Z2_A504FECANombreMdte ;
		private bool[] P000Z2_n504FECANombreMdte ;
		private string[] P000Z2_A502FECAPais ;
		private bool[] P000Z2_n502FECAPais ;
		private long[] P000Z2_A500FECARUCEmisor ;
		private bool[] P000Z2_n500FECARUCEmisor ;
		private short[] P000Z2_A501FECATipoDocMdte ;
		private bool[] P000Z2_n501FECATipoDocMdte ;
		/// <summary>
		/// Buffers for cursor 1. The key columns are read as well, but executePrivate uses only the
		/// phone.
		/// </summary>
		private long[] P000Z3_A1EmpresaId ;
		private DateTime[] P000Z3_A2FEFechaAlta ;
		private long[] P000Z3_A3FECabId ;
		private string[] P000Z3_A18FEEMITelefono ;
		/// <summary>
		/// Buffers for cursor 2. Only address, city and department feed the result; the code,
		/// company and branch id are copied into fields.
		/// </summary>
		private short[] P000Z4_A320SucursalCodDgiSuc ;
		private long[] P000Z4_A1EmpresaId ;
		private string[] P000Z4_A318SucursalDireccion ;
		private string[] P000Z4_A439SucursalCiudad ;
		private string[] P000Z4_A438SucursalDepartamento ;
		private short[] P000Z4_A51SucursalId ;
		/// <summary>
		/// Buffers for cursor 3, the totals-level retentions, including the row id that orders
		/// them.
		/// </summary>
		private long[] P000Z5_A1EmpresaId ;
		private DateTime[] P000Z5_A2FEFechaAlta ;
		private long[] P000Z5_A3FECabId ;
		private string[] P000Z5_A52TOTCodRet ;
		private bool[] P000Z5_n52TOTCodRet ;
		private decimal[] P000Z5_A53TOTValRetPerc ;
		private bool[] P000Z5_n53TOTValRetPerc ;
		private short[] P000Z5_A164TOTRetencPercepsId ;
		/// <summary>
		/// Buffers for cursor 4, one detail line at a time. A56DETNroLinDet from here keys cursors
		/// 5 to 8.
		/// </summary>
		private long[] P000Z6_A1EmpresaId ;
		private DateTime[] P000Z6_A2FEFechaAlta ;
		private long[] P000Z6_A3FECabId ;
		private short[] P000Z6_A56DETNroLinDet ;
		private short[] P000Z6_A59DETIndFact ;
		private bool[] P000Z6_n59DETIndFact ;
		private string[] P000Z6_A60DETIndAgenteResp ;
		private bool[] P000Z6_n60DETIndAgenteResp ;
		private string[] P000Z6_A61DETNomItem ;
		private bool[] P000Z6_n61DETNomItem ;
		private string[] P000Z6_A62DETDscItem ;
		private bool[] P000Z6_n62DETDscItem ;
		private decimal[] P000Z6_A63DETCantidad ;
		private bool[] P000Z6_n63DETCantidad ;
		private string[] P000Z6_A64DETUniMed ;
		private bool[] P000Z6_n64DETUniMed ;
		private decimal[] P000Z6_A65DETPrecioUnitario ;
		private bool[] P000Z6_n65DETPrecioUnitario ;
		private decimal[] P000Z6_A66DETDescuentoPct ;
		private bool[] P000Z6_n66DETDescuentoPct ;
		private decimal[] P000Z6_A67DETDescuentoMonto ;
		private bool[] P000Z6_n67DETDescuentoMonto ;
		private decimal[] P000Z6_A70DETRecargoPct ;
		private bool[] P000Z6_n70DETRecargoPct ;
		private decimal[] P000Z6_A71DETRecargoMnt ;
		private bool[] P000Z6_n71DETRecargoMnt ;
		private decimal[] P000Z6_A78DETMontoItem ;
		private bool[] P000Z6_n78DETMontoItem ;
		private bool[] P000Z6_n56DETNroLinDet ;
		/// <summary>
		/// Buffers for cursor 5, the item codes of the current detail line.
		/// </summary>
		private long[] P000Z7_A1EmpresaId ;
		private DateTime[] P000Z7_A2FEFechaAlta ;
		private long[] P000Z7_A3FECabId ;
		private short[] P000Z7_A56DETNroLinDet ;
		private string[] P000Z7_A58DETCod ;
		private bool[] P000Z7_n58DETCod ;
		private string[] P000Z7_A57DETTpoCod ;
		private bool[] P000Z7_n57DETTpoCod ;
		private short[] P000Z7_A165DETCodItemId ;
		/// <summary>
		/// Buffers for cursor 6, the sub-discounts of the current detail line.
		/// </summary>
		private long[] P000Z8_A1EmpresaId ;
		private DateTime[] P000Z8_A2FEFechaAlta ;
		private long[] P000Z8_A3FECabId ;
		private short[] P000Z8_A56DETNroLinDet ;
		private short[] P000Z8_A68DETDescTipo ;
		private bool[] P000Z8_n68DETDescTipo ;
		private decimal[] P000Z8_A69DETDescVal ;
		private bool[] P000Z8_n69DETDescVal ;
		private short[] P000Z8_A166DETDescId ;
		/// <summary>
		/// Buffers for cursor 7, the sub-surcharges of the current detail line.
		/// </summary>
		private long[] P000Z9_A1EmpresaId ;
		private DateTime[] P000Z9_A2FEFechaAlta ;
		private long[] P000Z9_A3FECabId ;
		private short[] P000Z9_A56DETNroLinDet ;
		private short[] P000Z9_A72DETRecargoTipo ;
		private bool[] P000Z9_n72DETRecargoTipo ;
		private decimal[] P000Z9_A73DETRecargoVal ;
		private bool[] P000Z9_n73DETRecargoVal ;
		private short[] P000Z9_A167DetRecargoId ;
		/// <summary>
		/// Buffers for cursor 8, the line-level retentions and perceptions.
		/// </summary>
		private long[] P000Z10_A1EmpresaId ;
		private DateTime[] P000Z10_A2FEFechaAlta ;
		private long[] P000Z10_A3FECabId ;
		private short[] P000Z10_A56DETNroLinDet ;
		private string[] P000Z10_A74DETCodRet ;
		private bool[] P000Z10_n74DETCodRet ;
		private decimal[] P000Z10_A75DETTasa ;
		private bool[] P000Z10_n75DETTasa ;
		private decimal[] P000Z10_A76DETMntSujetoaRet ;
		private bool[] P000Z10_n76DETMntSujetoaRet ;
		private string[] P000Z10_A526DETInfoAdicionalRet ;
		private bool[] P000Z10_n526DETInfoAdicionalRet ;
		private decimal[] P000Z10_A77DETValRetPerc ;
		private bool[] P000Z10_n77DETValRetPerc ;
		private short[] P000Z10_A168DetRetPercId ;
		/// <summary>
		/// Buffers for cursor 9, the subtotal rows.
		/// </summary>
		private long[] P000Z11_A1EmpresaId ;
		private DateTime[] P000Z11_A2FEFechaAlta ;
		private long[] P000Z11_A3FECabId ;
		private short[] P000Z11_A79SUBNroSTI ;
		private string[] P000Z11_A80SUBGlosaSTI ;
		private bool[] P000Z11_n80SUBGlosaSTI ;
		private short[] P000Z11_A81SUBOrdenSTI ;
		private bool[] P000Z11_n81SUBOrdenSTI ;
		private decimal[] P000Z11_A82SUBValSubtotSTI ;
		private bool[] P000Z11_n82SUBValSubtotSTI ;
		private bool[] P000Z11_n79SUBNroSTI ;
		/// <summary>
		/// Buffers for cursor 10, the global discount and surcharge rows.
		/// </summary>
		private long[] P000Z12_A1EmpresaId ;
		private DateTime[] P000Z12_A2FEFechaAlta ;
		private long[] P000Z12_A3FECabId ;
		private short[] P000Z12_A83DRGNroLinDR ;
		private string[] P000Z12_A84DRGTpoMovDR ;
		private bool[] P000Z12_n84DRGTpoMovDR ;
		private short[] P000Z12_A85DRGTpoDR ;
		private bool[] P000Z12_n85DRGTpoDR ;
		private short[] P000Z12_A86DRGCodDR ;
		private bool[] P000Z12_n86DRGCodDR ;
		private string[] P000Z12_A87DRGGlosaDR ;
		private bool[] P000Z12_n87DRGGlosaDR ;
		private decimal[] P000Z12_A88DRGValorDR ;
		private bool[] P000Z12_n88DRGValorDR ;
		private short[] P000Z12_A89DRGIndFactDR ;
		private bool[] P000Z12_n89DRGIndFactDR ;
		private bool[] P000Z12_n83DRGNroLinDR ;
		/// <summary>
		/// Buffers for cursor 11, the payment-method rows.
		/// </summary>
		private long[] P000Z13_A1EmpresaId ;
		private DateTime[] P000Z13_A2FEFechaAlta ;
		private long[] P000Z13_A3FECabId ;
		private short[] P000Z13_A90MPNroLinMP ;
		private short[] P000Z13_A91MPCodMP ;
		private bool[] P000Z13_n91MPCodMP ;
		private string[] P000Z13_A92MPGlosaMP ;
		private bool[] P000Z13_n92MPGlosaMP ;
		private short[] P000Z13_A93MPOrdenMP ;
		private bool[] P000Z13_n93MPOrdenMP ;
		private decimal[] P000Z13_A94MPValorPago ;
		private bool[] P000Z13_n94MPValorPago ;
		private bool[] P000Z13_n90MPNroLinMP ;
		/// <summary>
		/// Buffers for cursor 12, the reference rows.
		/// </summary>
		private long[] P000Z14_A1EmpresaId ;
		private DateTime[] P000Z14_A2FEFechaAlta ;
		private long[] P000Z14_A3FECabId ;
		private short[] P000Z14_A95REFNroLinRef ;
		private short[] P000Z14_A96REFIndGlobal ;
		private bool[] P000Z14_n96REFIndGlobal ;
		private short[] P000Z14_A97REFTpoDocRef ;
		private bool[] P000Z14_n97REFTpoDocRef ;
		private string[] P000Z14_A98REFSerie ;
		private bool[] P000Z14_n98REFSerie ;
		private int[] P000Z14_A99REFNroCFERef ;
		private bool[] P000Z14_n99REFNroCFERef ;
		private string[] P000Z14_A100REFRazonRef ;
		private bool[] P000Z14_n100REFRazonRef ;
		private DateTime[] P000Z14_A101REFFechaCFEref ;
		private bool[] P000Z14_n101REFFechaCFEref ;
		private bool[] P000Z14_n95REFNroLinRef ;
		/// <summary>
		/// The out target that executeUdp passes to execute; after the call it holds the same
		/// object as AV11.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// The IdDoc object, replaced for each header row and assigned to Encabezado.Iddoc.
		/// </summary>
		private Sdtcfe_dgi_gub_uyIdDoc_Tck AV10cfe_dgi_gub_uyIdDoc_Tck ;
		/// <summary>
		/// The result. execute and executeSubmit create it, executePrivate fills its Etck branch,
		/// and execute hands it back through the out parameter.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType AV11cfe_dgi_gub_uyCFEDefType ;
		private Sdtcfe_dgi_gub_uyEmisor AV12cfe_dgi_gub_uyEmisor ;
		/// <summary>
		/// Attached to the header only when the receptor content test passes; otherwise it stays
		/// the unattached instance from initialize.
		/// </summary>
		private Sdtcfe_dgi_gub_uyReceptor_Tck AV16cfe_dgi_gub_uyReceptor_Tck ;
		/// <summary>
		/// Attached to the header only when TpoMoneda is not null; the retention rows of cursor 3
		/// are appended to it.
		/// </summary>
		private Sdtcfe_dgi_gub_uyTotales AV13cfe_dgi_gub_uyTotales ;
		private Sdtcfe_dgi_gub_uyTotales_RetencPercep AV17cfe_dgi_gub_uyTotalesRETPERC ;
		/// <summary>
		/// The detail item being built. It is replaced for every line and appended after its four
		/// sub-queries.
		/// </summary>
		private Sdtcfe_dgi_gub_uyItem_Det_Fact AV18cfe_dgi_gub_uyItem_Det_Fact ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV19cfe_dgi_gub_uyItem_Det_FactCodItem ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV20cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV21cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
		private Sdtcfe_dgi_gub_uyRetPerc AV22cfe_dgi_gub_uyRetPerc ;
		private Sdtcfe_dgi_gub_uySubTotInfo AV23cfe_dgi_gub_uySubTotInfoItem ;
		private Sdtcfe_dgi_gub_uyDscRcgGlobal AV24cfe_dgi_gub_uyDscRcgGlobalItem ;
		private Sdtcfe_dgi_gub_uyMediosPago AV25cfe_dgi_gub_uyMediosPagoItem ;
		private Sdtcfe_dgi_gub_uyReferencia AV26cfe_dgi_gub_uyReferenciaItem ;
		/// <summary>
		/// Created once in initialize and never replaced. The outer loop stops after one header, so
		/// it is added to Compl_fiscal_item at most once per run.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCompl_Fiscal_Data AV33cfe_dgi_gub_uyCompl_Fiscal_Data ;
	}


	/// <summary>
	/// Holds the thirteen SQL cursor definitions and copies each fetched row into the buffers that
	/// initialize registered. Its cursor numbers must match the indexes used in executePrivate.
	/// </summary>
	public class facturabdaetckxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions first, then wraps each one in a ForEachCursor whose position in
		/// the array is its cursor number, so def[n] serves pr_default.execute(n).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			};
		}

		/// <summary>
		/// Called for each fetched row. It switches on the cursor number and writes each column
		/// into element 0 of the buffer at the matching index; the casts require each buffer's type
		/// to match what initialize put at that position.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0: 69 columns fill 133 buffers. The first five columns (company RUC,
				// company email, header id, creation date, company id) carry no null flag, and
				// every later column is followed by its wasNull flag. A column c of 6 or more
				// therefore goes to buf 2c-7 with its flag at 2c-6; for example, column 69 goes to
				// buf 131 with its flag at 132. getString gets the column and a length, such as 2
				// for the series and 3 for the currency.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 2);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((int[]) buf[9])[0] = rslt.getInt(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(11);
					((bool[]) buf[16])[0] = rslt.wasNull(11);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(12);
					((bool[]) buf[18])[0] = rslt.wasNull(12);
					((short[]) buf[19])[0] = rslt.getShort(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					((short[]) buf[21])[0] = rslt.getShort(14);
					((bool[]) buf[22])[0] = rslt.wasNull(14);
					((DateTime[]) buf[23])[0] = rslt.getGXDate(15);
					((bool[]) buf[24])[0] = rslt.wasNull(15);
					((short[]) buf[25])[0] = rslt.getShort(16);
					((bool[]) buf[26])[0] = rslt.wasNull(16);
					((string[]) buf[27])[0] = rslt.getVarchar(17);
					((bool[]) buf[28])[0] = rslt.wasNull(17);
					((short[]) buf[29])[0] = rslt.getShort(18);
					((bool[]) buf[30])[0] = rslt.wasNull(18);
					((short[]) buf[31])[0] = rslt.getShort(19);
					((bool[]) buf[32])[0] = rslt.wasNull(19);
					((short[]) buf[33])[0] = rslt.getShort(20);
					((bool[]) buf[34])[0] = rslt.wasNull(20);
					((short[]) buf[35])[0] = rslt.getShort(21);
					((bool[]) buf[36])[0] = rslt.wasNull(21);
					((long[]) buf[37])[0] = rslt.getLong(22);
					((bool[]) buf[38])[0] = rslt.wasNull(22);
					((string[]) buf[39])[0] = rslt.getVarchar(23);
					((bool[]) buf[40])[0] = rslt.wasNull(23);
					((string[]) buf[41])[0] = rslt.getVarchar(24);
					((bool[]) buf[42])[0] = rslt.wasNull(24);
					((string[]) buf[43])[0] = rslt.getVarchar(25);
					((bool[]) buf[44])[0] = rslt.wasNull(25);
					((string[]) buf[45])[0] = rslt.getString(26, 60);
					((bool[]) buf[46])[0] = rslt.wasNull(26);
					((string[]) buf[47])[0] = rslt.getVarchar(27);
					((bool[]) buf[48])[0] = rslt.wasNull(27);
					((short[]) buf[49])[0] = rslt.getShort(28);
					((bool[]) buf[50])[0] = rslt.wasNull(28);
					((string[]) buf[51])[0] = rslt.getString(29, 30);
					((bool[]) buf[52])[0] = rslt.wasNull(29);
					((string[]) buf[53])[0] = rslt.getString(30, 30);
					((bool[]) buf[54])[0] = rslt.wasNull(30);
					((string[]) buf[55])[0] = rslt.getVarchar(31);
					((bool[]) buf[56])[0] = rslt.wasNull(31);
					((string[]) buf[57])[0] = rslt.getString(32, 40);
					((bool[]) buf[58])[0] = rslt.wasNull(32);
					((string[]) buf[59])[0] = rslt.getString(33, 100);
					((bool[]) buf[60])[0] = rslt.wasNull(33);
					((string[]) buf[61])[0] = rslt.getString(34, 100);
					((bool[]) buf[62])[0] = rslt.wasNull(34);
					((string[]) buf[63])[0] = rslt.getVarchar(35);
					((bool[]) buf[64])[0] = rslt.wasNull(35);
					((int[]) buf[65])[0] = rslt.getInt(36);
					((bool[]) buf[66])[0] = rslt.wasNull(36);
					((string[]) buf[67])[0] = rslt.getVarchar(37);
					((bool[]) buf[68])[0] = rslt.wasNull(37);
					((string[]) buf[69])[0] = rslt.getVarchar(38);
					((bool[]) buf[70])[0] = rslt.wasNull(38);
					((string[]) buf[71])[0] = rslt.getVarchar(39);
					((bool[]) buf[72])[0] = rslt.wasNull(39);
					((string[]) buf[73])[0] = rslt.getVarchar(40);
					((bool[]) buf[74])[0] = rslt.wasNull(40);
					((string[]) buf[75])[0] = rslt.getString(41, 100);
					((bool[]) buf[76])[0] = rslt.wasNull(41);
					((string[]) buf[77])[0] = rslt.getVarchar(42);
					((bool[]) buf[78])[0] = rslt.wasNull(42);
					((short[]) buf[79])[0] = rslt.getShort(43);
					((bool[]) buf[80])[0] = rslt.wasNull(43);
					((string[]) buf[81])[0] = rslt.getString(44, 10);
					((bool[]) buf[82])[0] = rslt.wasNull(44);
					((string[]) buf[83])[0] = rslt.getString(45, 3);
					((bool[]) buf[84])[0] = rslt.wasNull(45);
					((decimal[]) buf[85])[0] = rslt.getDecimal(46);
					((bool[]) buf[86])[0] = rslt.wasNull(46);
					((decimal[]) buf[87])[0] = rslt.getDecimal(47);
					((bool[]) buf[88])[0] = rslt.wasNull(47);
					((decimal[]) buf[89])[0] = rslt.getDecimal(48);
					((bool[]) buf[90])[0] = rslt.wasNull(48);
					((decimal[]) buf[91])[0] = rslt.getDecimal(49);
					((bool[]) buf[92])[0] = rslt.wasNull(49);
					((decimal[]) buf[93])[0] = rslt.getDecimal(50);
					((bool[]) buf[94])[0] = rslt.wasNull(50);
					((decimal[]) buf[95])[0] = rslt.getDecimal(51);
					((bool[]) buf[96])[0] = rslt.wasNull(51);
					((decimal[]) buf[97])[0] = rslt.getDecimal(52);
					((bool[]) buf[98])[0] = rslt.wasNull(52);
					((decimal[]) buf[99])[0] = rslt.getDecimal(53);
					((bool[]) buf[100])[0] = rslt.wasNull(53);
					((decimal[]) buf[101])[0] = rslt.getDecimal(54);
					((bool[]) buf[102])[0] = rslt.wasNull(54);
					((decimal[]) buf[103])[0] = rslt.getDecimal(55);
					((bool[]) buf[104])[0] = rslt.wasNull(55);
					((decimal[]) buf[105])[0] = rslt.getDecimal(56);
					((bool[]) buf[106])[0] = rslt.wasNull(56);
					((decimal[]) buf[107])[0] = rslt.getDecimal(57);
					((bool[]) buf[108])[0] = rslt.wasNull(57);
					((decimal[]) buf[109])[0] = rslt.getDecimal(58);
					((bool[]) buf[110])[0] = rslt.wasNull(58);
					((decimal[]) buf[111])[0] = rslt.getDecimal(59);
					((bool[]) buf[112])[0] = rslt.wasNull(59);
					((decimal[]) buf[113])[0] = rslt.getDecimal(60);
					((bool[]) buf[114])[0] = rslt.wasNull(60);
					((decimal[]) buf[115])[0] = rslt.getDecimal(61);
					((bool[]) buf[116])[0] = rslt.wasNull(61);
					((short[]) buf[117])[0] = rslt.getShort(62);
					((bool[]) buf[118])[0] = rslt.wasNull(62);
					((decimal[]) buf[119])[0] = rslt.getDecimal(63);
					((bool[]) buf[120])[0] = rslt.wasNull(63);
					((decimal[]) buf[121])[0] = rslt.getDecimal(64);
					((bool[]) buf[122])[0] = rslt.wasNull(64);
					((string[]) buf[123])[0] = rslt.getString(65, 3);
					((bool[]) buf[124])[0] = rslt.wasNull(65);
					((string[]) buf[125])[0] = rslt.getString(66, 100);
					((bool[]) buf[126])[0] = rslt.wasNull(66);
					((string[]) buf[127])[0] = rslt.getString(67, 3);
					((bool[]) buf[128])[0] = rslt.wasNull(67);
					((long[]) buf[129])[0] = rslt.getLong(68);
					((bool[]) buf[130])[0] = rslt.wasNull(68);
					((short[]) buf[131])[0] = rslt.getShort(69);
					((bool[]) buf[132])[0] = rslt.wasNull(69);
					break;
				// Cursor 1: four columns, none with a null flag. The three key columns are copied
				// too, and the phone is read with length 20.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					break;
				// Cursor 2: branch code, company, address as varchar, city and department with
				// length 30, and branch id. None of them has a null flag.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 30);
					((short[]) buf[5])[0] = rslt.getShort(6);
					break;
				// Cursor 3: three key columns, then the retention code (length 10) and value, each
				// with its null flag, then the row id without one.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((decimal[]) buf[5])[0] = rslt.getDecimal(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					break;
				// Cursor 4: 16 columns fill 28 buffers. The three key columns and the line number
				// carry no flag, so a column c of 5 or more goes to buf 2c-6 with its flag at
				// 2c-5; for example, column 16, the item amount, goes to buf 26 with its flag at
				// 27.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getString(7, 70);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getString(8, 70);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getString(10, 4);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((decimal[]) buf[16])[0] = rslt.getDecimal(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((decimal[]) buf[18])[0] = rslt.getDecimal(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((decimal[]) buf[20])[0] = rslt.getDecimal(13);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((decimal[]) buf[22])[0] = rslt.getDecimal(14);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((decimal[]) buf[24])[0] = rslt.getDecimal(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					((decimal[]) buf[26])[0] = rslt.getDecimal(16);
					((bool[]) buf[27])[0] = rslt.wasNull(16);
					break;
				// Cursor 5: key and line number, the item code as varchar, the code type with
				// length 2, each with a null flag, then the row id.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 2);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					break;
				// Cursor 6: key and line number, then the discount type and value with null flags,
				// then the row id. The layout is the same as cursor 7's.
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					break;
				// Cursor 7: the same layout as cursor 6, for the surcharge type and value.
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					break;
				// Cursor 8: five optional fields with null flags, including extra info read with
				// length 1000, then the row id.
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((decimal[]) buf[6])[0] = rslt.getDecimal(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getString(8, 1000);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((short[]) buf[14])[0] = rslt.getShort(10);
					break;
				// Cursor 9: key, subtotal number, then the label (length 50), order and value,
				// each with a null flag.
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 50);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((decimal[]) buf[8])[0] = rslt.getDecimal(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					break;
				// Cursor 10: key and line number, then six optional fields of the global discount
				// or surcharge row, each with a null flag.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((decimal[]) buf[12])[0] = rslt.getDecimal(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((short[]) buf[14])[0] = rslt.getShort(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					break;
				// Cursor 11: key and line number, then code, label (length 15), order and amount
				// with null flags. The SQL column MPOrden lands in the order buffer.
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getString(6, 15);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((decimal[]) buf[10])[0] = rslt.getDecimal(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					break;
				// Cursor 12: key and line number, then six optional reference fields. The
				// referenced CFE number is read as int and the date with getGXDate.
				case 12 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((short[]) buf[6])[0] = rslt.getShort(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((int[]) buf[10])[0] = rslt.getInt(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getVarchar(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					break;
			}
		}

		/// <summary>
		/// Cursor definitions, built on first use and kept for the life of this helper instance.
		/// </summary>
		private CursorDef[] def ;
		/// <summary>
		/// Builds the thirteen definitions in cursor-number order. Each one names its SQL and takes
		/// its parameters by the colon markers in the order executePrivate passes them.
		/// </summary>
		protected void cursorDefinitions( )
		{
			// The null check means the definitions are built only once per helper, even if
			// getCursors is called again.
			if ( def == null )
			{
				// Cursor 0 inner-joins the company configuration, the header and five header-level
				// tables, so a header that lacks a row in any of them returns nothing and the
				// result stays empty. The configuration table is joined on EmpresaId alone. The
				// other queries filter by the same three-part key, and cursors 5 to 8 also filter
				// by the line number.
				def= new CursorDef[] {
					new CursorDef("P000Z2", "SELECT T4.EmpresaRUC, T4.EmpresaCorreo, T1.FECabId, T1.FEFechaAlta, T1.EmpresaId, T2.FEIDDocTipoCFE, T2.FEIDDocSerie, T2.FEIDDocNro, T2.FEIDDocNroInterno, T2.FEIDDocFchEmis, T2.FEIDDocPeriodoDesde, T2.FEIDDocPeriodoHasta, T2.FEIDDocMntBruto, T2.FEIDDocFmaPago, T2.FEIDDocFchVenc, T2.FEIDDocModVenta, T2.FEIDDocInfoAdicionalDoc, T2.FEIDDOCIndIVAalDiaType, T2.FEIDDOCSecProf, T2.FEIDDOCIndPagCta3ros, T2.FEIDDOCIndCobPropia, T3.FEEMIRUCEmisor, T3.FEEMIRznSoc, T3.FEEMINomComercial, T3.FEEMIGiroEmis, T3.FEEMICorreoEmisor, T3.FEEMIEmiSucursal, T3.FEEMICdgDGISucur, T3.FEEMIDepartamento, T3.FEEMICiudad, T3.FEEMIDomFiscal, T3.FEEMIInfoAdicionalEmisor, T5.FERECCompraId, T5.FERECLugarDestEnt, T5.FERECInfoAdicional, T5.FERECCP, T5.FERECPaisRecep, T5.FERECDeptoRecep, T5.FERECCiudadRecep, T5.FERECDirRecep, T5.FERECRznSocRecep, T5.FERECDocRecep, T5.FERECTipoDocRecep, T5.FERECCodPaisRecep, T6.FETOTTpoMoneda, T6.FETOTTpoCambio, T6.FETOTMntNoGrv, T6.FETOTMntExpoyAsim, T6.FETOTMntImpuestoPerc, T6.FETOTMntIVaenSusp, T6.FETOTMntNetoIvaTasaMin, T6.FETOTMntNetoIVATasaBasica, T6.FETOTMntNetoIVAOtra, T6.FETOTIVATasaMin, T6.FETOTIVATasaBasica, T6.FETOTMntIVATasaMin, T6.FETOTMntIVATasaBasica, T6.FETOTMntIVAOtra, T6.FETOTMntTotal, T6.FETOTMntTotRetenido, T6.FETOTMntTotCredFisc, T6.FETOTCantLinDet, T6.FETOTMontoNF, T6.FETOTMntPagar, T7.FECADocMdte, T7.FECANombreMdte, T7.FECAPais, T7.FECARUCEmisor, T7.FECATipoDocMdte FROM ((((((WK_FEConfEmpresa T4 INNER JOIN WK_FECabezaCFE T1 ON T1.EmpresaId = T4.EmpresaId) INNER JOIN WK_FEEncabezadoCFE T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) INNER JOIN WK_FEEmisor T3 ON T3.EmpresaId = T1.EmpresaId AND T3.FEFechaAlta = T1.FEFechaAlta AND T3.FECabId = T1.FECabId) INNER JOIN WK_FEReceptor T5 ON T5.EmpresaId = T1.EmpresaId AND T5.FEFechaAlta = T1.FEFechaAlta AND T5.FECabId = T1.FECabId) INNER JOIN WK_FETotales T6 ON T6.EmpresaId = T1.EmpresaId AND T6.FEFechaAlta = T1.FEFechaAlta AND T6.FECabId = T1.FECabId) INNER JOIN WK_FECompFiscalData T7 ON T7.EmpresaId = T1.EmpresaId AND T7.FEFechaAlta = T1.FEFechaAlta AND T7.FECabId = T1.FECabId) WHERE T1.EmpresaId = :EmpresaId and T1.FEFechaAlta = :FEFechaAlta and T1.FECabId = :FECabId ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {true,true,true,true,true,true,true,true,true,true,true,false,false,true,false,true,false,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false,true,false} ),
					new CursorDef("P000Z3", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM WK_FEEmisorTelefono WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false} ),
					new CursorDef("P000Z4", "SELECT SucursalCodDgiSuc, EmpresaId, SucursalDireccion, SucursalCiudad, SucursalDepartamento, SucursalId FROM FESucursal WHERE EmpresaId = :EmpresaId and SucursalCodDgiSuc = :AV29FEEMICdgDGISucur ORDER BY EmpresaId, SucursalId ",true, true, true, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false} ),
					new CursorDef("P000Z5", "SELECT EmpresaId, FEFechaAlta, FECabId, TOTCodRet, TOTValRetPerc, TOTRetencPercepsId FROM WK_FETotalesRETPERC WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, TOTRetencPercepsId ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z6", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETIndAgenteResp, DETNomItem, DETDscItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETDescuentoPct, DETDescuentoMonto, DETRecargoPct, DETRecargoMnt, DETMontoItem FROM WK_FEReceptor_Detalle WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z7", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCod, DETTpoCod, DETCodItemId FROM WK_FEReceptor_Detalle_Items WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z8", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescTipo, DETDescVal, DETDescId FROM WK_FEReceptor_Detalle_Items_Subdescuentos WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z9", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETRecargoTipo, DETRecargoVal, DetRecargoId FROM WK_FEReceptor_Detalle_Items_Subrecargos WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z10", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodRet, DETTasa, DETMntSujetoaRet, DETInfoAdicionalRet, DETValRetPerc, DetRetPercId FROM WK_FEReceptor_Detalle_Items_RetencPercep WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId and DETNroLinDet = :DETNroLinDet ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z11", "SELECT EmpresaId, FEFechaAlta, FECabId, SUBNroSTI, SUBGlosaSTI, SUBOrdenSTI, SUBValSubtotSTI FROM WK_FESubTotInfo WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, SUBNroSTI ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z12", "SELECT EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR, DRGTpoMovDR, DRGTpoDR, DRGCodDR, DRGGlosaDR, DRGValorDR, DRGIndFactDR FROM WK_FEDscRcgGlobal WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z13", "SELECT EmpresaId, FEFechaAlta, FECabId, MPNroLinMP, MPCodMP, MPGlosaMP, MPOrden, MPValorPago FROM WK_FEMediosPago WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, MPNroLinMP ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false,false,false} ),
					new CursorDef("P000Z14", "SELECT EmpresaId, FEFechaAlta, FECabId, REFNroLinRef, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, REFRazonRef, REFFechaCFEref FROM WK_FEReferencia WHERE EmpresaId = :EmpresaId and FEFechaAlta = :FEFechaAlta and FECabId = :FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId, REFNroLinRef ",true, true, false, false , GxCacheFrequency.OFF ,new bool[] {false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false} )
				 };
			}
		}
	}

}
