/*
 * Sets up the client-side names and starting display state of a filterable grid page over
 * electronic invoice records, and releases output, cursors and connections when the request ends.
 * init_default_properties gives each filter label, filter input, table, button, image, the form
 * and the grid an uppercase identifier. initialize_properties runs that mapping first and then
 * fills in default click scripts, enabled and visible flags, tooltips, captions and grid styling
 * on the same instance fields. Other members of this partial handler read these fields after
 * initialization, and cleanup closes everything in a fixed order.
 */
using GeneXus.Http;

namespace GeneXus.Programs
{
    public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each assignment stores the identifier for one control. Filter input variables carry a
        /// leading "v" (for example "vFEIDDOCNRO" for edtavFeiddocnro), while labels, tables,
        /// buttons and images use their bare uppercase name, so editing a string here renames that
        /// control everywhere it is looked up by this field.
        /// </summary>
        protected void init_default_properties( )
        {
            lblTitletext_Internalname = "TITLETEXT";
            lblFiltertextfeiddoctipocfe_Internalname = "FILTERTEXTFEIDDOCTIPOCFE";
            cmbavFeiddoctipocfe_Internalname = "vFEIDDOCTIPOCFE";
            lblFiltertextfeiddocnro_Internalname = "FILTERTEXTFEIDDOCNRO";
            edtavFeiddocnro_Internalname = "vFEIDDOCNRO";
            lblFiltertextfeiddocserie_Internalname = "FILTERTEXTFEIDDOCSERIE";
            edtavFeiddocserie_Internalname = "vFEIDDOCSERIE";
            // The table identifiers TABLE2 to TABLE5 are assigned among the filter controls, and
            // TABLE1 and TABLE come after the action buttons.
            tblTable2_Internalname = "TABLE2";
            lblFiltertextfeiddoctipocfe2_Internalname = "FILTERTEXTFEIDDOCTIPOCFE2";
            edtavFefechaaltaini_Internalname = "vFEFECHAALTAINI";
            edtavFefechaaltafin_Internalname = "vFEFECHAALTAFIN";
            tblTable3_Internalname = "TABLE3";
            lblFiltertextfeiddocnro2_Internalname = "FILTERTEXTFEIDDOCNRO2";
            cmbavComprobantesexternos_Internalname = "vCOMPROBANTESEXTERNOS";
            lblTextyarespondida_Internalname = "TEXTYARESPONDIDA";
            cmbavFerespuestaconfirmada_Internalname = "vFERESPUESTACONFIRMADA";
            tblTable4_Internalname = "TABLE4";
            lblFiltertextfeiddoctipocfe9_Internalname = "FILTERTEXTFEIDDOCTIPOCFE9";
            edtavFefecharesumenini_Internalname = "vFEFECHARESUMENINI";
            edtavFefecharesumenfin_Internalname = "vFEFECHARESUMENFIN";
            tblTable5_Internalname = "TABLE5";
            lblFiltertextfeiddoctipocfe6_Internalname = "FILTERTEXTFEIDDOCTIPOCFE6";
            edtavFeemirznsoc_Internalname = "vFEEMIRZNSOC";
            lblFiltertextfeiddoctipocfe7_Internalname = "FILTERTEXTFEIDDOCTIPOCFE7";
            edtavFerecdocrecep_Internalname = "vFERECDOCRECEP";
            lblFiltertextfeiddoctipocfe3_Internalname = "FILTERTEXTFEIDDOCTIPOCFE3";
            edtavFerecrznsocrecep_Internalname = "vFERECRZNSOCRECEP";
            lblFiltertextfeiddoctipocfe4_Internalname = "FILTERTEXTFEIDDOCTIPOCFE4";
            dynavSucursalcoddgisuc_Internalname = "vSUCURSALCODDGISUC";
            lblFiltertextfeiddoctipocfe5_Internalname = "FILTERTEXTFEIDDOCTIPOCFE5";
            edtavFefacturaidunico_Internalname = "vFEFACTURAIDUNICO";
            lblFiltertextfeiddoctipocfe8_Internalname = "FILTERTEXTFEIDDOCTIPOCFE8";
            edtavFeadenda_Internalname = "vFEADENDA";
            lblFiltertextfecabestadofactura4_Internalname = "FILTERTEXTFECABESTADOFACTURA4";
            cmbavFecabestadofactura_Internalname = "vFECABESTADOFACTURA";
            chkavSoloconerror_Internalname = "vSOLOCONERROR";
            imgImage1_Internalname = "IMAGE1";
            lblFiltertextfecabestadofactura2_Internalname = "FILTERTEXTFECABESTADOFACTURA2";
            cmbavFeestadoentreempresas_Internalname = "vFEESTADOENTREEMPRESAS";
            lblFiltertextfecabestadofactura5_Internalname = "FILTERTEXTFECABESTADOFACTURA5";
            edtavFecabidfiltro_Internalname = "vFECABIDFILTRO";
            lblFiltertextfecabestadofactura3_Internalname = "FILTERTEXTFECABESTADOFACTURA3";
            edtavFilas_Internalname = "vFILAS";
            bttBtngenerarsobres_Internalname = "BTNGENERARSOBRES";
            bttBtnconsultarcomprobante_Internalname = "BTNCONSULTARCOMPROBANTE";
            bttBtnfirmarcomprobante_Internalname = "BTNFIRMARCOMPROBANTE";
            bttBtnaceptatodosloscomprobantes_Internalname = "BTNACEPTATODOSLOSCOMPROBANTES";
            bttBtnacepcomprobantessinerror_Internalname = "BTNACEPCOMPROBANTESSINERROR";
            imgExport_Internalname = "EXPORT";
            bttButton2_Internalname = "BUTTON2";
            tblTable1_Internalname = "TABLE1";
            tblTable_Internalname = "TABLE";
            // Form is an object rather than a string field, so its identifier goes through its
            // Internalname member instead of a separate field.
            Form.Internalname = "FORM";
            subGrid_Internalname = "GRID";
        }

        /// <summary>
        /// Because init_default_properties is called before anything else, every control already
        /// has its identifier when the defaults below are applied.
        /// </summary>
        protected void initialize_properties( )
        {
            init_default_properties( );
            // Grid cell and filter editors start with an empty Jsonclick script. Most action
            // columns also get Enabled 1 here; where a column also receives Visible, that value is
            // -1.
            edtavRecalculatopeui_Jsonclick = "";
            edtavRecalculatopeui_Enabled = 1;
            edtavEnviarpdf_Jsonclick = "";
            edtavEnviarpdf_Visible = -1;
            edtavEnviarpdf_Enabled = 1;
            edtavSubfefacturaidunico_Jsonclick = "";
            edtavSubfefacturaidunico_Visible = -1;
            edtFEFechaAlta_Jsonclick = "";
            edtavSincronizar_Jsonclick = "";
            edtavSincronizar_Enabled = 1;
            edtFEFacturaIdUnico_Jsonclick = "";
            edtavDownloadsobreeeacksobre_Jsonclick = "";
            edtavDownloadsobreeeacksobre_Visible = -1;
            edtavDownloadsobreeeacksobre_Enabled = 1;
            edtavDownloadsobreeeackcfe_Jsonclick = "";
            edtavDownloadsobreeeackcfe_Visible = -1;
            edtavDownloadsobreeeackcfe_Enabled = 1;
            edtavDownloadsobreee_Jsonclick = "";
            edtavDownloadsobreee_Visible = -1;
            edtavDownloadsobreee_Enabled = 1;
            edtSobreEEId_Jsonclick = "";
            edtavDownloadacksobre_Jsonclick = "";
            edtavDownloadacksobre_Visible = -1;
            edtavDownloadacksobre_Enabled = 1;
            edtavDownloadackcfe_Jsonclick = "";
            edtavDownloadackcfe_Visible = -1;
            edtavDownloadackcfe_Enabled = 1;
            edtavDownloadsobre_Jsonclick = "";
            edtavDownloadsobre_Visible = -1;
            edtavDownloadsobre_Enabled = 1;
            edtSobreId_Jsonclick = "";
            edtFECabAptaResumen_Jsonclick = "";
            cmbFEEstadoEntreEmpresas_Jsonclick = "";
            edtavCferecestado_Jsonclick = "";
            cmbFECabEstadoFactura_Jsonclick = "";
            edtFETOTMntPagar_Jsonclick = "";
            edtFETOTTpoMoneda_Jsonclick = "";
            edtFERECRznSocRecep_Jsonclick = "";
            edtFERECDocRecep_Jsonclick = "";
            edtFEEMIRznSoc_Jsonclick = "";
            edtFEEMIRUCEmisor_Jsonclick = "";
            edtFEIDDocFchEmis_Jsonclick = "";
            edtFEIDDocSerie_Jsonclick = "";
            edtFEIDDocNro_Jsonclick = "";
            cmbFEIDDocTipoCFE_Jsonclick = "";
            edtFECabId_Jsonclick = "";
            edtEmpresaId_Jsonclick = "";
            edtavDownload_Jsonclick = "";
            edtavDownload_Visible = -1;
            edtavDownload_Enabled = 1;
            edtavGenerarsobre_Jsonclick = "";
            edtavGenerarcfe_Jsonclick = "";
            edtavGeneracontradocumento_Jsonclick = "";
            edtavEliminar_Jsonclick = "";
            edtavEliminar_Visible = -1;
            edtavEliminar_Enabled = 1;
            edtavDisplay_Jsonclick = "";
            edtavDisplay_Visible = -1;
            edtavDisplay_Enabled = 1;
            edtavEnviarcorreo_Jsonclick = "";
            edtavEnviarcorreo_Enabled = 1;
            // The error checkbox is configured through properties on the control object. It gets
            // Visible 0 here, while its Enabled value of 1 is set further down.
            chkavError.Visible = 0;
            edtFEError_Jsonclick = "";
            edtavConsultarenvio_Jsonclick = "";
            edtavConsultarenvio_Enabled = 1;
            edtavWarning_Jsonclick = "";
            edtavWarning_Visible = -1;
            edtavWarning_Enabled = 1;
            edtavFeiddocserie_Jsonclick = "";
            edtavFeiddocnro_Jsonclick = "";
            edtavFefechaaltafin_Jsonclick = "";
            edtavFefechaaltaini_Jsonclick = "";
            cmbavFerespuestaconfirmada_Jsonclick = "";
            // Labels and the five action buttons start with Visible 1, a different value from the
            // -1 given to grid columns.
            lblTextyarespondida_Visible = 1;
            cmbavComprobantesexternos_Jsonclick = "";
            // The external-vouchers filter combo is the only filter whose Enabled value is set in
            // this method, and it is set to 0.
            cmbavComprobantesexternos.Enabled = 0;
            edtavFefecharesumenfin_Jsonclick = "";
            edtavFefecharesumenini_Jsonclick = "";
            bttBtnacepcomprobantessinerror_Visible = 1;
            bttBtnaceptatodosloscomprobantes_Visible = 1;
            bttBtnfirmarcomprobante_Visible = 1;
            bttBtnconsultarcomprobante_Visible = 1;
            bttBtngenerarsobres_Visible = 1;
            edtavFilas_Jsonclick = "";
            edtavFecabidfiltro_Jsonclick = "";
            cmbavFeestadoentreempresas_Jsonclick = "";
            cmbavFecabestadofactura_Jsonclick = "";
            edtavFeadenda_Jsonclick = "";
            edtavFefacturaidunico_Jsonclick = "";
            dynavSucursalcoddgisuc_Jsonclick = "";
            edtavFerecrznsocrecep_Jsonclick = "";
            edtavFerecdocrecep_Jsonclick = "";
            edtavFeemirznsoc_Jsonclick = "";
            cmbavFeiddoctipocfe_Jsonclick = "";
            // Grid behaviour flags for collapsing and selection both start at 0. Class, back
            // colour style and row count are assigned further down.
            subGrid_Allowcollapsing = 0;
            subGrid_Allowselection = 0;
            edtavRecalculatopeui_Tooltiptext = "";
            edtavEnviarpdf_Tooltiptext = "";
            edtavSubfefacturaidunico_Enabled = 1;
            edtavDownloadsobreee_Tooltiptext = "";
            edtavDownloadsobre_Tooltiptext = "";
            edtavCferecestado_Enabled = 1;
            // Only the download and display columns get non-empty tooltip text, "Descargar XML"
            // and "Visualizar". Every other tooltip assigned in this method is an empty string.
            edtavDownload_Tooltiptext = "Descargar XML";
            edtavGenerarsobre_Tooltiptext = "";
            edtavGenerarsobre_Enabled = 1;
            edtavGenerarcfe_Tooltiptext = "";
            edtavGenerarcfe_Enabled = 1;
            edtavGeneracontradocumento_Tooltiptext = "";
            edtavGeneracontradocumento_Enabled = 1;
            edtavEliminar_Tooltiptext = "";
            edtavDisplay_Tooltiptext = "Visualizar";
            edtavImprimir_Tooltiptext = "";
            // The print column's link and link target both start empty, so the column begins with
            // no link target until other code assigns one.
            edtavImprimir_Linktarget = "";
            edtavImprimir_Link = "";
            edtavEnviarcorreo_Tooltiptext = "";
            chkavError.Enabled = 1;
            // These Visible values for grid columns and the state combo repeat -1, the same value
            // used for the action columns above. Any code that compares against it must treat -1
            // consistently with the columns set earlier.
            edtavRecalculatopeui_Visible = -1;
            edtavSincronizar_Visible = -1;
            edtavCferecestado_Visible = -1;
            cmbFECabEstadoFactura.Visible = -1;
            edtFERECRznSocRecep_Visible = -1;
            edtFERECDocRecep_Visible = -1;
            edtFEEMIRznSoc_Visible = -1;
            edtFEEMIRUCEmisor_Visible = -1;
            edtavGenerarsobre_Visible = -1;
            edtavGenerarcfe_Visible = -1;
            edtavGeneracontradocumento_Visible = -1;
            edtavEnviarcorreo_Visible = -1;
            edtavConsultarenvio_Visible = -1;
            // The grid's CSS class is fixed to "Grid_WorkWith". Changing it affects every row of
            // the rendered grid.
            subGrid_Class = "Grid_WorkWith";
            subGrid_Backcolorstyle = 3;
            // The confirmed-response combo and its label ("TEXTYARESPONDIDA") both start with
            // Visible 1, so they appear together by default.
            cmbavFerespuestaconfirmada.Visible = 1;
            chkavSoloconerror.Caption = "";
            // The row count starts at 0 and is not changed anywhere in this method.
            subGrid_Rows = 0;
            // The form caption is set last among the layout defaults, after the grid, together
            // with the message list display mode.
            Form.Caption = "Work With Factura Electronica";
            context.GX_msglist.DisplayMode = 1;
        }

        /// <summary>
        /// Releases request resources in a fixed order. Buffered output is written first so nothing
        /// pending is lost. Open cursors are then closed, before any connection they use is shut.
        /// </summary>
        public void cleanup( )
        {
            flushBuffer();
            CloseOpenCursors();
            // The context's connections are closed only when IsMain is true. A handler running
            // with IsMain false flushes and closes its cursors but leaves the connections open.
            if ( IsMain )
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// cleanup calls this method between flushing the buffer and closing connections, so any
        /// cursor release added here runs at that point.
        /// </summary>
        protected void CloseOpenCursors()
        {
        }
    }
}
