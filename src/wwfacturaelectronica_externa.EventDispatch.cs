/*
 * Decodes the event posted back by a web page and routes it to the matching handler method. On a
 * POST with a blank redirect location, nUserReturn not equal to 1 and no error, it reads the event
 * name and strips it step by step in the shared fields sEvt and sEvtType. Names starting with "E"
 * and ending in "." are page events and are dispatched at once. Any other "E" name carries a
 * four-character row suffix: that row of the grid is loaded into the A and AV fields first, so the
 * handler sees the clicked row. Matched branches set context.wbHandled and call dynload_actions,
 * mostly before the handler runs. ENTER also compares the posted filter values with the current
 * ones.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Search;
using System.Web;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Printer;
using System.Xml.Serialization;
using System.Data.Common;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.Services.Protocols;
using GeneXus.WebServices;
namespace GeneXus.Programs
{
	public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works in place on sEvt and sEvtType. Both are overwritten several times as the kind
		/// letter, the row suffix and the trailing dot are removed, so each step depends on the one
		/// before it having trimmed the string.
		/// </summary>
		protected void EVT8O2( )
		{
			// Only POST requests carry events; any other method returns without reading the
			// request.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The location counts as blank after a right trim. If a redirect location is set,
				// wbErr is true, or nUserReturn equals 1, nothing is read or dispatched.
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 && context.nUserReturn != 1 && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					// The grid id and row id are stored in fields but are not used for routing
					// here; only _EventName drives the branches below.
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					// An empty or missing event name skips everything, including the final
					// wbHandled assignment.
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event kind, and only "E" is handled. For
						// example, "EREFRESH." gives kind "E" and leaves "REFRESH.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// A trailing dot marks an event with no grid row. Any other last
							// character means the name ends in a four-character row suffix.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								// Removes the dot so the comparisons below are exact matches:
								// "REFRESH." becomes "REFRESH".
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									// RFR and LSCR only mark the request handled and call
									// dynload_actions; they run no handler of their own.
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									// Unlike RFR, REFRESH goes on to run its handler after
									// dynload_actions.
									E118O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'GENERAR SOBRES'") == 0 )
								{
									// Quoted names such as 'GENERAR SOBRES' keep their single
									// quotes and inner spaces, and must match character for
									// character.
									context.wbHandled = 1;
									dynload_actions( ) ;
									E128O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'ACEPTAR TODOS LOS COMPROBANTES SIN ERROR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E138O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'ACEPTAR TODOS LOS COMPROBANTES'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E148O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'FIRMAR COMPROBANTES'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E158O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E168O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'EXPORTIVA'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E178O2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "GRIDPAGING") == 0 )
								{
									// Paging reads its direction from a separate GRIDPAGING
									// request field. A value other than FIRST, PREV, NEXT or LAST
									// moves no page, but dynload_actions still runs.
									context.wbHandled = 1;
									sEvt = cgiGet( "GRIDPAGING");
									if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
									{
										subgrid_firstpage( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
									{
										subgrid_previouspage( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
									{
										subgrid_nextpage( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
									{
										subgrid_lastpage( ) ;
									}
									// In this branch dynload_actions runs after the page move,
									// whereas the other branches call it before their handler.
									dynload_actions( ) ;
								}
							}
							else
							{
								// The last four characters are the row number. For example,
								// "VDOWNLOAD.CLICK.0003" gives "0003" and leaves
								// "VDOWNLOAD.CLICK.", whose dot is stripped after the row is
								// loaded.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								// This is only a prefix test: each name is compared over its own
								// length, so the trailing dot is not checked yet. The exact match
								// comes after the row values are read. A name that fails every
								// prefix loads no row and runs no handler.
								if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'VER COMPROBANTE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'DOGENERARCFE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'DOGENERARSOBRE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'GENERARSOBREEE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VSINCRONIZAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "VDOWNLOAD.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "SOBREID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "VDOWNLOADSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VDOWNLOADACKSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VDOWNLOADACKCFE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "SOBREEEID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "VDOWNLOADSOBREEE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 30), "VDOWNLOADSOBREEEACKSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VDOWNLOADSOBREEEACKCFE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "'ELIMINARCONTIGENCIA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "VRECALCULATOPEUI.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'GENERARSOBREEE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 17), "'VER COMPROBANTE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "'ELIMINARCONTIGENCIA'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'DOGENERARCFE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 16), "'DOGENERARSOBRE'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "VDOWNLOAD.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "SOBREID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 20), "VDOWNLOADSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 21), "VDOWNLOADACKCFE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "VDOWNLOADACKSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "SOBREEEID.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "VDOWNLOADSOBREEE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 28), "VDOWNLOADSOBREEEACKCFE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 30), "VDOWNLOADSOBREEEACKSOBRE.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 18), "VSINCRONIZAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 22), "VRECALCULATOPEUI.CLICK") == 0 ) )
								{
									// Val of "0003" gives 3. The padded form rebuilt next, "0003"
									// again (or "0012" for row 12), is the suffix used by every
									// row control name below.
									nGXsfl_154_idx = (short)(NumberUtil.Val( sEvtType, "."));
									sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0");
									// Each row control's name is its base name plus the suffix,
									// for example "vDOWNLOAD_0003". The cgiGet calls that follow
									// therefore read the cells of that one row only.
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
									// Every cell of the row is loaded before the event is matched,
									// so whichever handler runs sees the clicked row's values.
									// Text cells are kept exactly as posted.
									AV83Warning = cgiGet( edtavWarning_Internalname);
									AV14ConsultarEnvio = cgiGet( edtavConsultarenvio_Internalname);
									A154FEError = cgiGet( edtFEError_Internalname);
									// After most A values are read, their n flag is cleared, even
									// when the posted text is empty. A1EmpresaId, A3FECabId and
									// A2FEFechaAlta have no flag set here.
									n154FEError = false;
									// StrToBool turns the posted checkbox text into a bool; the
									// result is held in the AV field, not in an A field.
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
									// Numeric cells are parsed with the locale utility using the
									// comma and period arguments, then cast. The cast to long
									// drops any fractional part, so 12.7 becomes 12.
									A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
									A3FECabId = (long)(context.localUtil.CToN( cgiGet( edtFECabId_Internalname), ",", "."));
									// Each combo box gets its row-specific name and the posted
									// value before its field is read, so the control and the field
									// come from the same row.
									cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
									cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
									// The type code is parsed with NumberUtil.Val and narrowed to
									// short.
									A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
									n4FEIDDocTipoCFE = false;
									A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", "."));
									n6FEIDDocNro = false;
									A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname);
									n5FEIDDocSerie = false;
									// Dates are parsed with CToD using format code 2, the same
									// code used for every other date cell and for the ENTER
									// comparisons.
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
									// The combo's CurrentValue and the A field both hold the same
									// raw posted string.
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
									// The checkbox maps to 1 only for the exact text "1". "0", an
									// empty value or any other text gives 0.
									A225FECabSuperaTope = (short)(StringUtil.StrCmp(cgiGet( chkFECabSuperaTope_Internalname), "1")==0 ? 1 : 0);
									n225FECabSuperaTope = false;
									AV74sincronizar = cgiGet( edtavSincronizar_Internalname);
									A2FEFechaAlta = context.localUtil.CToD( cgiGet( edtFEFechaAlta_Internalname), 2);
									AV78SubFEFacturaIDUnico = cgiGet( edtavSubfefacturaidunico_Internalname);
									AV29enviarPDF = cgiGet( edtavEnviarpdf_Internalname);
									AV89RecalculatopeUI = cgiGet( edtavRecalculatopeui_Internalname);
									// After the suffix strip, the name still ends in a dot; only
									// names that do are matched. For example, "VDOWNLOAD.CLICK."
									// becomes "VDOWNLOAD.CLICK". A name without the dot reaches
									// the empty else branch and runs no handler.
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										if ( StringUtil.StrCmp(sEvt, "START") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											// START and the other row events run their handler
											// after dynload_actions, with the row fields already
											// set above.
											E188O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'VER COMPROBANTE'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E198O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'DOGENERARCFE'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E208O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'DOGENERARSOBRE'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E218O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'GENERARSOBREEE'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E228O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											// LOAD is matched here, after the row values have been
											// loaded.
											E238O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VSINCRONIZAR.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E248O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOAD.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E258O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "SOBREID.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E268O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADSOBRE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E278O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADACKSOBRE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E288O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADACKCFE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E298O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "SOBREEEID.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E308O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADSOBREEE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E318O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADSOBREEEACKSOBRE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E328O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VDOWNLOADSOBREEEACKCFE.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E338O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'ELIMINARCONTIGENCIA'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											// The name 'ELIMINARCONTIGENCIA' is matched with its
											// quotes and spelling exactly as posted.
											E348O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "VRECALCULATOPEUI.CLICK") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E358O2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
										{
											// ENTER marks the request handled, but the comparisons
											// and dynload_actions run only when wbErr is false.
											context.wbHandled = 1;
											if ( ! wbErr )
											{
												// The flag is reset first so it reflects only this
												// request's comparisons.
												Rfr0gs = false;
												// Each check compares the value posted under a GXH_
												// name with the current AV filter field, and any
												// single difference sets Rfr0gs. Numbers are
												// compared as decimals, dates after CToD, and
												// strings with StrCmp. For example, if "15" is
												// posted while AV48FEIDDocNro holds 16, the flag
												// becomes true.
												if ( context.localUtil.CToN( cgiGet("GXH_vFEIDDOCTIPOCFE"), ",", ".") != Convert.ToDecimal( AV50FEIDDocTipoCFE) )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToN( cgiGet("GXH_vFEIDDOCNRO"), ",", ".") != Convert.ToDecimal( AV48FEIDDocNro) )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFEIDDOCSERIE"), AV49FEIDDocSerie) != 0 )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToD( cgiGet("GXH_vFEFECHAALTAINI"), 2) != AV45FEFechaAltaIni )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToD( cgiGet("GXH_vFEFECHAALTAFIN"), 2) != AV44FEFechaAltaFin )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToN( cgiGet("GXH_vFERESPUESTACONFIRMADA"), ",", ".") != Convert.ToDecimal( AV53FERespuestaConfirmada) )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToD( cgiGet("GXH_vFEFECHARESUMENINI"), 2) != AV47FEFechaResumenIni )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToD( cgiGet("GXH_vFEFECHARESUMENFIN"), 2) != AV46FEFechaResumenFin )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFEEMIRZNSOC"), AV41FEEmiRznSoc) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFERECDOCRECEP"), AV51FERECDOCRECEP) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFERECRZNSOCRECEP"), AV52FERecRznSocRecep) != 0 )
												{
													Rfr0gs = true;
												}
												if ( context.localUtil.CToN( cgiGet("GXH_vSUCURSALCODDGISUC"), ",", ".") != Convert.ToDecimal( AV79SucursalCodDgiSuc) )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFEFACTURAIDUNICO"), AV43FEFacturaIDUnico) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFEADENDA"), AV35FEAdenda) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFECABESTADOFACTURA"), AV36FECabEstadoFactura) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vSOLOCONERROR"), AV77SoloConError) != 0 )
												{
													Rfr0gs = true;
												}
												if ( StringUtil.StrCmp(cgiGet("GXH_vFEESTADOENTREEMPRESAS"), AV42FEEstadoEntreEmpresas) != 0 )
												{
													Rfr0gs = true;
												}
												// This is the last filter check. The order of the
												// checks does not matter, because each one can only
												// set the flag to true.
												if ( context.localUtil.CToN( cgiGet("GXH_vFECABIDFILTRO"), ",", ".") != Convert.ToDecimal( AV38FECabIdFiltro) )
												{
													Rfr0gs = true;
												}
												if ( ! Rfr0gs )
												{
												}
												// dynload_actions runs whether or not any filter
												// changed.
												dynload_actions( ) ;
											}
										}
										else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
										{
											// CANCEL, and LSCR at row level, run no handler; they
											// only call dynload_actions.
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
									}
									else
									{
									}
								}
							}
						}
						// This runs for any non-empty event name, so a name that matched no
						// branch, or a kind other than "E", is still marked as handled.
						context.wbHandled = 1;
					}
				}
			}
		}
	}
}
