/*
 * Writes the list page's HTML in the order it appears on the page. wb_table2_8_8O2 writes the
 * message list, the filter rows and the action buttons, then calls wb_grid_154, then closes the
 * enclosing table through wb_table2_8_8O2e and wb_table1_2_8O2e. FilterLabel and FilterEdit write
 * the filter rows; FilterLabel opens a label row and leaves its value cell for the caller to fill
 * and close. wb_grid_154 builds no rows itself: it writes the column titles and then the rows that
 * sendrow_1542 already added to GridContainer. sendrow_1542 and SubsflControlProps_1542 share the
 * row index nGXsfl_154_idx and its padded text sGXsfl_154_idx, and that index also gives nRC_Grid
 * its row count.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The page's HTML: the filters and buttons (tblTable1 with tblTable2..5 nested in it), the
	/// grid with a row per invoice and its pager, all inside the main form. Each button and row
	/// icon posts the form with the event its handler in EVT8O2 expects (a row's event carries
	/// the row number, and every row posts its values under its suffixed names).
	/// </summary>
	public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Grid cells get a light border, padding and small text, and ErrorViewer messages get a
		/// dark red color.
		/// </summary>
		protected void define_styles( )
		{
			// The body starts transparent for client scripts to show it; no script is served here.
			context.WriteHtmlTextNl( "<style>body.Form{opacity:1 !important} table.Grid_WorkWith td,table.Grid_WorkWith th{border:1px solid #ccc;padding:2px 4px;font-size:small} .ErrorViewer{color:#b00}</style>") ;
		}

		protected void include_jscripts( )
		{
		}

		protected void wb_table2_8_8O2( bool wbgen )
		{
			if ( wbgen )
			{
				// The message list is written first, so messages appear above the filters.
				GxWebStd.gx_msg_list( context);
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
				// Table1 gets a tbody, and the closing text at the end of the filter area ends it
				// together with the table.
				context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
				// First submit button of the form, so that Enter in a filter refreshes the list.
				GxWebStd.gx_button_ctrl( context, "BTNBUSCAR", "Buscar", "EREFRESH.", 1, null);
				context.WriteHtmlText( "</td></tr>") ;
				// FilterLabel leaves its value cell open. This filter fills it with the nested
				// tblTable2, and the text after that table closes the cell and the row.
				FilterLabel( lblFiltertextfeiddoctipocfe_Internalname, "Tipo CFE");
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
				context.WriteHtmlText( "<tr><td>") ;
				// The type is written as up to three digits, trimmed; for example, 101 becomes
				// "101". That text is the value the combo is written with.
				GxWebStd.gx_combobox_ctrl( context, cmbavFeiddoctipocfe, cmbavFeiddoctipocfe_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
				context.WriteHtmlText( "</td><td>") ;
				GxWebStd.gx_label_ctrl( context, lblFiltertextfeiddocnro_Internalname, "Nro", "", "", "", "", "", "", 0, "", 1, 1, 0, "");
				// The number is formatted with seven integer digits and no decimals, then
				// left-trimmed, so 1234 shows as 1234 without padding.
				GxWebStd.gx_single_line_edit( context, edtavFeiddocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48FEIDDocNro), 7, 0, ",", "")), 7, 1, 1);
				GxWebStd.gx_label_ctrl( context, lblFiltertextfeiddocserie_Internalname, "Serie", "", "", "", "", "", "", 0, "", 1, 1, 0, "");
				GxWebStd.gx_single_line_edit( context, edtavFeiddocserie_Internalname, StringUtil.RTrim( AV49FEIDDocSerie), 2, 1, 1);
				// Closes the inner cell, row and table, then the outer value cell and row that
				// FilterLabel opened.
				context.WriteHtmlText( "</td></tr></table></td></tr>") ;
				FilterLabel( lblFiltertextfeiddoctipocfe2_Internalname, "Fecha alta");
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
				context.WriteHtmlText( "<tr><td>") ;
				// Both date bounds use the two-digit picture 99/99/99 in the context's local
				// format. The two fields are the start and end of the range.
				GxWebStd.gx_single_line_edit( context, edtavFefechaaltaini_Internalname, context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"), 8, 1, 1);
				context.WriteHtmlText( " - ") ;
				GxWebStd.gx_single_line_edit( context, edtavFefechaaltafin_Internalname, context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"), 8, 1, 1);
				context.WriteHtmlText( "</td></tr></table></td></tr>") ;
				FilterLabel( lblFiltertextfeiddocnro2_Internalname, "Recibidos");
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
				context.WriteHtmlText( "<tr><td>") ;
				// The received-invoices combo takes the boolean as text from BoolToStr.
				GxWebStd.gx_combobox_ctrl( context, cmbavComprobantesexternos, cmbavComprobantesexternos_Internalname, StringUtil.BoolToStr( AV13ComprobantesExternos));
				context.WriteHtmlText( "</td><td>") ;
				// The label's visibility comes from lblTextyarespondida_Visible. The
				// confirmed-answer combo beside it gets its value as a single digit.
				GxWebStd.gx_label_ctrl( context, lblTextyarespondida_Internalname, "Ya respondida", "", "", "", "", "", "", 0, "", lblTextyarespondida_Visible, 1, 0, "");
				GxWebStd.gx_combobox_ctrl( context, cmbavFerespuestaconfirmada, cmbavFerespuestaconfirmada_Internalname, StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0));
				context.WriteHtmlText( "</td></tr></table></td></tr>") ;
				FilterLabel( lblFiltertextfeiddoctipocfe9_Internalname, "Fecha resumen");
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, "", "", 0);
				context.WriteHtmlText( "<tr><td>") ;
				GxWebStd.gx_single_line_edit( context, edtavFefecharesumenini_Internalname, context.localUtil.Format(AV47FEFechaResumenIni, "99/99/99"), 8, 1, 1);
				context.WriteHtmlText( " - ") ;
				GxWebStd.gx_single_line_edit( context, edtavFefecharesumenfin_Internalname, context.localUtil.Format(AV46FEFechaResumenFin, "99/99/99"), 8, 1, 1);
				context.WriteHtmlText( "</td></tr></table></td></tr>") ;
				FilterEdit( lblFiltertextfeiddoctipocfe6_Internalname, "Emisor", edtavFeemirznsoc_Internalname, StringUtil.RTrim( AV41FEEmiRznSoc), 30);
				FilterEdit( lblFiltertextfeiddoctipocfe7_Internalname, "Doc. receptor", edtavFerecdocrecep_Internalname, StringUtil.RTrim( AV51FERECDOCRECEP), 20);
				FilterEdit( lblFiltertextfeiddoctipocfe3_Internalname, "Receptor", edtavFerecrznsocrecep_Internalname, StringUtil.RTrim( AV52FERecRznSocRecep), 30);
				FilterLabel( lblFiltertextfeiddoctipocfe4_Internalname, "Sucursal");
				// The branch code is written as up to four digits, trimmed. The next line closes
				// the cell and row that FilterLabel opened.
				GxWebStd.gx_combobox_ctrl( context, dynavSucursalcoddgisuc, dynavSucursalcoddgisuc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0)));
				context.WriteHtmlText( "</td></tr>") ;
				FilterEdit( lblFiltertextfeiddoctipocfe5_Internalname, "Id único", edtavFefacturaidunico_Internalname, StringUtil.RTrim( AV43FEFacturaIDUnico), 40);
				FilterEdit( lblFiltertextfeiddoctipocfe8_Internalname, "Adenda", edtavFeadenda_Internalname, StringUtil.RTrim( AV35FEAdenda), 30);
				FilterLabel( lblFiltertextfecabestadofactura4_Internalname, "Estado");
				GxWebStd.gx_combobox_ctrl( context, cmbavFecabestadofactura, cmbavFecabestadofactura_Internalname, StringUtil.RTrim( AV36FECabEstadoFactura));
				// The error checkbox shares Estado's value cell. It is checked only when
				// AV77SoloConError is exactly "S"; any other text leaves it unchecked.
				GxWebStd.gx_checkbox_ctrl( context, chkavSoloconerror, chkavSoloconerror_Internalname, StringUtil.StrCmp(AV77SoloConError, "S") == 0);
				context.WriteHtmlText( "</td></tr>") ;
				FilterLabel( lblFiltertextfecabestadofactura2_Internalname, "Estado entre empresas");
				GxWebStd.gx_combobox_ctrl( context, cmbavFeestadoentreempresas, cmbavFeestadoentreempresas_Internalname, StringUtil.RTrim( AV42FEEstadoEntreEmpresas));
				context.WriteHtmlText( "</td></tr>") ;
				// The id filter takes up to fifteen digits and the filas filter up to three; for
				// example, 50 shows as 50.
				FilterEdit( lblFiltertextfecabestadofactura5_Internalname, "Id", edtavFecabidfiltro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38FECabIdFiltro), 15, 0, ",", "")), 15);
				FilterEdit( lblFiltertextfecabestadofactura3_Internalname, "Filas", edtavFilas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54filas), 3, 0, ",", "")), 3);
				context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
				// Each button's event text is E, the quoted event name and a dot, and it must
				// match the event name its handler reacts to. Each of these four buttons shows or
				// hides through its own _Visible field.
				GxWebStd.gx_button_ctrl( context, bttBtngenerarsobres_Internalname, "GENERAR SOBRES", "E'GENERAR SOBRES'.", bttBtngenerarsobres_Visible, null);
				GxWebStd.gx_button_ctrl( context, bttBtnfirmarcomprobante_Internalname, "FIRMAR COMPROBANTES", "E'FIRMAR COMPROBANTES'.", bttBtnfirmarcomprobante_Visible, null);
				GxWebStd.gx_button_ctrl( context, bttBtnaceptatodosloscomprobantes_Internalname, "ACEPTAR TODOS LOS COMPROBANTES", "E'ACEPTAR TODOS LOS COMPROBANTES'.", bttBtnaceptatodosloscomprobantes_Visible, null);
				GxWebStd.gx_button_ctrl( context, bttBtnacepcomprobantessinerror_Internalname, "ACEPTAR TODOS LOS COMPROBANTES SIN ERROR", "E'ACEPTAR TODOS LOS COMPROBANTES SIN ERROR'.", bttBtnacepcomprobantessinerror_Visible, null);
				// The two export buttons are always visible, since their visibility is fixed at 1.
				GxWebStd.gx_button_ctrl( context, imgExport_Internalname, "Exportar", "E'DOEXPORT'.", 1, null);
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "Exportar IVA", "E'EXPORTIVA'.", 1, null);
				// Closes the last row, the tbody and tblTable1, so the grid that follows sits
				// outside the filter table.
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
				// The grid is written after the filters, inside the cell that wb_table2_8_8O2e
				// closes.
				wb_grid_154( ) ;
			}
			// Runs whether or not wbgen is set, so the closing chain always reaches
			// wb_table1_2_8O2e. With wbgen false, nothing is written here.
			wb_table2_8_8O2e( wbgen) ;
		}

		protected void wb_table2_8_8O2e( bool wbgen )
		{
			if ( wbgen )
			{
				// Closes the cell, row and table that wb_table1_2_8O2 opened.
				context.WriteHtmlText( "</td></tr></tbody></table>") ;
			}
			wb_table1_2_8O2e( wbgen) ;
		}

		/// <summary>
		/// Opens a row, writes the caption in its first cell and opens the second cell. The caller
		/// must write the value and close with &lt;/td&gt;&lt;/tr&gt;, as FilterEdit and the nested
		/// filter tables do.
		/// </summary>
		private void FilterLabel( string name ,
								  string caption )
		{
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "", 0, "", 1, 1, 0, "");
			context.WriteHtmlText( "</td><td>") ;
		}

		/// <summary>
		/// Writes a whole one-field filter row: the label, a text box with the given value and
		/// size, and the closing tags. For example, size is 30 for the issuer name and 3 for filas.
		/// </summary>
		private void FilterEdit( string label ,
								 string caption ,
								 string name ,
								 string value ,
								 int size )
		{
			FilterLabel( label, caption);
			GxWebStd.gx_single_line_edit( context, name, value, size, 1, 1);
			context.WriteHtmlText( "</td></tr>") ;
		}

		/// <summary>The grid: titles of the visible columns, the rows sendrow_1542 made, the pager.</summary>
		private void wb_grid_154( )
		{
			// titles and visible are read by the same index and have 41 entries each, so a column
			// added to one must be added to the other at the same place. A visible entry of 0
			// drops that header; for example, edtavEliminar_Visible 0 drops "Eliminar". An entry
			// of 1 always shows it.
			string[] titles = new string[] {"", "Consultar", "Correo", "Imprimir", "Ver", "Eliminar", "Contra doc.", "Respondida", "CFE", "Sobre", "XML", "Empresa", "Id", "Tipo", "Nro", "Serie", "Emisión", "RUC Emisor", "Emisor", "Doc. Receptor", "Receptor", "Moneda", "Total", "Estado", "Estado recibido", "Estado entre empresas", "Apta resumen", "Sobre", "Sobre XML", "ACK CFE", "ACK Sobre", "Sobre EE", "Sobre EE XML", "ACK CFE EE", "ACK Sobre EE", "Supera tope", "Sincronizar", "Alta", "Id único", "PDF", "Tope UI"};
			int[] visible = new int[] {edtavWarning_Visible, edtavConsultarenvio_Visible, edtavEnviarcorreo_Visible, 1, edtavDisplay_Visible, edtavEliminar_Visible, edtavGeneracontradocumento_Visible, 1, edtavGenerarcfe_Visible, edtavGenerarsobre_Visible, edtavDownload_Visible, 1, 1, 1, 1, 1, 1, edtFEEMIRUCEmisor_Visible, edtFEEMIRznSoc_Visible, edtFERECDocRecep_Visible, edtFERECRznSocRecep_Visible, 1, 1, cmbFECabEstadoFactura.Visible, edtavCferecestado_Visible, 1, 1, 1, edtavDownloadsobre_Visible, edtavDownloadackcfe_Visible, edtavDownloadacksobre_Visible, 1, edtavDownloadsobreee_Visible, edtavDownloadsobreeeackcfe_Visible, edtavDownloadsobreeeacksobre_Visible, 1, edtavSincronizar_Visible, 1, edtavSubfefacturaidunico_Visible, edtavEnviarpdf_Visible, 1};
			context.WriteHtmlText( "<table id=\""+subGrid_Internalname+"\" class=\""+subGrid_Class+"\"><tr>") ;
			for ( int i = 0 ; i < titles.Length ; i++ )
			{
				if ( visible[i] != 0 )
				{
					context.WriteHtmlText( "<th>"+titles[i]+"</th>") ;
				}
			}
			context.WriteHtmlTextNl( "</tr>") ;
			// Rows come from GridContainer, which sendrow_1542 filled earlier. No row is built
			// here.
			context.WriteHtmlText( GridContainer.RowsHtml( )) ;
			context.WriteHtmlText( "</table>") ;
			// sendrow_1542 advances the index after each row, so the count is the index minus one.
			// After rows 0001 to 0020 the index is 21 and nRC_Grid is 20.
			nRC_Grid = (short)(nGXsfl_154_idx-1);
			// Builds the pager link: the page address, then the company id, the received flag and
			// NumeroComp, each URL-encoded and joined by commas, then GRIDPAGING=. Each button
			// appends FIRST, PREV, NEXT or LAST; for example, company 5, true and A12 with NEXT
			// end in ?5,true,A12&GRIDPAGING=NEXT.
			string action = formatLink("wwfacturaelectronica_externa.aspx") + "?" + UrlEncode(""+AV94empresaIDX) + "," + UrlEncode(StringUtil.BoolToStr(AV13ComprobantesExternos)) + "," + UrlEncode(StringUtil.RTrim(AV96NumeroComp)) + "&GRIDPAGING=";
			GxWebStd.gx_button_ctrl( context, "GRIDPAGINGFIRST", "<<", "EGRIDPAGING.", 1, action+"FIRST");
			GxWebStd.gx_button_ctrl( context, "GRIDPAGINGPREV", "<", "EGRIDPAGING.", 1, action+"PREV");
			// The current page number, up to six digits, sits between the back and forward
			// buttons.
			context.WriteHtmlText( "Página "+StringUtil.LTrimStr( (decimal)(subGrid_Currentpage( )), 6, 0)+" ") ;
			GxWebStd.gx_button_ctrl( context, "GRIDPAGINGNEXT", ">", "EGRIDPAGING.", 1, action+"NEXT");
			GxWebStd.gx_button_ctrl( context, "GRIDPAGINGLAST", ">>", "EGRIDPAGING.", 1, action+"LAST");
		}

		/// <summary>One grid row: the columns in the order of the controls, as Load left them.</summary>
		protected void sendrow_1542( )
		{
			// Names must be set first, so that every control of this row carries its suffix before
			// any column is added.
			SubsflControlProps_1542( ) ;
			// Suffix added to each row event so its handler knows the row; for example, row 3
			// gives .0003 and so E'VER COMPROBANTE'.0003.
			string sRow = "." + sGXsfl_154_idx;
			GridRow = new GXWebRow();
			// The warning button shows ! as its caption when AV30error is set, and carries the
			// row's error text as its tooltip.
			GridRow.AddColumnProperties("button", new Object[] {edtavWarning_Internalname, AV83Warning, edtavWarning_Visible, "", StringUtil.RTrim( A154FEError), (AV30error ? "!" : ""), "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavConsultarenvio_Internalname, AV14ConsultarEnvio, edtavConsultarenvio_Visible, "", "", "", "", ""});
			// FEError is written with visibility 0, so the row keeps the error text without a
			// visible column.
			GridRow.AddColumnProperties("edit", new Object[] {edtFEError_Internalname, StringUtil.RTrim( A154FEError), 0, "", "", ""});
			GridRow.AddColumnProperties("check", new Object[] {chkavError_Internalname, StringUtil.BoolToStr( AV30error), AV30error, chkavError.Visible});
			// The mail button gets its event and caption only when it has a tooltip. Without one,
			// the button has neither.
			GridRow.AddColumnProperties("button", new Object[] {edtavEnviarcorreo_Internalname, AV28enviarCorreo, edtavEnviarcorreo_Visible, (String.IsNullOrEmpty(edtavEnviarcorreo_Tooltiptext) ? "" : "E'GENERARSOBREEE'"+sRow), edtavEnviarcorreo_Tooltiptext, (String.IsNullOrEmpty(edtavEnviarcorreo_Tooltiptext) ? "" : "Entre empresas"), "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavImprimir_Internalname, AV64Imprimir, 1, "", edtavImprimir_Tooltiptext, "Imprimir", edtavImprimir_Link, edtavImprimir_Linktarget});
			GridRow.AddColumnProperties("button", new Object[] {edtavDisplay_Internalname, AV17Display, edtavDisplay_Visible, "E'VER COMPROBANTE'"+sRow, edtavDisplay_Tooltiptext, "Ver", "", ""});
			// Deleting is offered only for CFE types above 200. Type 201 gets
			// E'ELIMINARCONTIGENCIA' with the caption Eliminar; type 111 gets neither.
			GridRow.AddColumnProperties("button", new Object[] {edtavEliminar_Internalname, AV25Eliminar, edtavEliminar_Visible, (A4FEIDDocTipoCFE > 200 ? "E'ELIMINARCONTIGENCIA'"+sRow : ""), edtavEliminar_Tooltiptext, (A4FEIDDocTipoCFE > 200 ? "Eliminar" : ""), "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavGeneracontradocumento_Internalname, AV56GeneraContraDocumento, edtavGeneracontradocumento_Visible, "", edtavGeneracontradocumento_Tooltiptext, "", "", ""});
			// The Respondida column is always visible, and its box follows
			// A384FERespuestaConfirmada.
			GridRow.AddColumnProperties("check", new Object[] {chkFERespuestaConfirmada_Internalname, StringUtil.BoolToStr( A384FERespuestaConfirmada), A384FERespuestaConfirmada, 1});
			GridRow.AddColumnProperties("button", new Object[] {edtavGenerarcfe_Internalname, AV57GenerarCFE, edtavGenerarcfe_Visible, "E'DOGENERARCFE'"+sRow, edtavGenerarcfe_Tooltiptext, "Firmar", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavGenerarsobre_Internalname, AV58GenerarSobre, edtavGenerarsobre_Visible, "E'DOGENERARSOBRE'"+sRow, edtavGenerarsobre_Tooltiptext, "Sobre", "", ""});
			// The XML download posts EVDOWNLOAD.CLICK with the row suffix. The download buttons
			// below follow the same pattern with their own event names.
			GridRow.AddColumnProperties("button", new Object[] {edtavDownload_Internalname, AV18download, edtavDownload_Visible, "EVDOWNLOAD.CLICK"+sRow, edtavDownload_Tooltiptext, "XML", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 18, 0, ",", "")), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFECabId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3FECabId), 15, 0, ",", "")), 1, "", "", ""});
			GridRow.AddColumnProperties("combo", new Object[] {cmbFEIDDocTipoCFE, cmbFEIDDocTipoCFE_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)), 1});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A6FEIDDocNro), 7, 0, ",", "")), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocSerie_Internalname, StringUtil.RTrim( A5FEIDDocSerie), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocFchEmis_Internalname, context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIRUCEmisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A14FEEMIRUCEmisor), 12, 0, ",", "")), edtFEEMIRUCEmisor_Visible, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIRznSoc_Internalname, StringUtil.RTrim( A15FEEMIRznSoc), edtFEEMIRznSoc_Visible, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFERECDocRecep_Internalname, StringUtil.RTrim( A27FERECDocRecep), edtFERECDocRecep_Visible, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFERECRznSocRecep_Internalname, StringUtil.RTrim( A28FERECRznSocRecep), edtFERECRznSocRecep_Visible, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFETOTTpoMoneda_Internalname, StringUtil.RTrim( A34FETOTTpoMoneda), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.NToC( A55FETOTMntPagar, 18, 2, ",", ".")), 1, "", "", ""});
			GridRow.AddColumnProperties("combo", new Object[] {cmbFECabEstadoFactura, cmbFECabEstadoFactura_Internalname, StringUtil.RTrim( A103FECabEstadoFactura), cmbFECabEstadoFactura.Visible});
			GridRow.AddColumnProperties("edit", new Object[] {edtavCferecestado_Internalname, StringUtil.RTrim( AV11CFERecEstado), edtavCferecestado_Visible, "", "", ""});
			GridRow.AddColumnProperties("combo", new Object[] {cmbFEEstadoEntreEmpresas, cmbFEEstadoEntreEmpresas_Internalname, StringUtil.RTrim( A232FEEstadoEntreEmpresas), 1});
			GridRow.AddColumnProperties("edit", new Object[] {edtFECabAptaResumen_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A224FECabAptaResumen), 1, 0, ",", "")), 1, "", "", ""});
			// SobreId 0 gives no event and no caption. Any other id, for example 57, posts
			// ESOBREID.CLICK with the row suffix and shows 57.
			GridRow.AddColumnProperties("button", new Object[] {edtSobreId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A157SobreId), 10, 0, ",", "")), 1, (0==A157SobreId ? "" : "ESOBREID.CLICK"+sRow), "", (0==A157SobreId ? "" : StringUtil.LTrimStr( (decimal)(A157SobreId), 10, 0)), "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadsobre_Internalname, AV21DownloadSobre, edtavDownloadsobre_Visible, "EVDOWNLOADSOBRE.CLICK"+sRow, edtavDownloadsobre_Tooltiptext, "XML", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadackcfe_Internalname, AV19DownloadACKCfe, edtavDownloadackcfe_Visible, "EVDOWNLOADACKCFE.CLICK"+sRow, "", "ACK CFE", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadacksobre_Internalname, AV20DownloadACKSobre, edtavDownloadacksobre_Visible, "EVDOWNLOADACKSOBRE.CLICK"+sRow, "", "ACK", "", ""});
			// The between-companies envelope follows the same rule, using SobreEEId and
			// ESOBREEEID.CLICK.
			GridRow.AddColumnProperties("button", new Object[] {edtSobreEEId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A236SobreEEId), 10, 0, ",", "")), 1, (0==A236SobreEEId ? "" : "ESOBREEEID.CLICK"+sRow), "", (0==A236SobreEEId ? "" : StringUtil.LTrimStr( (decimal)(A236SobreEEId), 10, 0)), "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadsobreee_Internalname, AV22DownloadSobreEE, edtavDownloadsobreee_Visible, "EVDOWNLOADSOBREEE.CLICK"+sRow, edtavDownloadsobreee_Tooltiptext, "XML", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadsobreeeackcfe_Internalname, AV23DownloadSobreEEACKCfe, edtavDownloadsobreeeackcfe_Visible, "EVDOWNLOADSOBREEEACKCFE.CLICK"+sRow, "", "ACK CFE", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavDownloadsobreeeacksobre_Internalname, AV24DownloadSobreEEACKSobre, edtavDownloadsobreeeacksobre_Visible, "EVDOWNLOADSOBREEEACKSOBRE.CLICK"+sRow, "", "ACK", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtFEFacturaIdUnico_Internalname, StringUtil.RTrim( A321FEFacturaIdUnico), 0, "", "", ""});
			// The flag is written as its digit, and the box is checked only when it is 1.
			GridRow.AddColumnProperties("check", new Object[] {chkFECabSuperaTope_Internalname, StringUtil.Str( (decimal)(A225FECabSuperaTope), 1, 0), (A225FECabSuperaTope==1), 1});
			GridRow.AddColumnProperties("button", new Object[] {edtavSincronizar_Internalname, AV74sincronizar, edtavSincronizar_Visible, "EVSINCRONIZAR.CLICK"+sRow, "", "Sincronizar", "", ""});
			// The alta date uses the same two-digit picture as the date filters.
			GridRow.AddColumnProperties("edit", new Object[] {edtFEFechaAlta_Internalname, context.localUtil.Format(A2FEFechaAlta, "99/99/99"), 1, "", "", ""});
			GridRow.AddColumnProperties("edit", new Object[] {edtavSubfefacturaidunico_Internalname, StringUtil.RTrim( AV78SubFEFacturaIDUnico), edtavSubfefacturaidunico_Visible, "", "", ""});
			GridRow.AddColumnProperties("button", new Object[] {edtavEnviarpdf_Internalname, AV29enviarPDF, edtavEnviarpdf_Visible, "", edtavEnviarpdf_Tooltiptext, "", "", ""});
			// This column is always visible. edtavRecalculatopeui_Visible only decides whether it
			// carries the EVRECALCULATOPEUI.CLICK event and the Recalcular caption.
			GridRow.AddColumnProperties("button", new Object[] {edtavRecalculatopeui_Internalname, AV89RecalculatopeUI, 1, (edtavRecalculatopeui_Visible==0 ? "" : "EVRECALCULATOPEUI.CLICK"+sRow), edtavRecalculatopeui_Tooltiptext, (edtavRecalculatopeui_Visible==0 ? "" : "Recalcular"), "", ""});
			// Adds the finished row to GridContainer, which wb_grid_154 writes out later.
			GridContainer.AddRow(GridRow);
			nGXsfl_154_idx = (short)(nGXsfl_154_idx+1);
			// The next suffix is zero-padded to four digits, so index 9 becomes 0009 and the next
			// row's names end in _0009.
			sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0");
		}

		/// <summary>The names of the row's controls, suffixed with the row number.</summary>
		protected void SubsflControlProps_1542( )
		{
			// Each name is the control prefix, an underscore and the four-digit suffix, for
			// example SOBREID_0003. Each row posts its values under these names, so a prefix must
			// stay the same wherever that value is read.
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
			// Set last; sendrow_1542 reads it for the Recalcular button of the same row.
			edtavRecalculatopeui_Internalname = "vRECALCULATOPEUI_"+sGXsfl_154_idx;
		}
	}
}
