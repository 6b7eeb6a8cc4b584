/*
 * Handles three actions of an electronic invoice grid page, and all three work through the fields
 * of this partial class. E258O2 redirects to a download page for the current row, but only when
 * the user's role id is 1. S132 writes the current filter values into a web session as strings
 * under fixed keys. E138O2 also requires role id 1. It walks every posted grid row and reloads
 * each row's fields from the request, using control names that carry a row suffix. For each row
 * whose error text is blank, it calls two procedures with that row's company, date and header id,
 * then asks for an Ajax refresh.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Xml.Serialization;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Web.Services.Protocols;
	using System.ServiceModel;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Cryptography;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Notifications;
	using GeneXus.Security;
	using GeneXus.Services;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.WebControls;
	using GeneXus.Mail;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Storage;
	public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the redirect as "adownloadcfe.aspx?" followed by three URL-encoded,
		/// comma-separated values: AV26empresaID, A2FEFechaAlta formatted by
		/// DateTimeUtil.FormatDateParm, and A3FECabId. For example, company 5 and header 120 give
		/// "?5,&lt;date&gt;,120". The date and header id come from whatever row values are current
		/// in these fields when the event runs.
		/// </summary>
		protected void E258O2( )
		{
			// Only role id 1 gets the navigation. Every other role gets the message added to
			// GX_msglist and nothing else changes.
			if ( ( AV15Context.gxTpr_Rolid == 1 ) )
			{
				// The "" + value concatenation turns each number into text before UrlEncode. The
				// target page receives the three values by position, so their order must not
				// change.
				context.wjLoc = formatLink("adownloadcfe.aspx") + "?" + UrlEncode("" +AV26empresaID) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId);
				context.wjLocDisableFrm = 0;
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

		/// <summary>
		/// Writes the filter values into AV85WebSessionWWFacElec, each under a fixed uppercase key.
		/// Numbers are formatted by StringUtil.Str with a fixed length and zero decimals, so any
		/// code that reads these keys back must parse text and use the same key names.
		/// </summary>
		protected void S132( )
		{
			// Both dates use DToC with format 2 and a "/" separator, so whatever reads FECINI and
			// FECFIN back must expect that same layout.
			AV85WebSessionWWFacElec.Set("FECINI", context.localUtil.DToC( AV45FEFechaAltaIni, 2, "/"));
			AV85WebSessionWWFacElec.Set("FECFIN", context.localUtil.DToC( AV44FEFechaAltaFin, 2, "/"));
			AV85WebSessionWWFacElec.Set("FECABID", StringUtil.Str( (decimal)(AV38FECabIdFiltro), 15, 0));
			// The session stores text here, so the boolean becomes "1" or "0" rather than a bool
			// value.
			if ( AV13ComprobantesExternos )
			{
				AV85WebSessionWWFacElec.Set("COMPEXT", "1");
			}
			else
			{
				AV85WebSessionWWFacElec.Set("COMPEXT", "0");
			}
			AV85WebSessionWWFacElec.Set("ESTADO", AV36FECabEstadoFactura);
			AV85WebSessionWWFacElec.Set("ESTADOEE", AV42FEEstadoEntreEmpresas);
			// The lengths passed to Str (3 for TIPOCFE, 7 for IDDOCNRO, 1 for RESPCONFIRMADA, 4
			// for CODSUCDGI, 3 for FILAS) set how many digits each stored value is formatted with.
			AV85WebSessionWWFacElec.Set("TIPOCFE", StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0));
			AV85WebSessionWWFacElec.Set("IDDOCNRO", StringUtil.Str( (decimal)(AV48FEIDDocNro), 7, 0));
			AV85WebSessionWWFacElec.Set("IDDOCSERIE", AV49FEIDDocSerie);
			AV85WebSessionWWFacElec.Set("RESPCONFIRMADA", StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0));
			AV85WebSessionWWFacElec.Set("CODSUCDGI", StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0));
			// SOLOCONERROR and ESTADO-style keys store the variables' own strings unchanged, with
			// no numeric formatting.
			AV85WebSessionWWFacElec.Set("SOLOCONERROR", AV77SoloConError);
			AV85WebSessionWWFacElec.Set("FILAS", StringUtil.Str( (decimal)(AV54filas), 3, 0));
		}

		/// <summary>
		/// Enter event. For role id 1 it processes every row posted back from grid 154; any other
		/// role gets only the permission message.
		/// </summary>
		protected void E138O2( )
		{
			/* Enter Routine */
			if ( ( AV15Context.gxTpr_Rolid == 1 ) )
			{
				// nRC_Grid is the row count posted in the hidden "nRC_Grid" field. If it is 0, the
				// loop body never runs.
				nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ",", "."));
				nGXsfl_154_fel_idx = 0;
				while ( nGXsfl_154_fel_idx < nRC_Grid )
				{
					// Advances the row index, normally to idx+1. On the last page, when idx+1
					// would exceed subGrid_Recordsperpage(), it wraps to 1. For example, with 10
					// records per page on the last page, an index of 10 becomes 1 rather than 11.
					nGXsfl_154_fel_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_154_fel_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_154_fel_idx+1));
					// Pads the index to four digits, so 7 becomes "0007". That suffix is appended
					// to every control name below, so each row's posted field has its own name,
					// such as "FECABID_0007".
					sGXsfl_154_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_fel_idx), 4, 0), 4, "0");
					edtavWarning_Internalname = "vWARNING_" + sGXsfl_154_fel_idx;
					edtavConsultarenvio_Internalname = "vCONSULTARENVIO_" + sGXsfl_154_fel_idx;
					edtFEError_Internalname = "FEERROR_" + sGXsfl_154_fel_idx;
					chkavError_Internalname = "vERROR_" + sGXsfl_154_fel_idx;
					edtavEnviarcorreo_Internalname = "vENVIARCORREO_" + sGXsfl_154_fel_idx;
					edtavImprimir_Internalname = "vIMPRIMIR_" + sGXsfl_154_fel_idx;
					edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_154_fel_idx;
					edtavEliminar_Internalname = "vELIMINAR_" + sGXsfl_154_fel_idx;
					edtavGeneracontradocumento_Internalname = "vGENERACONTRADOCUMENTO_" + sGXsfl_154_fel_idx;
					chkFERespuestaConfirmada_Internalname = "FERESPUESTACONFIRMADA_" + sGXsfl_154_fel_idx;
					edtavGenerarcfe_Internalname = "vGENERARCFE_" + sGXsfl_154_fel_idx;
					edtavGenerarsobre_Internalname = "vGENERARSOBRE_" + sGXsfl_154_fel_idx;
					edtavDownload_Internalname = "vDOWNLOAD_" + sGXsfl_154_fel_idx;
					edtEmpresaId_Internalname = "EMPRESAID_" + sGXsfl_154_fel_idx;
					edtFECabId_Internalname = "FECABID_" + sGXsfl_154_fel_idx;
					cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE_" + sGXsfl_154_fel_idx;
					edtFEIDDocNro_Internalname = "FEIDDOCNRO_" + sGXsfl_154_fel_idx;
					edtFEIDDocSerie_Internalname = "FEIDDOCSERIE_" + sGXsfl_154_fel_idx;
					edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS_" + sGXsfl_154_fel_idx;
					edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR_" + sGXsfl_154_fel_idx;
					edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC_" + sGXsfl_154_fel_idx;
					edtFERECDocRecep_Internalname = "FERECDOCRECEP_" + sGXsfl_154_fel_idx;
					edtFERECRznSocRecep_Internalname = "FERECRZNSOCRECEP_" + sGXsfl_154_fel_idx;
					edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA_" + sGXsfl_154_fel_idx;
					edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR_" + sGXsfl_154_fel_idx;
					cmbFECabEstadoFactura_Internalname = "FECABESTADOFACTURA_" + sGXsfl_154_fel_idx;
					edtavCferecestado_Internalname = "vCFERECESTADO_" + sGXsfl_154_fel_idx;
					cmbFEEstadoEntreEmpresas_Internalname = "FEESTADOENTREEMPRESAS_" + sGXsfl_154_fel_idx;
					edtFECabAptaResumen_Internalname = "FECABAPTARESUMEN_" + sGXsfl_154_fel_idx;
					edtSobreId_Internalname = "SOBREID_" + sGXsfl_154_fel_idx;
					edtavDownloadsobre_Internalname = "vDOWNLOADSOBRE_" + sGXsfl_154_fel_idx;
					edtavDownloadackcfe_Internalname = "vDOWNLOADACKCFE_" + sGXsfl_154_fel_idx;
					edtavDownloadacksobre_Internalname = "vDOWNLOADACKSOBRE_" + sGXsfl_154_fel_idx;
					edtSobreEEId_Internalname = "SOBREEEID_" + sGXsfl_154_fel_idx;
					edtavDownloadsobreee_Internalname = "vDOWNLOADSOBREEE_" + sGXsfl_154_fel_idx;
					edtavDownloadsobreeeackcfe_Internalname = "vDOWNLOADSOBREEEACKCFE_" + sGXsfl_154_fel_idx;
					edtavDownloadsobreeeacksobre_Internalname = "vDOWNLOADSOBREEEACKSOBRE_" + sGXsfl_154_fel_idx;
					edtFEFacturaIdUnico_Internalname = "FEFACTURAIDUNICO_" + sGXsfl_154_fel_idx;
					chkFECabSuperaTope_Internalname = "FECABSUPERATOPE_" + sGXsfl_154_fel_idx;
					edtavSincronizar_Internalname = "vSINCRONIZAR_" + sGXsfl_154_fel_idx;
					edtFEFechaAlta_Internalname = "FEFECHAALTA_" + sGXsfl_154_fel_idx;
					edtavSubfefacturaidunico_Internalname = "vSUBFEFACTURAIDUNICO_" + sGXsfl_154_fel_idx;
					edtavEnviarpdf_Internalname = "vENVIARPDF_" + sGXsfl_154_fel_idx;
					edtavRecalculatopeui_Internalname = "vRECALCULATOPEUI_" + sGXsfl_154_fel_idx;
					// Each row's posted values are read into the same class fields, overwriting
					// the previous row's. After the loop these fields hold only the last processed
					// row.
					AV83Warning = cgiGet( edtavWarning_Internalname);
					AV14ConsultarEnvio = cgiGet( edtavConsultarenvio_Internalname);
					A154FEError = cgiGet( edtFEError_Internalname);
					// Setting each n-prefixed flag to false marks the attribute just read as
					// present rather than null.
					n154FEError = false;
					AV30error = StringUtil.StrToBool( cgiGet( chkavError_Internalname));
					AV28enviarCorreo = cgiGet( edtavEnviarcorreo_Internalname);
					AV64Imprimir = cgiGet( edtavImprimir_Internalname);
					AV17Display = cgiGet( edtavDisplay_Internalname);
					AV25Eliminar = cgiGet( edtavEliminar_Internalname);
					AV56GeneraContraDocumento = cgiGet( edtavGeneracontradocumento_Internalname);
					A384FERespuestaConfirmada = StringUtil.StrToBool( cgiGet( chkFERespuestaConfirmada_Internalname));
					n384FERespuestaConfirmada = false;
					AV57GenerarCFE = cgiGet( edtavGenerarcfe_Internalname);
					AV58GenerarSobre = cgiGet( edtavGenerarsobre_Internalname);
					AV18download = cgiGet( edtavDownload_Internalname);
					// EmpresaId, FECabId and FEFechaAlta are the three values passed on to the
					// procedures below, so these reads must come before the calls.
					A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
					A3FECabId = (long)(context.localUtil.CToN( cgiGet( edtFECabId_Internalname), ",", "."));
					cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
					cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
					// The combo's posted text is converted with NumberUtil.Val, using "." as
					// separator, into the short A4FEIDDocTipoCFE. The combo's CurrentValue keeps
					// the raw text.
					A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
					n4FEIDDocTipoCFE = false;
					A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", "."));
					n6FEIDDocNro = false;
					A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname);
					n5FEIDDocSerie = false;
					A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2);
					n7FEIDDocFchEmis = false;
					A14FEEMIRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtFEEMIRUCEmisor_Internalname), ",", "."));
					n14FEEMIRUCEmisor = false;
					A15FEEMIRznSoc = cgiGet( edtFEEMIRznSoc_Internalname);
					n15FEEMIRznSoc = false;
					A27FERECDocRecep = cgiGet( edtFERECDocRecep_Internalname);
					n27FERECDocRecep = false;
					A28FERECRznSocRecep = cgiGet( edtFERECRznSocRecep_Internalname);
					n28FERECRznSocRecep = false;
					A34FETOTTpoMoneda = cgiGet( edtFETOTTpoMoneda_Internalname);
					n34FETOTTpoMoneda = false;
					A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".");
					n55FETOTMntPagar = false;
					cmbFECabEstadoFactura.Name = cmbFECabEstadoFactura_Internalname;
					cmbFECabEstadoFactura.CurrentValue = cgiGet( cmbFECabEstadoFactura_Internalname);
					A103FECabEstadoFactura = cgiGet( cmbFECabEstadoFactura_Internalname);
					n103FECabEstadoFactura = false;
					AV11CFERecEstado = cgiGet( edtavCferecestado_Internalname);
					cmbFEEstadoEntreEmpresas.Name = cmbFEEstadoEntreEmpresas_Internalname;
					cmbFEEstadoEntreEmpresas.CurrentValue = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
					A232FEEstadoEntreEmpresas = cgiGet( cmbFEEstadoEntreEmpresas_Internalname);
					n232FEEstadoEntreEmpresas = false;
					A224FECabAptaResumen = (short)(context.localUtil.CToN( cgiGet( edtFECabAptaResumen_Internalname), ",", "."));
					n224FECabAptaResumen = false;
					A157SobreId = (long)(context.localUtil.CToN( cgiGet( edtSobreId_Internalname), ",", "."));
					n157SobreId = false;
					AV21DownloadSobre = cgiGet( edtavDownloadsobre_Internalname);
					AV19DownloadACKCfe = cgiGet( edtavDownloadackcfe_Internalname);
					AV20DownloadACKSobre = cgiGet( edtavDownloadacksobre_Internalname);
					A236SobreEEId = (long)(context.localUtil.CToN( cgiGet( edtSobreEEId_Internalname), ",", "."));
					n236SobreEEId = false;
					AV22DownloadSobreEE = cgiGet( edtavDownloadsobreee_Internalname);
					AV23DownloadSobreEEACKCfe = cgiGet( edtavDownloadsobreeeackcfe_Internalname);
					AV24DownloadSobreEEACKSobre = cgiGet( edtavDownloadsobreeeacksobre_Internalname);
					A321FEFacturaIdUnico = cgiGet( edtFEFacturaIdUnico_Internalname);
					n321FEFacturaIdUnico = false;
					// The checkbox counts as checked only when it posts exactly "1". Any other
					// value, including an empty one, becomes 0.
					A225FECabSuperaTope = (short)(((StringUtil.StrCmp(cgiGet( chkFECabSuperaTope_Internalname), "1")==0) ? 1 : 0));
					n225FECabSuperaTope = false;
					AV74sincronizar = cgiGet( edtavSincronizar_Internalname);
					// The date is parsed with CToD using format 2, the same format used for the
					// FECINI and FECFIN filter strings in S132.
					A2FEFechaAlta = context.localUtil.CToD( cgiGet( edtFEFechaAlta_Internalname), 2);
					AV78SubFEFacturaIDUnico = cgiGet( edtavSubfefacturaidunico_Internalname);
					AV29enviarPDF = cgiGet( edtavEnviarpdf_Internalname);
					AV89RecalculatopeUI = cgiGet( edtavRecalculatopeui_Internalname);
					/* Execute user event: Enter */
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A154FEError)) )
					{
						// Runs only when A154FEError is empty or whitespace after RTrim; rows with
						// error text are skipped. prcborrarmotivos runs before
						// procesoaceptarcomprobantesee. Both take company, date and header id by
						// ref, so any change the first makes to those fields reaches the second
						// call.
						new prcborrarmotivos(context ).execute( ref  A1EmpresaId, ref  A2FEFechaAlta, ref  A3FECabId) ;
						new procesoaceptarcomprobantesee(context ).execute( ref  A1EmpresaId, ref  A2FEFechaAlta, ref  A3FECabId) ;
					}
				}
				// The index is still 0 only when the loop never ran, meaning no rows were posted.
				// The control names are then pointed at row "0001" through nGXsfl_154_idx, so they
				// refer to a real row name instead of keeping stale values.
				if ( nGXsfl_154_fel_idx == 0 )
				{
					nGXsfl_154_idx = 1;
					sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0");
					edtavWarning_Internalname = "vWARNING_" + sGXsfl_154_idx;
					edtavConsultarenvio_Internalname = "vCONSULTARENVIO_" + sGXsfl_154_idx;
					edtFEError_Internalname = "FEERROR_" + sGXsfl_154_idx;
					chkavError_Internalname = "vERROR_" + sGXsfl_154_idx;
					edtavEnviarcorreo_Internalname = "vENVIARCORREO_" + sGXsfl_154_idx;
					edtavImprimir_Internalname = "vIMPRIMIR_" + sGXsfl_154_idx;
					edtavDisplay_Internalname = "vDISPLAY_" + sGXsfl_154_idx;
					edtavEliminar_Internalname = "vELIMINAR_" + sGXsfl_154_idx;
					edtavGeneracontradocumento_Internalname = "vGENERACONTRADOCUMENTO_" + sGXsfl_154_idx;
					chkFERespuestaConfirmada_Internalname = "FERESPUESTACONFIRMADA_" + sGXsfl_154_idx;
					edtavGenerarcfe_Internalname = "vGENERARCFE_" + sGXsfl_154_idx;
					edtavGenerarsobre_Internalname = "vGENERARSOBRE_" + sGXsfl_154_idx;
					edtavDownload_Internalname = "vDOWNLOAD_" + sGXsfl_154_idx;
					edtEmpresaId_Internalname = "EMPRESAID_" + sGXsfl_154_idx;
					edtFECabId_Internalname = "FECABID_" + sGXsfl_154_idx;
					cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE_" + sGXsfl_154_idx;
					edtFEIDDocNro_Internalname = "FEIDDOCNRO_" + sGXsfl_154_idx;
					edtFEIDDocSerie_Internalname = "FEIDDOCSERIE_" + sGXsfl_154_idx;
					edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS_" + sGXsfl_154_idx;
					edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR_" + sGXsfl_154_idx;
					edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC_" + sGXsfl_154_idx;
					edtFERECDocRecep_Internalname = "FERECDOCRECEP_" + sGXsfl_154_idx;
					edtFERECRznSocRecep_Internalname = "FERECRZNSOCRECEP_" + sGXsfl_154_idx;
					edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA_" + sGXsfl_154_idx;
					edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR_" + sGXsfl_154_idx;
					cmbFECabEstadoFactura_Internalname = "FECABESTADOFACTURA_" + sGXsfl_154_idx;
					edtavCferecestado_Internalname = "vCFERECESTADO_" + sGXsfl_154_idx;
					cmbFEEstadoEntreEmpresas_Internalname = "FEESTADOENTREEMPRESAS_" + sGXsfl_154_idx;
					edtFECabAptaResumen_Internalname = "FECABAPTARESUMEN_" + sGXsfl_154_idx;
					edtSobreId_Internalname = "SOBREID_" + sGXsfl_154_idx;
					edtavDownloadsobre_Internalname = "vDOWNLOADSOBRE_" + sGXsfl_154_idx;
					edtavDownloadackcfe_Internalname = "vDOWNLOADACKCFE_" + sGXsfl_154_idx;
					edtavDownloadacksobre_Internalname = "vDOWNLOADACKSOBRE_" + sGXsfl_154_idx;
					edtSobreEEId_Internalname = "SOBREEEID_" + sGXsfl_154_idx;
					edtavDownloadsobreee_Internalname = "vDOWNLOADSOBREEE_" + sGXsfl_154_idx;
					edtavDownloadsobreeeackcfe_Internalname = "vDOWNLOADSOBREEEACKCFE_" + sGXsfl_154_idx;
					edtavDownloadsobreeeacksobre_Internalname = "vDOWNLOADSOBREEEACKSOBRE_" + sGXsfl_154_idx;
					edtFEFacturaIdUnico_Internalname = "FEFACTURAIDUNICO_" + sGXsfl_154_idx;
					chkFECabSuperaTope_Internalname = "FECABSUPERATOPE_" + sGXsfl_154_idx;
					edtavSincronizar_Internalname = "vSINCRONIZAR_" + sGXsfl_154_idx;
					edtFEFechaAlta_Internalname = "FEFECHAALTA_" + sGXsfl_154_idx;
					edtavSubfefacturaidunico_Internalname = "vSUBFEFACTURAIDUNICO_" + sGXsfl_154_idx;
					edtavEnviarpdf_Internalname = "vENVIARPDF_" + sGXsfl_154_idx;
					edtavRecalculatopeui_Internalname = "vRECALCULATOPEUI_" + sGXsfl_154_idx;
				}
				// Leaves the row index at 1 after processing, before the page requests the Ajax
				// refresh that redraws the grid.
				nGXsfl_154_fel_idx = 1;
				context.DoAjaxRefresh();
			}
			else
			{
				// Same message as in E258O2. No row is read and no procedure is called for other
				// roles.
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

	}

}
