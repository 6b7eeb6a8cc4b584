/*
 * Fills one page of a grid of electronic invoice headers for a web page that also returns values
 * to the browser over AJAX. RF8O2 first sets up the grid container and the per-row control names,
 * then runs the Load event. If that event leaves no context.wjLoc and no user return, it queries
 * the records with the current filters through a dynamic cursor. It copies each fetched row into
 * the page's attribute fields and passes it to E238O2, stopping at the end of the data or of the
 * page. When that pass adds nothing on a later page, it retries once from the first page using a
 * second cursor.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Storage;
using System.Web.Services;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class wwfacturaelectronica_externa : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Renders the grid body for one request. It reads the filter values held in the AV fields
		/// and writes each row into the shared A fields and their n null flags before E238O2 runs.
		/// It only queries the database when the Load event did not set a redirect location or a
		/// user return. It may read from cursor 1 and then cursor 2. Each cursor is closed before
		/// the method moves on, so the grid and paging counters (GRID_nEOF, GRID_nCurrentRecord,
		/// GRID_nGridOutOfScope) are the only state left for later calls.
		/// </summary>
		protected void RF8O2( )
		{
			// Grid metadata sent to the client: the grid name, an empty component context (this
			// handler is not nested in a component), and a flag saying it is not inside a master
			// page.
			GridContainer.AddObjectProperty("GridName", "Grid");
			GridContainer.AddObjectProperty("CmpContext", "");
			GridContainer.AddObjectProperty("InMasterPage", "false");
			// The container's page size comes from the same subGrid_Recordsperpage value that
			// bounds the read loops further down, so the client and the server agree on rows per
			// page.
			GridContainer.PageSize = subGrid_Recordsperpage( );
			// Marks the start of the grid numbered 154; wbEnd is set to the same number once the
			// rows are written.
			wbStart = 154;
			// Row numbering starts at 1 for the first row of the page; the control names below are
			// built from this index.
			nGXsfl_154_idx = 1;
			// Turns the numeric row index into a four-character, zero-padded suffix, for example 1
			// becomes "1" after LTrimStr and then "0001" after PadL, so the first row's controls
			// are named like "vWARNING_0001".
			sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0");
			// Each grid cell control gets its internal name from its base name plus the row
			// suffix. The block gives every column of row sGXsfl_154_idx a name that is unique
			// within the page.
			edtavWarning_Internalname = "vWARNING_"+sGXsfl_154_idx;
			edtavConsultarenvio_Internalname = "vCONSULTARENVIO_"+sGXsfl_154_idx;
			edtFEError_Internalname = "FEERROR_"+sGXsfl_154_idx;
			chkavError_Internalname = "vERROR_"+sGXsfl_154_idx;
			edtavEnviarcorreo_Internalname = "vENVIARCORREO_"+sGXsfl_154_idx;
			edtavImprimir_Internalname = "vIMPRIMIR_"+sGXsfl_154_idx;
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_154_idx;
			edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_154_idx;
			edtavGeneracontradocumento_Internalname = "vGENERACONTRADOCUMENTO_"+sGXsfl_154_idx;
			chkFERespuestaConfirmada_Internalname = "FERESPUESTACONFIRMADA_"+sGXsfl_154_idx;
			edtavGenerarcfe_Internalname = "vGENERARCFE_"+sGXsfl_154_idx;
			edtavGenerarsobre_Internalname = "vGENERARSOBRE_"+sGXsfl_154_idx;
			edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_154_idx;
			edtEmpresaId_Internalname = "EMPRESAID_"+sGXsfl_154_idx;
			edtFECabId_Internalname = "FECABID_"+sGXsfl_154_idx;
			cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE_"+sGXsfl_154_idx;
			edtFEIDDocNro_Internalname = "FEIDDOCNRO_"+sGXsfl_154_idx;
			edtFEIDDocSerie_Internalname = "FEIDDOCSERIE_"+sGXsfl_154_idx;
			edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS_"+sGXsfl_154_idx;
			edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR_"+sGXsfl_154_idx;
			edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC_"+sGXsfl_154_idx;
			edtFERECDocRecep_Internalname = "FERECDOCRECEP_"+sGXsfl_154_idx;
			edtFERECRznSocRecep_Internalname = "FERECRZNSOCRECEP_"+sGXsfl_154_idx;
			edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA_"+sGXsfl_154_idx;
			edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR_"+sGXsfl_154_idx;
			cmbFECabEstadoFactura_Internalname = "FECABESTADOFACTURA_"+sGXsfl_154_idx;
			edtavCferecestado_Internalname = "vCFERECESTADO_"+sGXsfl_154_idx;
			cmbFEEstadoEntreEmpresas_Internalname = "FEESTADOENTREEMPRESAS_"+sGXsfl_154_idx;
			edtFECabAptaResumen_Internalname = "FECABAPTARESUMEN_"+sGXsfl_154_idx;
			edtSobreId_Internalname = "SOBREID_"+sGXsfl_154_idx;
			edtavDownloadsobre_Internalname = "vDOWNLOADSOBRE_"+sGXsfl_154_idx;
			edtavDownloadackcfe_Internalname = "vDOWNLOADACKCFE_"+sGXsfl_154_idx;
			edtavDownloadacksobre_Internalname = "vDOWNLOADACKSOBRE_"+sGXsfl_154_idx;
			edtSobreEEId_Internalname = "SOBREEEID_"+sGXsfl_154_idx;
			edtavDownloadsobreee_Internalname = "vDOWNLOADSOBREEE_"+sGXsfl_154_idx;
			edtavDownloadsobreeeackcfe_Internalname = "vDOWNLOADSOBREEEACKCFE_"+sGXsfl_154_idx;
			edtavDownloadsobreeeacksobre_Internalname = "vDOWNLOADSOBREEEACKSOBRE_"+sGXsfl_154_idx;
			edtFEFacturaIdUnico_Internalname = "FEFACTURAIDUNICO_"+sGXsfl_154_idx;
			chkFECabSuperaTope_Internalname = "FECABSUPERATOPE_"+sGXsfl_154_idx;
			edtavSincronizar_Internalname = "vSINCRONIZAR_"+sGXsfl_154_idx;
			edtFEFechaAlta_Internalname = "FEFECHAALTA_"+sGXsfl_154_idx;
			edtavSubfefacturaidunico_Internalname = "vSUBFEFACTURAIDUNICO_"+sGXsfl_154_idx;
			edtavEnviarpdf_Internalname = "vENVIARPDF_"+sGXsfl_154_idx;
			edtavRecalculatopeui_Internalname = "vRECALCULATOPEUI_"+sGXsfl_154_idx;
			/* Execute user event: Load */
			E118O2 ();
			// Continues only if the Load event (E118O2) left context.wjLoc empty after trimming
			// and did not set nUserReturn to 1. Otherwise no query runs, no rows are produced and
			// WB8O0 is not called.
			if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				// Rebuilds the same per-row control names from sGXsfl_154_idx as it stands after
				// the Load event, so the names used during row loading match the current suffix.
				edtavWarning_Internalname = "vWARNING_"+sGXsfl_154_idx;
				edtavConsultarenvio_Internalname = "vCONSULTARENVIO_"+sGXsfl_154_idx;
				edtFEError_Internalname = "FEERROR_"+sGXsfl_154_idx;
				chkavError_Internalname = "vERROR_"+sGXsfl_154_idx;
				edtavEnviarcorreo_Internalname = "vENVIARCORREO_"+sGXsfl_154_idx;
				edtavImprimir_Internalname = "vIMPRIMIR_"+sGXsfl_154_idx;
				edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_154_idx;
				edtavEliminar_Internalname = "vELIMINAR_"+sGXsfl_154_idx;
				edtavGeneracontradocumento_Internalname = "vGENERACONTRADOCUMENTO_"+sGXsfl_154_idx;
				chkFERespuestaConfirmada_Internalname = "FERESPUESTACONFIRMADA_"+sGXsfl_154_idx;
				edtavGenerarcfe_Internalname = "vGENERARCFE_"+sGXsfl_154_idx;
				edtavGenerarsobre_Internalname = "vGENERARSOBRE_"+sGXsfl_154_idx;
				edtavDownload_Internalname = "vDOWNLOAD_"+sGXsfl_154_idx;
				edtEmpresaId_Internalname = "EMPRESAID_"+sGXsfl_154_idx;
				edtFECabId_Internalname = "FECABID_"+sGXsfl_154_idx;
				cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE_"+sGXsfl_154_idx;
				edtFEIDDocNro_Internalname = "FEIDDOCNRO_"+sGXsfl_154_idx;
				edtFEIDDocSerie_Internalname = "FEIDDOCSERIE_"+sGXsfl_154_idx;
				edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS_"+sGXsfl_154_idx;
				edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR_"+sGXsfl_154_idx;
				edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC_"+sGXsfl_154_idx;
				edtFERECDocRecep_Internalname = "FERECDOCRECEP_"+sGXsfl_154_idx;
				edtFERECRznSocRecep_Internalname = "FERECRZNSOCRECEP_"+sGXsfl_154_idx;
				edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA_"+sGXsfl_154_idx;
				edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR_"+sGXsfl_154_idx;
				cmbFECabEstadoFactura_Internalname = "FECABESTADOFACTURA_"+sGXsfl_154_idx;
				edtavCferecestado_Internalname = "vCFERECESTADO_"+sGXsfl_154_idx;
				cmbFEEstadoEntreEmpresas_Internalname = "FEESTADOENTREEMPRESAS_"+sGXsfl_154_idx;
				edtFECabAptaResumen_Internalname = "FECABAPTARESUMEN_"+sGXsfl_154_idx;
				edtSobreId_Internalname = "SOBREID_"+sGXsfl_154_idx;
				edtavDownloadsobre_Internalname = "vDOWNLOADSOBRE_"+sGXsfl_154_idx;
				edtavDownloadackcfe_Internalname = "vDOWNLOADACKCFE_"+sGXsfl_154_idx;
				edtavDownloadacksobre_Internalname = "vDOWNLOADACKSOBRE_"+sGXsfl_154_idx;
				edtSobreEEId_Internalname = "SOBREEEID_"+sGXsfl_154_idx;
				edtavDownloadsobreee_Internalname = "vDOWNLOADSOBREEE_"+sGXsfl_154_idx;
				edtavDownloadsobreeeackcfe_Internalname = "vDOWNLOADSOBREEEACKCFE_"+sGXsfl_154_idx;
				edtavDownloadsobreeeacksobre_Internalname = "vDOWNLOADSOBREEEACKSOBRE_"+sGXsfl_154_idx;
				edtFEFacturaIdUnico_Internalname = "FEFACTURAIDUNICO_"+sGXsfl_154_idx;
				chkFECabSuperaTope_Internalname = "FECABSUPERATOPE_"+sGXsfl_154_idx;
				edtavSincronizar_Internalname = "vSINCRONIZAR_"+sGXsfl_154_idx;
				edtFEFechaAlta_Internalname = "FEFECHAALTA_"+sGXsfl_154_idx;
				edtavSubfefacturaidunico_Internalname = "vSUBFEFACTURAIDUNICO_"+sGXsfl_154_idx;
				edtavEnviarpdf_Internalname = "vENVIARPDF_"+sGXsfl_154_idx;
				edtavRecalculatopeui_Internalname = "vRECALCULATOPEUI_"+sGXsfl_154_idx;
				// Prepares the dynamic query for cursor 1 from the filter variables (AV fields)
				// and the column attributes (A fields), together with the fixed int array that
				// goes with them. It must come before pr_default.execute(1) so the statement
				// reflects the current filter values.
				pr_default.dynParam(1, new Object[]{ new Object[]{AV47FEFechaResumenIni, AV46FEFechaResumenFin, AV50FEIDDocTipoCFE, AV38FECabIdFiltro, AV48FEIDDocNro, AV49FEIDDocSerie, AV36FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, AV35FEAdenda, AV41FEEmiRznSoc, AV13ComprobantesExternos, AV79SucursalCodDgiSuc, AV53FERespuestaConfirmada, A104FECabFechaResumen, A4FEIDDocTipoCFE, A3FECabId, A6FEIDDocNro, A5FEIDDocSerie, A103FECabEstadoFactura, A232FEEstadoEntreEmpresas, A321FEFacturaIdUnico, A179FEAdenda, A15FEEMIRznSoc, A310FEFacturaEsExterna, A21FEEMICdgDGISucur, A384FERespuestaConfirmada, A28FERECRznSocRecep, AV52FERecRznSocRecep, A27FERECDocRecep, AV51FERECDOCRECEP, A14FEEMIRUCEmisor, AV77SoloConError, AV26empresaID, AV44FEFechaAltaFin, A1EmpresaId, A7FEIDDocFchEmis, AV45FEFechaAltaIni} ,
				new int[]{8, 8, 2, 4, 3, 7, 7, 7, 7, 7, 7, 10, 2, 2, 8, 10, 2, 10, 4, 3, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 2, 10, 2, 10, 10, 10, 7, 10, 7, 7, 10, 7, 4, 10, 7, 4, 8, 4, 8, 10, 8}
				});
				// Builds a LIKE pattern for the receiver business-name filter. The trailing spaces
				// are trimmed and the text is padded with '%' to 150 characters, so "ACME" becomes
				// "ACME" followed by 146 '%' signs and matches any value starting with ACME. The
				// untouched filter value is then echoed to the client.
				lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
				lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
				// Same prefix-match pattern for the adenda filter, padded with '%' to 20000
				// characters. lV35FEAdenda is what the cursor receives, while the AV value sent
				// back to the browser stays unpadded.
				lV35FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV35FEAdenda), 20000, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35FEAdenda", AV35FEAdenda);
				// Prefix-match pattern for the issuer business-name filter, padded with '%' to 150
				// characters and passed to the cursor as lV41FEEmiRznSoc.
				lV41FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV41FEEmiRznSoc), 150, "%");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41FEEmiRznSoc", AV41FEEmiRznSoc);
				/* Using cursor H008O3 */
				pr_default.execute(1, new Object[] {AV26empresaID, AV44FEFechaAltaFin, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, AV52FERecRznSocRecep, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV77SoloConError, AV77SoloConError, AV45FEFechaAltaIni, AV47FEFechaResumenIni, AV46FEFechaResumenFin, AV50FEIDDocTipoCFE, AV38FECabIdFiltro, AV48FEIDDocNro, AV49FEIDDocSerie, AV36FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, lV35FEAdenda, lV41FEEmiRznSoc, AV79SucursalCodDgiSuc});
				// Resets the row index to the first row before reading, so the rows written by
				// this pass start at suffix 0001.
				nGXsfl_154_idx = 1;
				// Cleared before the read. It is set to 1 only if the cursor runs out of data, as
				// decided after the loop.
				GRID_nEOF = 0;
				// Reads while the cursor has not returned status 101, which this method treats as
				// the end of data. When subGrid_Rows is non-zero, it also reads only while
				// GRID_nCurrentRecord is below the first record of the page plus the page size;
				// with first record 20 and 10 rows per page it reads while the counter is below
				// 30. When subGrid_Rows is 0, only the end of data stops the loop.
				// GRID_nCurrentRecord is not advanced in this method.
				while ( (pr_default.getStatus(1) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
				{
					// Copies the current cursor row (element 0 of each H008O3 output array) into
					// the page's A attribute fields. Each value comes with its n flag, which
					// records whether the database returned null for that column.
					A55FETOTMntPagar = H008O3_A55FETOTMntPagar[0];
					n55FETOTMntPagar = H008O3_n55FETOTMntPagar[0];
					A48FETOTMntTotal = H008O3_A48FETOTMntTotal[0];
					// Sends the total amount to the client as text with 18 digits and 2 decimals,
					// left-trimmed, so 1234.5 is sent as "1234.50".
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
					n48FETOTMntTotal = H008O3_n48FETOTMntTotal[0];
					A14FEEMIRUCEmisor = H008O3_A14FEEMIRUCEmisor[0];
					n14FEEMIRUCEmisor = H008O3_n14FEEMIRUCEmisor[0];
					A6FEIDDocNro = H008O3_A6FEIDDocNro[0];
					n6FEIDDocNro = H008O3_n6FEIDDocNro[0];
					A5FEIDDocSerie = H008O3_A5FEIDDocSerie[0];
					n5FEIDDocSerie = H008O3_n5FEIDDocSerie[0];
					A4FEIDDocTipoCFE = H008O3_A4FEIDDocTipoCFE[0];
					n4FEIDDocTipoCFE = H008O3_n4FEIDDocTipoCFE[0];
					A1EmpresaId = H008O3_A1EmpresaId[0];
					A21FEEMICdgDGISucur = H008O3_A21FEEMICdgDGISucur[0];
					// The branch code is sent as a whole number of up to 4 digits; the
					// external-invoice flag on the next lines is sent as a single digit.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21FEEMICdgDGISucur", StringUtil.LTrim( StringUtil.Str( (decimal)(A21FEEMICdgDGISucur), 4, 0)));
					n21FEEMICdgDGISucur = H008O3_n21FEEMICdgDGISucur[0];
					A310FEFacturaEsExterna = H008O3_A310FEFacturaEsExterna[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( (decimal)(A310FEFacturaEsExterna), 1, 0));
					n310FEFacturaEsExterna = H008O3_n310FEFacturaEsExterna[0];
					A179FEAdenda = H008O3_A179FEAdenda[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179FEAdenda", A179FEAdenda);
					n179FEAdenda = H008O3_n179FEAdenda[0];
					A104FECabFechaResumen = H008O3_A104FECabFechaResumen[0];
					// Dates are sent to the client in the "99/99/99" picture, and the summary date
					// keeps its own null flag next to it.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A104FECabFechaResumen", context.localUtil.Format(A104FECabFechaResumen, "99/99/99"));
					n104FECabFechaResumen = H008O3_n104FECabFechaResumen[0];
					A231FEHash = H008O3_A231FEHash[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
					n231FEHash = H008O3_n231FEHash[0];
					A42FETOTMntNetoIVAOtra = H008O3_A42FETOTMntNetoIVAOtra[0];
					// Each tax and amount breakdown column is echoed the same way, as an 18-digit
					// value with 2 decimals. The exchange rate below uses 8 digits with 3 decimals
					// instead.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42FETOTMntNetoIVAOtra", StringUtil.LTrim( StringUtil.Str( A42FETOTMntNetoIVAOtra, 18, 2)));
					n42FETOTMntNetoIVAOtra = H008O3_n42FETOTMntNetoIVAOtra[0];
					A41FETOTMntNetoIVATasaBasica = H008O3_A41FETOTMntNetoIVATasaBasica[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
					n41FETOTMntNetoIVATasaBasica = H008O3_n41FETOTMntNetoIVATasaBasica[0];
					A40FETOTMntNetoIvaTasaMin = H008O3_A40FETOTMntNetoIvaTasaMin[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
					n40FETOTMntNetoIvaTasaMin = H008O3_n40FETOTMntNetoIvaTasaMin[0];
					A39FETOTMntIVaenSusp = H008O3_A39FETOTMntIVaenSusp[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
					n39FETOTMntIVaenSusp = H008O3_n39FETOTMntIVaenSusp[0];
					A38FETOTMntImpuestoPerc = H008O3_A38FETOTMntImpuestoPerc[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38FETOTMntImpuestoPerc", StringUtil.LTrim( StringUtil.Str( A38FETOTMntImpuestoPerc, 18, 2)));
					n38FETOTMntImpuestoPerc = H008O3_n38FETOTMntImpuestoPerc[0];
					A37FETOTMntExpoyAsim = H008O3_A37FETOTMntExpoyAsim[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
					n37FETOTMntExpoyAsim = H008O3_n37FETOTMntExpoyAsim[0];
					A36FETOTMntNoGrv = H008O3_A36FETOTMntNoGrv[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
					n36FETOTMntNoGrv = H008O3_n36FETOTMntNoGrv[0];
					A35FETOTTpoCambio = H008O3_A35FETOTTpoCambio[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35FETOTTpoCambio", StringUtil.LTrim( StringUtil.Str( A35FETOTTpoCambio, 8, 3)));
					n35FETOTTpoCambio = H008O3_n35FETOTTpoCambio[0];
					A494FECompSolucionado = H008O3_A494FECompSolucionado[0];
					// The solved flag is sent to the client as a boolean string rather than a
					// number.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A494FECompSolucionado", StringUtil.BoolToStr( A494FECompSolucionado));
					n494FECompSolucionado = H008O3_n494FECompSolucionado[0];
					A199SobreConsultaFechaHora = H008O3_A199SobreConsultaFechaHora[0];
					// Date-time value formatted by TToC for the client using "/" as the date
					// separator and ":" as the time separator.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199SobreConsultaFechaHora", context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
					// The remaining columns only fill the A fields and their null flags for E238O2
					// to use. They are not pushed to the client individually.
					A2FEFechaAlta = H008O3_A2FEFechaAlta[0];
					A225FECabSuperaTope = H008O3_A225FECabSuperaTope[0];
					n225FECabSuperaTope = H008O3_n225FECabSuperaTope[0];
					A321FEFacturaIdUnico = H008O3_A321FEFacturaIdUnico[0];
					n321FEFacturaIdUnico = H008O3_n321FEFacturaIdUnico[0];
					A236SobreEEId = H008O3_A236SobreEEId[0];
					n236SobreEEId = H008O3_n236SobreEEId[0];
					A157SobreId = H008O3_A157SobreId[0];
					n157SobreId = H008O3_n157SobreId[0];
					A224FECabAptaResumen = H008O3_A224FECabAptaResumen[0];
					n224FECabAptaResumen = H008O3_n224FECabAptaResumen[0];
					A232FEEstadoEntreEmpresas = H008O3_A232FEEstadoEntreEmpresas[0];
					n232FEEstadoEntreEmpresas = H008O3_n232FEEstadoEntreEmpresas[0];
					A103FECabEstadoFactura = H008O3_A103FECabEstadoFactura[0];
					n103FECabEstadoFactura = H008O3_n103FECabEstadoFactura[0];
					A34FETOTTpoMoneda = H008O3_A34FETOTTpoMoneda[0];
					n34FETOTTpoMoneda = H008O3_n34FETOTTpoMoneda[0];
					A28FERECRznSocRecep = H008O3_A28FERECRznSocRecep[0];
					n28FERECRznSocRecep = H008O3_n28FERECRznSocRecep[0];
					A27FERECDocRecep = H008O3_A27FERECDocRecep[0];
					n27FERECDocRecep = H008O3_n27FERECDocRecep[0];
					A15FEEMIRznSoc = H008O3_A15FEEMIRznSoc[0];
					n15FEEMIRznSoc = H008O3_n15FEEMIRznSoc[0];
					A7FEIDDocFchEmis = H008O3_A7FEIDDocFchEmis[0];
					n7FEIDDocFchEmis = H008O3_n7FEIDDocFchEmis[0];
					// FECabId, EmpresaId and FEFechaAlta are copied without an n flag, unlike most
					// columns in this row.
					A3FECabId = H008O3_A3FECabId[0];
					A384FERespuestaConfirmada = H008O3_A384FERespuestaConfirmada[0];
					n384FERespuestaConfirmada = H008O3_n384FERespuestaConfirmada[0];
					A154FEError = H008O3_A154FEError[0];
					n154FEError = H008O3_n154FEError[0];
					A199SobreConsultaFechaHora = H008O3_A199SobreConsultaFechaHora[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199SobreConsultaFechaHora", context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
					// Handles the row only after every column of the current record has been
					// copied, so E238O2 sees a complete and consistent set of A fields for this
					// record.
					E238O2 ();
					// Moves cursor 1 to the next record. The loop condition then checks its status
					// again before anything else is copied.
					pr_default.readNext(1);
				}
				// Records whether the read stopped at the end of the data (status 101 gives 1) or
				// because the page limit was reached (0). Later paging code can use this to tell
				// whether a next page exists.
				GRID_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
				// Releases cursor 1 before the fallback below opens cursor 2 with the same query.
				pr_default.close(1);
				// Retry case. Records had been counted, no earlier retry has happened
				// (GRID_nGridOutOfScope is 0), and the row index is still 1, so this pass wrote no
				// row. The method then goes back to the first page and reads again.
				if ( ( GRID_nCurrentRecord > 0 ) && ( GRID_nGridOutOfScope == 0 ) && ( nGXsfl_154_idx == 1 ) )
				{
					// Restarts the record count at zero. GRID_nGridOutOfScope is set to 1 so this
					// fallback runs at most once per request and cannot loop.
					GRID_nCurrentRecord = 0;
					GRID_nGridOutOfScope = 1;
					// Moves the grid back to its first page before the query is rebuilt, so
					// GRID_nFirstRecordOnPage used in the next loop condition points at the start
					// of the results.
					subgrid_firstpage( ) ;
					// Rebuilds the same dynamic query on cursor 2 with the same filters and the
					// same int array, because cursor 1 has already been closed.
					pr_default.dynParam(2, new Object[]{ new Object[]{AV47FEFechaResumenIni, AV46FEFechaResumenFin, AV50FEIDDocTipoCFE, AV38FECabIdFiltro, AV48FEIDDocNro, AV49FEIDDocSerie, AV36FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, AV35FEAdenda, AV41FEEmiRznSoc, AV13ComprobantesExternos, AV79SucursalCodDgiSuc, AV53FERespuestaConfirmada, A104FECabFechaResumen, A4FEIDDocTipoCFE, A3FECabId, A6FEIDDocNro, A5FEIDDocSerie, A103FECabEstadoFactura, A232FEEstadoEntreEmpresas, A321FEFacturaIdUnico, A179FEAdenda, A15FEEMIRznSoc, A310FEFacturaEsExterna, A21FEEMICdgDGISucur, A384FERespuestaConfirmada, A28FERECRznSocRecep, AV52FERecRznSocRecep, A27FERECDocRecep, AV51FERECDOCRECEP, A14FEEMIRUCEmisor, AV77SoloConError, AV26empresaID, AV44FEFechaAltaFin, A1EmpresaId, A7FEIDDocFchEmis, AV45FEFechaAltaIni} ,
					new int[]{8, 8, 2, 4, 3, 7, 7, 7, 7, 7, 7, 10, 2, 2, 8, 10, 2, 10, 4, 3, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 2, 10, 2, 10, 10, 10, 7, 10, 7, 7, 10, 7, 4, 10, 7, 4, 8, 4, 8, 10, 8}
					});
					// The LIKE patterns are rebuilt exactly as for the first query, with '%'
					// padding to 150, 150 and 20000 characters, so both cursors filter the same
					// way.
					lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
					lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
					lV35FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV35FEAdenda), 20000, "%");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35FEAdenda", AV35FEAdenda);
					lV41FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV41FEEmiRznSoc), 150, "%");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41FEEmiRznSoc", AV41FEEmiRznSoc);
					/* Using cursor H008O4 */
					pr_default.execute(2, new Object[] {AV26empresaID, AV44FEFechaAltaFin, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, AV52FERecRznSocRecep, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV77SoloConError, AV77SoloConError, AV45FEFechaAltaIni, AV47FEFechaResumenIni, AV46FEFechaResumenFin, AV50FEIDDocTipoCFE, AV38FECabIdFiltro, AV48FEIDDocNro, AV49FEIDDocSerie, AV36FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, lV35FEAdenda, lV41FEEmiRznSoc, AV79SucursalCodDgiSuc});
					// The row index and end-of-data flag are reset again so the retried page
					// starts writing at row 0001.
					nGXsfl_154_idx = 1;
					GRID_nEOF = 0;
					// Same stop rule as the first loop: end of data at status 101, or the page
					// bound when subGrid_Rows is non-zero.
					while ( (pr_default.getStatus(2) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
					{
						// Copies each record of cursor 2 (the H008O4 arrays) into the same A
						// fields and null flags, with the same values echoed to the client, so
						// E238O2 handles these rows exactly as it handles rows from cursor 1.
						A55FETOTMntPagar = H008O4_A55FETOTMntPagar[0];
						n55FETOTMntPagar = H008O4_n55FETOTMntPagar[0];
						A48FETOTMntTotal = H008O4_A48FETOTMntTotal[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
						n48FETOTMntTotal = H008O4_n48FETOTMntTotal[0];
						A14FEEMIRUCEmisor = H008O4_A14FEEMIRUCEmisor[0];
						n14FEEMIRUCEmisor = H008O4_n14FEEMIRUCEmisor[0];
						A6FEIDDocNro = H008O4_A6FEIDDocNro[0];
						n6FEIDDocNro = H008O4_n6FEIDDocNro[0];
						A5FEIDDocSerie = H008O4_A5FEIDDocSerie[0];
						n5FEIDDocSerie = H008O4_n5FEIDDocSerie[0];
						A4FEIDDocTipoCFE = H008O4_A4FEIDDocTipoCFE[0];
						n4FEIDDocTipoCFE = H008O4_n4FEIDDocTipoCFE[0];
						A1EmpresaId = H008O4_A1EmpresaId[0];
						A21FEEMICdgDGISucur = H008O4_A21FEEMICdgDGISucur[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21FEEMICdgDGISucur", StringUtil.LTrim( StringUtil.Str( (decimal)(A21FEEMICdgDGISucur), 4, 0)));
						n21FEEMICdgDGISucur = H008O4_n21FEEMICdgDGISucur[0];
						A310FEFacturaEsExterna = H008O4_A310FEFacturaEsExterna[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( (decimal)(A310FEFacturaEsExterna), 1, 0));
						n310FEFacturaEsExterna = H008O4_n310FEFacturaEsExterna[0];
						A179FEAdenda = H008O4_A179FEAdenda[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A179FEAdenda", A179FEAdenda);
						n179FEAdenda = H008O4_n179FEAdenda[0];
						A104FECabFechaResumen = H008O4_A104FECabFechaResumen[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A104FECabFechaResumen", context.localUtil.Format(A104FECabFechaResumen, "99/99/99"));
						n104FECabFechaResumen = H008O4_n104FECabFechaResumen[0];
						A231FEHash = H008O4_A231FEHash[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
						n231FEHash = H008O4_n231FEHash[0];
						A42FETOTMntNetoIVAOtra = H008O4_A42FETOTMntNetoIVAOtra[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42FETOTMntNetoIVAOtra", StringUtil.LTrim( StringUtil.Str( A42FETOTMntNetoIVAOtra, 18, 2)));
						n42FETOTMntNetoIVAOtra = H008O4_n42FETOTMntNetoIVAOtra[0];
						A41FETOTMntNetoIVATasaBasica = H008O4_A41FETOTMntNetoIVATasaBasica[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
						n41FETOTMntNetoIVATasaBasica = H008O4_n41FETOTMntNetoIVATasaBasica[0];
						A40FETOTMntNetoIvaTasaMin = H008O4_A40FETOTMntNetoIvaTasaMin[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
						n40FETOTMntNetoIvaTasaMin = H008O4_n40FETOTMntNetoIvaTasaMin[0];
						A39FETOTMntIVaenSusp = H008O4_A39FETOTMntIVaenSusp[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
						n39FETOTMntIVaenSusp = H008O4_n39FETOTMntIVaenSusp[0];
						A38FETOTMntImpuestoPerc = H008O4_A38FETOTMntImpuestoPerc[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38FETOTMntImpuestoPerc", StringUtil.LTrim( StringUtil.Str( A38FETOTMntImpuestoPerc, 18, 2)));
						n38FETOTMntImpuestoPerc = H008O4_n38FETOTMntImpuestoPerc[0];
						A37FETOTMntExpoyAsim = H008O4_A37FETOTMntExpoyAsim[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
						n37FETOTMntExpoyAsim = H008O4_n37FETOTMntExpoyAsim[0];
						A36FETOTMntNoGrv = H008O4_A36FETOTMntNoGrv[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
						n36FETOTMntNoGrv = H008O4_n36FETOTMntNoGrv[0];
						A35FETOTTpoCambio = H008O4_A35FETOTTpoCambio[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35FETOTTpoCambio", StringUtil.LTrim( StringUtil.Str( A35FETOTTpoCambio, 8, 3)));
						n35FETOTTpoCambio = H008O4_n35FETOTTpoCambio[0];
						A494FECompSolucionado = H008O4_A494FECompSolucionado[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A494FECompSolucionado", StringUtil.BoolToStr( A494FECompSolucionado));
						n494FECompSolucionado = H008O4_n494FECompSolucionado[0];
						A199SobreConsultaFechaHora = H008O4_A199SobreConsultaFechaHora[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199SobreConsultaFechaHora", context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
						A2FEFechaAlta = H008O4_A2FEFechaAlta[0];
						A225FECabSuperaTope = H008O4_A225FECabSuperaTope[0];
						n225FECabSuperaTope = H008O4_n225FECabSuperaTope[0];
						A321FEFacturaIdUnico = H008O4_A321FEFacturaIdUnico[0];
						n321FEFacturaIdUnico = H008O4_n321FEFacturaIdUnico[0];
						A236SobreEEId = H008O4_A236SobreEEId[0];
						n236SobreEEId = H008O4_n236SobreEEId[0];
						A157SobreId = H008O4_A157SobreId[0];
						n157SobreId = H008O4_n157SobreId[0];
						A224FECabAptaResumen = H008O4_A224FECabAptaResumen[0];
						n224FECabAptaResumen = H008O4_n224FECabAptaResumen[0];
						A232FEEstadoEntreEmpresas = H008O4_A232FEEstadoEntreEmpresas[0];
						n232FEEstadoEntreEmpresas = H008O4_n232FEEstadoEntreEmpresas[0];
						A103FECabEstadoFactura = H008O4_A103FECabEstadoFactura[0];
						n103FECabEstadoFactura = H008O4_n103FECabEstadoFactura[0];
						A34FETOTTpoMoneda = H008O4_A34FETOTTpoMoneda[0];
						n34FETOTTpoMoneda = H008O4_n34FETOTTpoMoneda[0];
						A28FERECRznSocRecep = H008O4_A28FERECRznSocRecep[0];
						n28FERECRznSocRecep = H008O4_n28FERECRznSocRecep[0];
						A27FERECDocRecep = H008O4_A27FERECDocRecep[0];
						n27FERECDocRecep = H008O4_n27FERECDocRecep[0];
						A15FEEMIRznSoc = H008O4_A15FEEMIRznSoc[0];
						n15FEEMIRznSoc = H008O4_n15FEEMIRznSoc[0];
						A7FEIDDocFchEmis = H008O4_A7FEIDDocFchEmis[0];
						n7FEIDDocFchEmis = H008O4_n7FEIDDocFchEmis[0];
						A3FECabId = H008O4_A3FECabId[0];
						A384FERespuestaConfirmada = H008O4_A384FERespuestaConfirmada[0];
						n384FERespuestaConfirmada = H008O4_n384FERespuestaConfirmada[0];
						A154FEError = H008O4_A154FEError[0];
						n154FEError = H008O4_n154FEError[0];
						A199SobreConsultaFechaHora = H008O4_A199SobreConsultaFechaHora[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199SobreConsultaFechaHora", context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
						// Handles the retried row after all of its columns are loaded, then
						// advances cursor 2.
						E238O2 ();
						pr_default.readNext(2);
					}
					// After the retry, the end-of-data flag reflects cursor 2, and that cursor is
					// closed before the grid is finished.
					GRID_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
					pr_default.close(2);
				}
				// Closes grid 154, matching the wbStart set at the beginning. This runs only when
				// the Load event allowed the query branch.
				wbEnd = 154;
				// Called once, after all rows of the page have been read, whether they came from
				// cursor 1 or from the first-page retry.
				WB8O0( ) ;
			}
		}

	}
}
