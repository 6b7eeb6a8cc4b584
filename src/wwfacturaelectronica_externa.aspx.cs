/*
 * Serves a web page that lists electronic invoice rows in a grid, together with a branch selector
 * filled from the database. GXDLVvSUCURSALCODDGISUC_data8O2 loads two parallel lists of branch
 * codes and names for the current company, with an "all" entry at the front. gxnrGrid_newrow
 * renders grid rows from a given index up to a row count. For each row it rebuilds the per-row
 * control names and then emits the grid container as JavaScript. Refresh simply hands off to
 * RF8O2.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills gxdynajaxctrlcodr with codes and gxdynajaxctrldescr with display names. An entry in
      /// one list belongs with the entry at the same position in the other, so both lists must
      /// always be added to together.
      /// </summary>
      protected void GXDLVvSUCURSALCODDGISUC_data8O2( SdtContext AV15Context )
      {
         // Both lists are emptied first, so repeated calls do not pile up entries from earlier
         // requests.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first pair is code "0" with the text "Todas". It comes before every database row,
         // so it always sits at index 0, even when the company has no branches.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("Todas");
         /* Using cursor H008O2 */
         pr_default.execute(0, new Object[] {AV15Context.gxTpr_Empresaid});
         // The loop keeps reading rows until the cursor status becomes 101. If no rows match, the
         // lists hold only the leading entry.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The code is formatted with length 4 and no decimals, and LTrim strips the leading
            // padding. For example, a branch code of 12 is stored as "12".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H008O2_A320SucursalCodDgiSuc[0]), 4, 0, ".", "")));
            // RTrim removes trailing blanks from the fixed-width name, so the displayed text has
            // no trailing spaces.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H008O2_A317SucursalNombre[0]));
            // The cursor advances to the next row here. Without this call the status would never
            // change and the loop would not end.
            pr_default.readNext(0);
         }
         // The cursor is closed once reading ends, so position 0 is free for the next execute
         // call.
         pr_default.close(0);
      }

      /// <summary>
      /// Renders rows starting at nGXsfl_154_idx while that index is no greater than nRC_Grid. It
      /// rebuilds the control-name fields for each row, then writes the grid's JavaScript to the
      /// response.
      /// </summary>
      protected void gxnrGrid_newrow( short nRC_Grid ,
                                      short nGXsfl_154_idx ,
                                      string sGXsfl_154_idx ,
                                      string AV56GeneraContraDocumento ,
                                      string AV58GenerarSobre ,
                                      string AV64Imprimir ,
                                      string AV57GenerarCFE ,
                                      string AV17Display ,
                                      string AV18download ,
                                      string AV29enviarPDF ,
                                      string AV74sincronizar ,
                                      string AV22DownloadSobreEE ,
                                      string AV21DownloadSobre ,
                                      string AV24DownloadSobreEEACKSobre ,
                                      string AV23DownloadSobreEEACKCfe ,
                                      string AV20DownloadACKSobre ,
                                      string AV19DownloadACKCfe )
      {
         // HTML headers are set once, before any row output.
         GxWebStd.set_html_headers( context, 0, "", "");
         // Each control name is a fixed prefix plus the row suffix. For example, a suffix of
         // "0007" gives "vWARNING_0007". This first block uses the suffix string exactly as the
         // caller passed it.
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
         // Each pass sends one row, moves the index forward and recomputes every name, so the
         // fields carry the next row's suffix when sendrow_1542 runs again.
         while ( nGXsfl_154_idx <= nRC_Grid )
         {
            sendrow_1542( ) ;
            // The index normally rises by one. When subGrid_Islastpage is 1 and the next index
            // would pass the records-per-page count, it goes back to 1 instead. For example, with
            // 10 records per page, index 10 is followed by 1.
            nGXsfl_154_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_154_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_154_idx+1));
            // The suffix is the index left-padded with zeros to four characters. For example,
            // index 3 becomes "0003".
            sGXsfl_154_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_154_idx), 4, 0), 4, "0");
            // These assignments repeat the block above the loop, now using the suffix that was
            // just recalculated.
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
         }
         // The grid container's JavaScript source is added to the response only after all rows
         // have been processed.
         context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
      }

      /// <summary>
      /// Refresh does no work of its own. It delegates entirely to RF8O2.
      /// </summary>
      protected void Refresh( )
      {
         RF8O2( ) ;
      }
   }
}
