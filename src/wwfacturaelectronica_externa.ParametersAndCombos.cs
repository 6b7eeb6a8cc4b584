/*
 * Sets up the filter and grid-row controls of a page that lists electronic invoices, and loads the
 * options of its branch selector. PA8O2 fills the static combos and checkboxes once, guarded by
 * nDonePA, and snaps each bound variable to a listed option. The two SUCURSALCODDGISUC methods
 * both start with the _data8O2 call, which fills the shared gxdynajaxctrlcodr and
 * gxdynajaxctrldescr lists. One of them writes those lists into the response as a script array
 * literal; the other loads them into the dynavSucursalcoddgisuc combo. WE8O2 refreshes the page
 * and then closes the form.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Mail;
using GeneXus.Encryption;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks for a redirect twice, because Refresh itself may set one; the form is only closed
		/// when neither check finds a redirect, so a redirected response is not given closing
		/// markup.
		/// </summary>
		protected void WE8O2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh();
				if ( ! GxWebStd.gx_redirect( context) )
				{
					RenderHtmlCloseForm8O2( ) ;
				}
			}
		}

		/// <summary>
		/// nDonePA is set to 1 only at the end, so every later call skips the whole block and the
		/// combos are never filled twice.
		/// </summary>
		protected void PA8O2( )
		{
			if ( nDonePA == 0 )
			{
				// When the session cookie is missing or only blanks, a new value is written first:
				// the encryption key, encrypted with the server key. GXKey is then derived from
				// the cookie by decrypting it with the server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0 );
				}
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				cmbavFeiddoctipocfe.Name = "vFEIDDOCTIPOCFE";
				cmbavFeiddoctipocfe.WebTags = "";
				cmbavFeiddoctipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "(Todos)", 0);
				cmbavFeiddoctipocfe.addItem("101", "Ticket", 0);
				cmbavFeiddoctipocfe.addItem("102", "NC Ticket", 0);
				cmbavFeiddoctipocfe.addItem("103", "ND Ticket", 0);
				cmbavFeiddoctipocfe.addItem("111", "Factura", 0);
				cmbavFeiddoctipocfe.addItem("112", "NC Factura", 0);
				cmbavFeiddoctipocfe.addItem("113", "ND Factura", 0);
				cmbavFeiddoctipocfe.addItem("121", "Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("122", "NC Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("123", "ND Factura Exportación", 0);
				cmbavFeiddoctipocfe.addItem("124", "Remito Exportación", 0);
				cmbavFeiddoctipocfe.addItem("131", "Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("132", "NC Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("133", "ND Ticket CA", 0);
				cmbavFeiddoctipocfe.addItem("141", "E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("142", "NC E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("143", "ND E-Factura CA", 0);
				cmbavFeiddoctipocfe.addItem("151", "E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("152", "NC E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("153", "ND E-Boleta", 0);
				cmbavFeiddoctipocfe.addItem("181", "Remito", 0);
				cmbavFeiddoctipocfe.addItem("182", "Resguardo", 0);
				cmbavFeiddoctipocfe.addItem("201", "Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("202", "NC Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("203", "ND Ticket (cont)", 0);
				cmbavFeiddoctipocfe.addItem("211", "Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("212", "NC Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("213", "ND Factura (cont)", 0);
				cmbavFeiddoctipocfe.addItem("221", "Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("222", "NC Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("223", "ND Factura Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("224", "Remito Exportación (cont)", 0);
				cmbavFeiddoctipocfe.addItem("231", "Ticke CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("232", "NC eTicket CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("233", "ND eTicket CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("241", "E-Factura CA (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("251", "E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("252", "NC E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("253", "ND E-Boleta (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("281", "Remito (Cont)", 0);
				cmbavFeiddoctipocfe.addItem("282", "Resguardo (Cont)", 0);
				// Snaps the current variable to a listed option by round-tripping it through text.
				// For example, 111 becomes "111", getValidValue checks it against the list, and
				// Val turns it back into the short 111. The result is then pushed to the client so
				// both sides hold the same value.
				if ( cmbavFeiddoctipocfe.ItemCount > 0 )
				{
					AV50FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbavFeiddoctipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0))), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
				}
				cmbavComprobantesexternos.Name = "vCOMPROBANTESEXTERNOS";
				cmbavComprobantesexternos.WebTags = "";
				cmbavComprobantesexternos.addItem(StringUtil.BoolToStr( false), "No", 0);
				cmbavComprobantesexternos.addItem(StringUtil.BoolToStr( true), "Si", 0);
				if ( cmbavComprobantesexternos.ItemCount > 0 )
				{
					// The boolean is turned into its string form so it can be checked against the
					// two items, which were built with the same BoolToStr, and then turned back
					// into a bool.
					AV13ComprobantesExternos = StringUtil.StrToBool( cmbavComprobantesexternos.getValidValue(StringUtil.BoolToStr( AV13ComprobantesExternos)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ComprobantesExternos", StringUtil.BoolToStr( AV13ComprobantesExternos));
				}
				cmbavFerespuestaconfirmada.Name = "vFERESPUESTACONFIRMADA";
				cmbavFerespuestaconfirmada.WebTags = "";
				// The values are 0, 1 and 2, formatted with width 1, so every value is a single
				// character.
				cmbavFerespuestaconfirmada.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
				cmbavFerespuestaconfirmada.addItem("1", "Si", 0);
				cmbavFerespuestaconfirmada.addItem("2", "No", 0);
				if ( cmbavFerespuestaconfirmada.ItemCount > 0 )
				{
					AV53FERespuestaConfirmada = (short)(NumberUtil.Val( cmbavFerespuestaconfirmada.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0))), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53FERespuestaConfirmada", StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0));
				}
				// Only the name is set here; this combo's items come from
				// GXVvSUCURSALCODDGISUC_html8O2.
				dynavSucursalcoddgisuc.Name = "vSUCURSALCODDGISUC";
				dynavSucursalcoddgisuc.WebTags = "";
				cmbavFecabestadofactura.Name = "vFECABESTADOFACTURA";
				cmbavFecabestadofactura.WebTags = "";
				// The filter combo starts with an empty entry; the grid-row status combo further
				// down has no empty entry.
				cmbavFecabestadofactura.addItem("", "", 0);
				cmbavFecabestadofactura.addItem("PF", "Pendiente de Firma", 0);
				cmbavFecabestadofactura.addItem("FS", "Fuera de Sobre", 0);
				cmbavFecabestadofactura.addItem("PS", "Pendiente en Sobre", 0);
				cmbavFecabestadofactura.addItem("CT", "Consulta Token", 0);
				cmbavFecabestadofactura.addItem("AE", "Comprobante Aceptado", 0);
				cmbavFecabestadofactura.addItem("CE", "Comprobante Observado", 0);
				cmbavFecabestadofactura.addItem("BE", "Comprobante Rechazado", 0);
				cmbavFecabestadofactura.addItem("BS", "Sobre Rechazado", 0);
				cmbavFecabestadofactura.addItem("ER", "Error", 0);
				cmbavFecabestadofactura.addItem("SL", "Solucionado", 0);
				cmbavFecabestadofactura.addItem("CA", "Contigencia Anulada", 0);
				if ( cmbavFecabestadofactura.ItemCount > 0 )
				{
					AV36FECabEstadoFactura = cmbavFecabestadofactura.getValidValue(AV36FECabEstadoFactura);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36FECabEstadoFactura", AV36FECabEstadoFactura);
				}
				chkavSoloconerror.Name = "vSOLOCONERROR";
				chkavSoloconerror.WebTags = "";
				chkavSoloconerror.Caption = "Solo con error";
				// The caption is also sent to the client as a property, so an AJAX response
				// updates the label shown.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavSoloconerror_Internalname, "Caption", chkavSoloconerror.Caption);
				// This checkbox counts as checked when its value is "N", unlike the grid-row
				// checkboxes, which use "false" or "0".
				chkavSoloconerror.CheckedValue = "N";
				cmbavFeestadoentreempresas.Name = "vFEESTADOENTREEMPRESAS";
				cmbavFeestadoentreempresas.WebTags = "";
				cmbavFeestadoentreempresas.addItem("", "", 0);
				cmbavFeestadoentreempresas.addItem("NA", "No Aplica", 0);
				cmbavFeestadoentreempresas.addItem("FS", "Fuera de Sobre", 0);
				cmbavFeestadoentreempresas.addItem("PS", "Pendiente En Sobre", 0);
				cmbavFeestadoentreempresas.addItem("PE", "Pendiente Respuesta Email", 0);
				cmbavFeestadoentreempresas.addItem("AE", "Comprobante Aceptado", 0);
				cmbavFeestadoentreempresas.addItem("AS", "Aceptado El Sobre", 0);
				cmbavFeestadoentreempresas.addItem("BE", "Comprobante Rechazado", 0);
				cmbavFeestadoentreempresas.addItem("BS", "Sobre Rechazado", 0);
				if ( cmbavFeestadoentreempresas.ItemCount > 0 )
				{
					AV42FEEstadoEntreEmpresas = cmbavFeestadoentreempresas.getValidValue(AV42FEEstadoEntreEmpresas);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42FEEstadoEntreEmpresas", AV42FEEstadoEntreEmpresas);
				}
				// Each control from here on belongs to one grid row, so its name ends in the
				// current row suffix, sGXsfl_154_idx. The name has to be rebuilt for whichever row
				// is current when this runs.
				GXCCtl = "vERROR_" + sGXsfl_154_idx;
				chkavError.Name = GXCCtl;
				chkavError.WebTags = "";
				chkavError.Caption = "";
				chkavError.CheckedValue = "false";
				GXCCtl = "FERESPUESTACONFIRMADA_" + sGXsfl_154_idx;
				chkFERespuestaConfirmada.Name = GXCCtl;
				chkFERespuestaConfirmada.WebTags = "";
				chkFERespuestaConfirmada.Caption = "";
				chkFERespuestaConfirmada.CheckedValue = "false";
				GXCCtl = "FEIDDOCTIPOCFE_" + sGXsfl_154_idx;
				cmbFEIDDocTipoCFE.Name = GXCCtl;
				cmbFEIDDocTipoCFE.WebTags = "";
				// Same codes and labels as the filter combo, without the "0" entry, so a row
				// always shows a concrete document type.
				cmbFEIDDocTipoCFE.addItem("101", "Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("102", "NC Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("103", "ND Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("111", "Factura", 0);
				cmbFEIDDocTipoCFE.addItem("112", "NC Factura", 0);
				cmbFEIDDocTipoCFE.addItem("113", "ND Factura", 0);
				cmbFEIDDocTipoCFE.addItem("121", "Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("122", "NC Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("123", "ND Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("124", "Remito Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("131", "Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("132", "NC Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("133", "ND Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("141", "E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("142", "NC E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("143", "ND E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("151", "E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("152", "NC E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("153", "ND E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("181", "Remito", 0);
				cmbFEIDDocTipoCFE.addItem("182", "Resguardo", 0);
				cmbFEIDDocTipoCFE.addItem("201", "Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("202", "NC Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("203", "ND Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("211", "Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("212", "NC Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("213", "ND Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("221", "Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("222", "NC Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("223", "ND Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("224", "Remito Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("231", "Ticke CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("232", "NC eTicket CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("233", "ND eTicket CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("241", "E-Factura CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("251", "E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("252", "NC E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("253", "ND E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("281", "Remito (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("282", "Resguardo (Cont)", 0);
				// After the value is snapped to the list, the null flag is cleared so the
				// attribute counts as having a value. The row variables are not pushed to the
				// client here, unlike the filter variables above.
				if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
				{
					A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0))), "."));
					n4FEIDDocTipoCFE = false;
				}
				GXCCtl = "FECABESTADOFACTURA_" + sGXsfl_154_idx;
				cmbFECabEstadoFactura.Name = GXCCtl;
				cmbFECabEstadoFactura.WebTags = "";
				cmbFECabEstadoFactura.addItem("PF", "Pendiente de Firma", 0);
				cmbFECabEstadoFactura.addItem("FS", "Fuera de Sobre", 0);
				cmbFECabEstadoFactura.addItem("PS", "Pendiente en Sobre", 0);
				cmbFECabEstadoFactura.addItem("CT", "Consulta Token", 0);
				cmbFECabEstadoFactura.addItem("AE", "Comprobante Aceptado", 0);
				cmbFECabEstadoFactura.addItem("CE", "Comprobante Observado", 0);
				cmbFECabEstadoFactura.addItem("BE", "Comprobante Rechazado", 0);
				cmbFECabEstadoFactura.addItem("BS", "Sobre Rechazado", 0);
				cmbFECabEstadoFactura.addItem("ER", "Error", 0);
				cmbFECabEstadoFactura.addItem("SL", "Solucionado", 0);
				cmbFECabEstadoFactura.addItem("CA", "Contigencia Anulada", 0);
				if ( cmbFECabEstadoFactura.ItemCount > 0 )
				{
					A103FECabEstadoFactura = cmbFECabEstadoFactura.getValidValue(A103FECabEstadoFactura);
					n103FECabEstadoFactura = false;
				}
				GXCCtl = "FEESTADOENTREEMPRESAS_" + sGXsfl_154_idx;
				cmbFEEstadoEntreEmpresas.Name = GXCCtl;
				cmbFEEstadoEntreEmpresas.WebTags = "";
				// Unlike the row status combo, this row combo keeps an empty entry, so an empty
				// value is valid for it.
				cmbFEEstadoEntreEmpresas.addItem("", "", 0);
				cmbFEEstadoEntreEmpresas.addItem("NA", "No Aplica", 0);
				cmbFEEstadoEntreEmpresas.addItem("FS", "Fuera de Sobre", 0);
				cmbFEEstadoEntreEmpresas.addItem("PS", "Pendiente En Sobre", 0);
				cmbFEEstadoEntreEmpresas.addItem("PE", "Pendiente Respuesta Email", 0);
				cmbFEEstadoEntreEmpresas.addItem("AE", "Comprobante Aceptado", 0);
				cmbFEEstadoEntreEmpresas.addItem("AS", "Aceptado El Sobre", 0);
				cmbFEEstadoEntreEmpresas.addItem("BE", "Comprobante Rechazado", 0);
				cmbFEEstadoEntreEmpresas.addItem("BS", "Sobre Rechazado", 0);
				if ( cmbFEEstadoEntreEmpresas.ItemCount > 0 )
				{
					A232FEEstadoEntreEmpresas = cmbFEEstadoEntreEmpresas.getValidValue(A232FEEstadoEntreEmpresas);
					n232FEEstadoEntreEmpresas = false;
				}
				GXCCtl = "FECABSUPERATOPE_" + sGXsfl_154_idx;
				chkFECabSuperaTope.Name = GXCCtl;
				chkFECabSuperaTope.WebTags = "";
				chkFECabSuperaTope.Caption = "";
				// This row checkbox counts as checked when its value is "0".
				chkFECabSuperaTope.CheckedValue = "0";
				// Initial focus goes to the document-type filter only on a full page request; AJAX
				// requests leave focus where it is.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = cmbavFeiddoctipocfe_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes the branch options as a script expression of nested arrays, one
		/// {c:"code",d:"description"} object per entry, for the client to evaluate.
		/// </summary>
		protected void GXDLVvSUCURSALCODDGISUC8O2( SdtContext AV15Context )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// On a full request the response is marked for immediate expiry, so the browser
				// does not reuse an old list.
				context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
			}
			context.GX_webresponse.AddString("(new Array( new Array(");
			GXDLVvSUCURSALCODDGISUC_data8O2 (AV15Context) ;
			gxdynajaxindex = 1;
			// The lists are 1-based, so the index runs from 1 to Count inclusive. Code and
			// description are escaped with EncodeJSConstant so quotes in the data cannot break the
			// literal. After each entry the separator becomes a comma. For two entries, the inner
			// array ends up holding {c:"1",d:"A"},{c:"2",d:"B"} after the initial separator.
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			context.GX_webresponse.AddString(")");
			// An empty list is followed by ",101" as a second element of the outer array, so the
			// reply differs from a list that has entries.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				context.GX_webresponse.AddString(",101");
			}
			context.GX_webresponse.AddString("))");
		}

		/// <summary>
		/// Rebuilds the branch combo on the server from the same code and description lists that
		/// the script version sends.
		/// </summary>
		protected void GXVvSUCURSALCODDGISUC_html8O2( SdtContext AV15Context )
		{
			short gxdynajaxvalue ;
			GXDLVvSUCURSALCODDGISUC_data8O2 (AV15Context) ;
			gxdynajaxindex = 1;
			// The old items are removed first, so repeated calls do not pile up duplicate options.
			dynavSucursalcoddgisuc.removeAllItems();
			while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
			{
				// Each code is parsed as a number and formatted again with width 4 and trimmed, so
				// a text code such as "07" becomes the option value "7". Codes are held in a
				// short, so they must fit its range.
				gxdynajaxvalue = (short)(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."));
				dynavSucursalcoddgisuc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
			// If the new list has entries, the selected branch is snapped to one of them and sent
			// to the client. With no entries, AV79SucursalCodDgiSuc keeps its value.
			if ( dynavSucursalcoddgisuc.ItemCount > 0 )
			{
				AV79SucursalCodDgiSuc = (short)(NumberUtil.Val( dynavSucursalcoddgisuc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79SucursalCodDgiSuc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0)));
			}
		}

	}

}
