/*
 * Pages a filtered grid and reads the filter form posted back to the page. The paging methods
 * share GRID_nFirstRecordOnPage, the zero-based index of the first row shown, and compute it from
 * subGrid_Rows and a record count. That count comes from subGrid_Recordcount, which runs a
 * counting cursor with the current filter values. STRUP8O0 runs at startup: it prepares the page
 * and, on a POST, reads and checks each filter field, then sends the grid back to its first page
 * if any filter differs from the value stored in its hidden GXH_ field at the last render.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs
{
	public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Returns the number of pages by rounding count divided by page size up. For example, 45
		/// rows at 20 per page gives 45 % 20 = 5, which is not zero, so Int(2.25) + 1 = 3 pages.
		/// For 40 rows the remainder is 0, so the result is exactly 40 / 20 = 2.
		/// </summary>
		protected int subGrid_Pagecount( )
		{
			// Runs the count query again and stores the result in the shared GRID_nRecordCount,
			// which the next-page and last-page moves also use.
			GRID_nRecordCount = subGrid_Recordcount( );
			if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(decimal)((decimal)GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)(decimal)((decimal)GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))) + 1);
		}

		/// <summary>
		/// Counts the rows that match the current filters. It binds the dynamic parameters for
		/// cursor 3, builds LIKE patterns for the text filters, runs the cursor, reads the single
		/// count value and closes the cursor.
		/// </summary>
		protected int subGrid_Recordcount( )
		{
			// Supplies cursor 3's dynamic part with the filter variables, the table attributes and
			// one type code for each entry. This must come before execute on the same cursor
			// number, and the type array must stay aligned position by position with the value
			// array.
			pr_default.dynParam(3, new Object[]{ new Object[]{
			                                     AV47FEFechaResumenIni ,
			                                     AV46FEFechaResumenFin ,
			                                     AV50FEIDDocTipoCFE ,
			                                     AV38FECabIdFiltro ,
			                                     AV48FEIDDocNro ,
			                                     AV49FEIDDocSerie ,
			                                     AV36FECabEstadoFactura ,
			                                     AV42FEEstadoEntreEmpresas ,
			                                     AV43FEFacturaIDUnico ,
			                                     AV35FEAdenda ,
			                                     AV41FEEmiRznSoc ,
			                                     AV13ComprobantesExternos ,
			                                     AV79SucursalCodDgiSuc ,
			                                     AV53FERespuestaConfirmada ,
			                                     A104FECabFechaResumen ,
			                                     A4FEIDDocTipoCFE ,
			                                     A3FECabId ,
			                                     A6FEIDDocNro ,
			                                     A5FEIDDocSerie ,
			                                     A103FECabEstadoFactura ,
			                                     A232FEEstadoEntreEmpresas ,
			                                     A321FEFacturaIdUnico ,
			                                     A179FEAdenda ,
			                                     A15FEEMIRznSoc ,
			                                     A310FEFacturaEsExterna ,
			                                     A21FEEMICdgDGISucur ,
			                                     A384FERespuestaConfirmada ,
			                                     A28FERECRznSocRecep ,
			                                     AV52FERecRznSocRecep ,
			                                     A27FERECDocRecep ,
			                                     AV51FERECDOCRECEP ,
			                                     A14FEEMIRUCEmisor ,
			                                     AV77SoloConError ,
			                                     AV26empresaID ,
			                                     AV44FEFechaAltaFin ,
			                                     A1EmpresaId ,
			                                     A7FEIDDocFchEmis ,
			                                     AV45FEFechaAltaIni } ,
			                                     new int[]{
			                                     TypeConstants.DATE, TypeConstants.DATE, TypeConstants.SHORT, TypeConstants.LONG, TypeConstants.INT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
			                                     TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.LONG, TypeConstants.INT,
			                                     TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING,
			                                     TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.BOOLEAN, TypeConstants.BOOLEAN, TypeConstants.STRING,
			                                     TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.LONG, TypeConstants.DATE,
			                                     TypeConstants.LONG, TypeConstants.DATE, TypeConstants.BOOLEAN, TypeConstants.DATE
			                                     }
			});
			// Right-trims the text and pads it with "%" to 150 characters, which makes a prefix
			// pattern. For example, "ACME" becomes "ACME" followed by 146 "%" characters. The ajax
			// call sends the unpadded variable back to the client, not the pattern.
			lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
			lV52FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV52FERecRznSocRecep), 150, "%");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
			// Same prefix-pattern build, with a 20000-character pad length for this field.
			lV35FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV35FEAdenda), 20000, "%");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35FEAdenda", AV35FEAdenda);
			// Prefix pattern for the emitter name filter, padded to 150 characters like the
			// receiver name.
			lV41FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV41FEEmiRznSoc), 150, "%");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41FEEmiRznSoc", AV41FEEmiRznSoc);
			/* Using cursor H008O5 */
			pr_default.execute(3, new Object[] {AV26empresaID, AV44FEFechaAltaFin, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, lV52FERecRznSocRecep, AV13ComprobantesExternos, AV52FERecRznSocRecep, AV52FERecRznSocRecep, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV13ComprobantesExternos, AV51FERECDOCRECEP, AV51FERECDOCRECEP, AV77SoloConError, AV77SoloConError, AV45FEFechaAltaIni, AV47FEFechaResumenIni, AV46FEFechaResumenFin, AV50FEIDDocTipoCFE, AV38FECabIdFiltro, AV48FEIDDocNro, AV49FEIDDocSerie, AV36FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, lV35FEAdenda, lV41FEEmiRznSoc, AV79SucursalCodDgiSuc});
			// The count query returns one value, which is read from the first element of its
			// output buffer.
			GRID_nRecordCount = H008O5_AGRID_nRecordCount[0];
			// Closes cursor 3 so that the next count can run it again.
			pr_default.close(3);
			return GRID_nRecordCount ;
		}

		/// <summary>
		/// Page size is the Rows setting when it is positive. Otherwise it returns -1, which stands
		/// for no row limit. The multiplier is 1, so the value is Rows itself.
		/// </summary>
		protected int subGrid_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				return subGrid_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// One-based page number from the first-row offset, truncated. For example, an offset of 40
		/// at 20 rows per page gives Int(2) + 1 = page 3, and an offset of 45 gives the same page
		/// 3.
		/// </summary>
		protected int subGrid_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(decimal)((decimal)GRID_nFirstRecordOnPage/ (decimal)(subGrid_Recordsperpage( )))) + 1);
		}

		/// <summary>
		/// Moves to the first page by setting the offset to 0. A return code of 0 means the move
		/// was made.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			GRID_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves forward one page only when the total count is at least one page and GRID_nEOF is
		/// 0. GRID_nEOF is read back from the posted form in STRUP8O0. Otherwise it returns 2 and
		/// leaves the offset unchanged. For example, with 45 rows and 20 per page, an offset of 0
		/// becomes 20.
		/// </summary>
		protected short subgrid_nextpage( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			// The check compares the total count with the page size, not with offset plus page
			// size, so stopping at the last page depends on the GRID_nEOF flag.
			if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
			{
				GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Moves back one page when the offset is at least one page size, for example from 20 to 0.
		/// With an offset of 10 at a size of 20 it returns 2 and leaves the offset as it is.
		/// </summary>
		protected short subgrid_previouspage( )
		{
			if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
			{
				GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Sets the offset to the start of the last page, and it always returns 0. With 45 rows at
		/// 20 per page, the remainder is 5, so the offset is 45 - 5 = 40. With 40 rows the
		/// remainder is 0, so the offset is 40 - 20 = 20. A count that fits in one page gives 0.
		/// </summary>
		protected short subgrid_lastpage( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
			{
				if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
				{
					GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-subGrid_Recordsperpage( ));
				}
				else
				{
					GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))));
				}
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Sets the offset for a one-based page number: page 3 at 20 rows per page gives 20 * 2 =
		/// 40. Zero or negative page numbers go to the first page. The value is not checked against
		/// the record count.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = (int)(subGrid_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Startup routine. It sets the program name and today's date, clears the error code and
		/// disables four input controls. It then runs the start event and fills the branch code
		/// combo. On a POST it reads every filter and the paging state from the form; on other
		/// requests it loads the dynamic lists instead.
		/// </summary>
		protected void STRUP8O0( )
		{
			AV114Pgmname = "WWFacturaElectronica_Externa";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			cmbavComprobantesexternos.Enabled = 0;
			// The client gets the combo's Enabled property as a trimmed five-digit string, so the
			// disabled state also shows after an ajax update.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavComprobantesexternos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavComprobantesexternos.Enabled), 5, 0)));
			chkavError.Enabled = 0;
			edtavCferecestado_Enabled = 0;
			edtavSubfefacturaidunico_Enabled = 0;
			// wbGlbDoneStart stays 0 while the start event E188O2 runs and is set to 1 once it
			// returns.
			context.wbGlbDoneStart = 0;
			E188O2 ();
			context.wbGlbDoneStart = 1;
			// Fills the branch code combo from AV15Context before the posted values are read, so
			// that the posted selection can be set on it below.
			GXVvSUCURSALCODDGISUC_html8O2( AV15Context) ;
			// Posted values are read only on POST; a GET has no form fields to read.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Rebuilds the context structure from its serialized hidden field before the
				// filter fields are read.
				ajax_req_read_hidden_sdt(cgiGet( "vCONTEXT"), AV15Context);
				cmbavFeiddoctipocfe.Name = cmbavFeiddoctipocfe_Internalname;
				cmbavFeiddoctipocfe.CurrentValue = cgiGet( cmbavFeiddoctipocfe_Internalname);
				// Parses the combo's text with "." as the decimal separator and truncates it to
				// short.
				AV50FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbavFeiddoctipocfe_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
				// Accepts the document number only in the range 0 to 9999999, which is seven
				// digits. A value outside it adds a GXM_badnum message on the field, moves focus
				// there, sets wbErr and sets the variable to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFeiddocnro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFeiddocnro_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFEIDDOCNRO");
					GX_FocusControl = edtavFeiddocnro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48FEIDDocNro = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48FEIDDocNro), 7, 0)));
				}
				else
				{
					AV48FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtavFeiddocnro_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48FEIDDocNro), 7, 0)));
				}
				AV49FEIDDocSerie = cgiGet( edtavFeiddocserie_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49FEIDDocSerie", AV49FEIDDocSerie);
				// VCDate returning 0 means the text is not a valid date in format 2. The variable
				// then becomes DateTime.MinValue and the error is flagged. Otherwise CToD converts
				// it, and the client gets it formatted as 99/99/99.
				if ( context.localUtil.VCDate( cgiGet( edtavFefechaaltaini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"FEFecha Alta Ini"}), 1, "vFEFECHAALTAINI");
					GX_FocusControl = edtavFefechaaltaini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV45FEFechaAltaIni = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FEFechaAltaIni", context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"));
				}
				else
				{
					AV45FEFechaAltaIni = context.localUtil.CToD( cgiGet( edtavFefechaaltaini_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FEFechaAltaIni", context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFefechaaltafin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"FEFecha Alta Fin"}), 1, "vFEFECHAALTAFIN");
					GX_FocusControl = edtavFefechaaltafin_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44FEFechaAltaFin = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44FEFechaAltaFin", context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"));
				}
				else
				{
					AV44FEFechaAltaFin = context.localUtil.CToD( cgiGet( edtavFefechaaltafin_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44FEFechaAltaFin", context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"));
				}
				cmbavComprobantesexternos.Name = cmbavComprobantesexternos_Internalname;
				cmbavComprobantesexternos.CurrentValue = cgiGet( cmbavComprobantesexternos_Internalname);
				// The combo's posted text becomes a boolean through StrToBool.
				AV13ComprobantesExternos = StringUtil.StrToBool( cgiGet( cmbavComprobantesexternos_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ComprobantesExternos", StringUtil.BoolToStr( AV13ComprobantesExternos));
				cmbavFerespuestaconfirmada.Name = cmbavFerespuestaconfirmada_Internalname;
				cmbavFerespuestaconfirmada.CurrentValue = cgiGet( cmbavFerespuestaconfirmada_Internalname);
				AV53FERespuestaConfirmada = (short)(NumberUtil.Val( cgiGet( cmbavFerespuestaconfirmada_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53FERespuestaConfirmada", StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0));
				if ( context.localUtil.VCDate( cgiGet( edtavFefecharesumenini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"FEFecha Resumen Ini"}), 1, "vFEFECHARESUMENINI");
					GX_FocusControl = edtavFefecharesumenini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47FEFechaResumenIni = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47FEFechaResumenIni", context.localUtil.Format(AV47FEFechaResumenIni, "99/99/99"));
				}
				else
				{
					AV47FEFechaResumenIni = context.localUtil.CToD( cgiGet( edtavFefecharesumenini_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47FEFechaResumenIni", context.localUtil.Format(AV47FEFechaResumenIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFefecharesumenfin_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"FEFecha Resumen Fin"}), 1, "vFEFECHARESUMENFIN");
					GX_FocusControl = edtavFefecharesumenfin_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV46FEFechaResumenFin = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46FEFechaResumenFin", context.localUtil.Format(AV46FEFechaResumenFin, "99/99/99"));
				}
				else
				{
					AV46FEFechaResumenFin = context.localUtil.CToD( cgiGet( edtavFefecharesumenfin_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46FEFechaResumenFin", context.localUtil.Format(AV46FEFechaResumenFin, "99/99/99"));
				}
				AV41FEEmiRznSoc = cgiGet( edtavFeemirznsoc_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41FEEmiRznSoc", AV41FEEmiRznSoc);
				AV51FERECDOCRECEP = cgiGet( edtavFerecdocrecep_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51FERECDOCRECEP", AV51FERECDOCRECEP);
				AV52FERecRznSocRecep = cgiGet( edtavFerecrznsocrecep_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52FERecRznSocRecep", AV52FERecRznSocRecep);
				dynavSucursalcoddgisuc.Name = dynavSucursalcoddgisuc_Internalname;
				dynavSucursalcoddgisuc.CurrentValue = cgiGet( dynavSucursalcoddgisuc_Internalname);
				AV79SucursalCodDgiSuc = (short)(NumberUtil.Val( cgiGet( dynavSucursalcoddgisuc_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79SucursalCodDgiSuc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0)));
				AV43FEFacturaIDUnico = cgiGet( edtavFefacturaidunico_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43FEFacturaIDUnico", AV43FEFacturaIDUnico);
				AV35FEAdenda = cgiGet( edtavFeadenda_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35FEAdenda", AV35FEAdenda);
				cmbavFecabestadofactura.Name = cmbavFecabestadofactura_Internalname;
				cmbavFecabestadofactura.CurrentValue = cgiGet( cmbavFecabestadofactura_Internalname);
				AV36FECabEstadoFactura = cgiGet( cmbavFecabestadofactura_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36FECabEstadoFactura", AV36FECabEstadoFactura);
				// Sets the checkbox value to "S" when "S" was posted, and to "N" for any other
				// value, including a missing field.
				AV77SoloConError = ((StringUtil.StrCmp(cgiGet( chkavSoloconerror_Internalname), "S")==0) ? "S" : "N");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77SoloConError", AV77SoloConError);
				cmbavFeestadoentreempresas.Name = cmbavFeestadoentreempresas_Internalname;
				cmbavFeestadoentreempresas.CurrentValue = cgiGet( cmbavFeestadoentreempresas_Internalname);
				AV42FEEstadoEntreEmpresas = cgiGet( cmbavFeestadoentreempresas_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42FEEstadoEntreEmpresas", AV42FEEstadoEntreEmpresas);
				// The filter ID allows up to 15 digits; an out-of-range value is handled like the
				// document number.
				if ( ( context.localUtil.CToN( cgiGet( edtavFecabidfiltro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFecabidfiltro_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFECABIDFILTRO");
					GX_FocusControl = edtavFecabidfiltro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38FECabIdFiltro = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FECabIdFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38FECabIdFiltro), 15, 0)));
				}
				else
				{
					AV38FECabIdFiltro = (long)(context.localUtil.CToN( cgiGet( edtavFecabidfiltro_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FECabIdFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38FECabIdFiltro), 15, 0)));
				}
				// The rows field accepts 0 to 999 and falls back to 0 with an error outside that
				// range.
				if ( ( context.localUtil.CToN( cgiGet( edtavFilas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilas_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILAS");
					GX_FocusControl = edtavFilas_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV54filas = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54filas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54filas), 3, 0)));
				}
				else
				{
					AV54filas = (short)(context.localUtil.CToN( cgiGet( edtavFilas_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54filas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54filas), 3, 0)));
				}
				// Hidden fields carry the grid's row count, the company IDs, the number variable
				// and the paging state from the previous render.
				nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ",", "."));
				AV26empresaID = (long)(context.localUtil.CToN( cgiGet( "vEMPRESAID"), ",", "."));
				AV94empresaIDX = (long)(context.localUtil.CToN( cgiGet( "vEMPRESAIDX"), ",", "."));
				AV96NumeroComp = cgiGet( "vNUMEROCOMP");
				// The posted offset is restored here, before the filter comparisons below.
				// Reversing the order would let this read overwrite a reset to the first page.
				GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."));
				subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."));
				// Decrypts the session cookie with the server key into GXKey.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// Each GXH_ field holds a filter's value as it was rendered. Any difference sets
				// the offset to 0, so a changed filter shows results from the first page. For
				// example, a user on page 3 (offset 40) who changes the series filter gets offset
				// 0.
				if ( context.localUtil.CToN( cgiGet( "GXH_vFEIDDOCTIPOCFE"), ",", ".") != Convert.ToDecimal( AV50FEIDDocTipoCFE ))
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFEIDDOCNRO"), ",", ".") != Convert.ToDecimal( AV48FEIDDocNro ))
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFEIDDOCSERIE"), AV49FEIDDocSerie) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Date filters are compared after converting the hidden text with the same date
				// format 2 used for the visible fields.
				if ( context.localUtil.CToD( cgiGet( "GXH_vFEFECHAALTAINI"), 2) != AV45FEFechaAltaIni )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vFEFECHAALTAFIN"), 2) != AV44FEFechaAltaFin )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFERESPUESTACONFIRMADA"), ",", ".") != Convert.ToDecimal( AV53FERespuestaConfirmada ))
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vFEFECHARESUMENINI"), 2) != AV47FEFechaResumenIni )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToD( cgiGet( "GXH_vFEFECHARESUMENFIN"), 2) != AV46FEFechaResumenFin )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFEEMIRZNSOC"), AV41FEEmiRznSoc) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFERECDOCRECEP"), AV51FERECDOCRECEP) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFERECRZNSOCRECEP"), AV52FERecRznSocRecep) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSUCURSALCODDGISUC"), ",", ".") != Convert.ToDecimal( AV79SucursalCodDgiSuc ))
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFEFACTURAIDUNICO"), AV43FEFacturaIDUnico) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFEADENDA"), AV35FEAdenda) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFECABESTADOFACTURA"), AV36FECabEstadoFactura) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				// Compares against the "S"/"N" value set above, so any posted checkbox value other
				// than "S" counts as "N".
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSOLOCONERROR"), AV77SoloConError) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vFEESTADOENTREEMPRESAS"), AV42FEEstadoEntreEmpresas) != 0 )
				{
					GRID_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFECABIDFILTRO"), ",", ".") != Convert.ToDecimal( AV38FECabIdFiltro ))
				{
					GRID_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// On a non-POST request only the dynamic list contents are loaded, and no filter
				// state is read.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event again. The returnInSub flag lets that event end this routine early.
		/// </summary>
		protected void GXStart( )
		{
			E188O2 ();
			if (returnInSub) return;
		}
	}
}
