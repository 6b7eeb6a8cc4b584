/*
 * Serves a web page that lists electronic invoices for one company, with a filter form and a paged
 * grid. A caller either calls execute with a company id, an external-receipts flag and a receipt
 * number, or the same three values arrive as URL parameters. INITWEB reads the request and routes
 * it: Ajax calls for a dynamic call, a branch-dropdown reload and a new grid row end there. Page
 * requests and Ajax events go on to the page cycle (PA8O2, then WS8O2, which runs START8O2 and
 * EVT8O2, then WE8O2). The render methods write the HTML head, open the form with a URL that
 * carries the three values again, and close it with hidden fields for the filters and the grid
 * state.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data;
namespace GeneXus.Programs {
   public partial class wwfacturaelectronica_externa : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the handler as the top-level page: it creates its own context, loads the data
      /// stores into it and takes both stores by name. It also sets IsMain and the default theme.
      /// </summary>
      public wwfacturaelectronica_externa( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Builds the handler inside a caller's context, with IsMain false. It loads no data stores
      /// and sets no theme here, so it uses what the caller's context already holds.
      /// </summary>
      public wwfacturaelectronica_externa( IGxContext context )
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
      /// Copies the three ref arguments into fields, runs the whole page cycle, then copies the
      /// fields back. The caller therefore sees any value that INITWEB or the events changed during
      /// the run.
      /// </summary>
      public void execute( ref long aP0_empresaIDX ,
                           ref bool aP1_ComprobantesExternos ,
                           ref string aP2_NumeroComp )
      {
         this.AV94empresaIDX = aP0_empresaIDX;
         this.AV13ComprobantesExternos = aP1_ComprobantesExternos;
         this.AV96NumeroComp = aP2_NumeroComp;
         executePrivate();
         aP0_empresaIDX=this.AV94empresaIDX;
         aP1_ComprobantesExternos=this.AV13ComprobantesExternos;
         aP2_NumeroComp=this.AV96NumeroComp;
      }

      private void executePrivate( )
      {
         // isStatic is cleared before webExecute so the run counts as a live request.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Makes the combo and checkbox wrappers used by the filter form and the grid. webExecute
      /// calls this only while initialized is 0, so they are made once per instance, before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavFeiddoctipocfe = new GXCombobox();
         cmbavComprobantesexternos = new GXCombobox();
         cmbavFerespuestaconfirmada = new GXCombobox();
         dynavSucursalcoddgisuc = new GXCombobox();
         cmbavFecabestadofactura = new GXCombobox();
         chkavSoloconerror = new GXCheckbox();
         cmbavFeestadoentreempresas = new GXCombobox();
         chkavError = new GXCheckbox();
         chkFERespuestaConfirmada = new GXCheckbox();
         cmbFEIDDocTipoCFE = new GXCombobox();
         cmbFECabEstadoFactura = new GXCombobox();
         cmbFEEstadoEntreEmpresas = new GXCombobox();
         chkFECabSuperaTope = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         context.SetDefaultTheme("Classic");
         initialize_properties( ) ;
         // URL parameters are parsed only when none have been supplied yet (nGotPars 0). A call
         // through execute already holds the values in fields.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false ;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is saved because the next line replaces it with its
            // decrypted form. The plain-request branch below restores the raw text.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A "dyncall" request is checked with IsValidAjaxCall and then handed to dyncall with
            // the next parameter. It never reaches the empresaIDX parsing below.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vSUCURSALCODDGISUC") == 0 )
            {
               // The serialized context arrives in the next parameter and is read into AV15Context
               // before the call is checked. The branch dropdown is then rebuilt from that
               // context.
               ajax_req_read_hidden_sdt(GetNextPar( ), AV15Context);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXDLVvSUCURSALCODDGISUC8O2( AV15Context) ;
               return  ;
            }
            else
            {
               // For an Ajax event, the parameter after the event marker becomes the first
               // parameter. It then falls through to the block below and is parsed as empresaIDX.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
                  {
                     // The new-row call sends its values in a fixed order: the row count, the row
                     // index as a number and as a string, then tooltip and icon values for each
                     // action column. Each GetNextPar takes the next value, so reading one out of
                     // order would shift every value after it.
                     nRC_Grid = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     nGXsfl_154_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     sGXsfl_154_idx = GetNextPar( );
                     edtavGeneracontradocumento_Tooltiptext = GetNextPar( );
                     AV56GeneraContraDocumento = GetNextPar( );
                     edtavGenerarsobre_Tooltiptext = GetNextPar( );
                     AV58GenerarSobre = GetNextPar( );
                     AV64Imprimir = GetNextPar( );
                     edtavGenerarcfe_Tooltiptext = GetNextPar( );
                     AV57GenerarCFE = GetNextPar( );
                     edtavDisplay_Tooltiptext = GetNextPar( );
                     AV17Display = GetNextPar( );
                     edtavDownload_Tooltiptext = GetNextPar( );
                     AV18download = GetNextPar( );
                     AV29enviarPDF = GetNextPar( );
                     edtavEnviarpdf_Tooltiptext = GetNextPar( );
                     AV74sincronizar = GetNextPar( );
                     edtavImprimir_Tooltiptext = GetNextPar( );
                     edtavDownloadsobreee_Tooltiptext = GetNextPar( );
                     AV22DownloadSobreEE = GetNextPar( );
                     edtavDownloadsobre_Tooltiptext = GetNextPar( );
                     AV21DownloadSobre = GetNextPar( );
                     AV24DownloadSobreEEACKSobre = GetNextPar( );
                     AV23DownloadSobreEEACKCfe = GetNextPar( );
                     AV20DownloadACKSobre = GetNextPar( );
                     AV19DownloadACKCfe = GetNextPar( );
                     setAjaxCallMode();
                     // The call is validated only after all of its parameters are read, and a
                     // failure sets GxWebError and skips building the row.
                     if ( ! IsValidAjaxCall( true) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxnrGrid_newrow( nRC_Grid, nGXsfl_154_idx, sGXsfl_154_idx, AV56GeneraContraDocumento, AV58GenerarSobre, AV64Imprimir, AV57GenerarCFE, AV17Display, AV18download, AV29enviarPDF, AV74sincronizar, AV22DownloadSobreEE, AV21DownloadSobre, AV24DownloadSobreEEACKSobre, AV23DownloadSobreEEACKCfe, AV20DownloadACKSobre, AV19DownloadACKCfe) ;
                     return  ;
                  }
                  else
                  {
                     // A plain request is checked with IsValidAjaxCall(false). The undecrypted
                     // first parameter is then put back, so empresaIDX is parsed from the text as
                     // it arrived.
                     if ( ! IsValidAjaxCall( false) )
                     {
                        GxWebError = 1;
                        return  ;
                     }
                     gxfirstwebparm = gxfirstwebparm_bkp;
                  }
               }
            }
            // entryPointCalled was cleared at the start of this block, so the URL values are
            // assigned here. Each value is also echoed into the Ajax response.
            if ( ! entryPointCalled )
            {
               // NumberUtil.Val with "." as the decimal separator, so "125" gives 125. The echo
               // trims Str(…, 18, 0) back to "125".
               AV94empresaIDX = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94empresaIDX", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94empresaIDX), 18, 0)));
               // When the first parameter is the text "viewer", the flag and the receipt number
               // are not read from the URL.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV13ComprobantesExternos = BooleanUtil.Val( GetNextPar( ));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ComprobantesExternos", StringUtil.BoolToStr( AV13ComprobantesExternos));
                  AV96NumeroComp = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96NumeroComp", AV96NumeroComp);
               }
            }
         }
      }

      public override void webExecute( )
      {
         // Setup runs once per instance, while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // A full page or an event post runs the page cycle. Dedicated Ajax calls already finished
         // inside INITWEB.
         if ( ! isAjaxCallMode( ) )
         {
            PA8O2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // The program name and today's date are set before WS8O2, so the events that run
               // inside it can use them.
               AV114Pgmname = "WWFacturaElectronica_Externa";
               Gx_date = DateTimeUtil.Today( context) ;
               context.Gx_err = 0 ;
               ((GXWebControl)(cmbavComprobantesexternos)).Enabled = 0;
               // The external-receipts combo is shown read-only, and its Enabled property is also
               // sent to the client.
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavComprobantesexternos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(((GXWebControl)(cmbavComprobantesexternos)).Enabled), 5, 0)));
               ((GXWebControl)(chkavError)).Enabled = 0;
               // The reception-status and unique-id columns of the grid are display only.
               edtavCferecestado_Enabled = 0;
               edtavSubfefacturaidunico_Enabled = 0;
               WS8O2( ) ;
               // WE8O2 runs only if processing the events did not switch the request into Ajax
               // mode.
               if ( ! isAjaxCallMode( ) )
               {
                  WE8O2( ) ;
               }
            }
            // For an Ajax request, an empty wjLoc sends the JSON response. Otherwise headers are
            // written, the client is redirected to wjLoc and the queued Ajax commands are
            // dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc);
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including the early returns in INITWEB, because those
         // return only from INITWEB.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Smart devices get a separate set of scripts. Each script name carries a query suffix
         // built from context.GetBuildNumber.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?2022691102067");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 80183));
         }
         // The calendar scripts are added in both cases, for the date filter fields.
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 80183));
         context.CloseHtmlHeader();
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with empresaIDX, the flag and the receipt number,
         // comma-separated and URL-encoded, in the same order INITWEB reads them. A postback
         // therefore restores all three; for example, company 5 with number A12 gives "?5,…,A12".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("wwfacturaelectronica_externa.aspx")+ "?" + UrlEncode(""+AV94empresaIDX) + "," + UrlEncode(StringUtil.BoolToStr(AV13ComprobantesExternos)) + "," + UrlEncode(StringUtil.RTrim(AV96NumeroComp))+"\">") ;
         // The event name, grid id and row id fields start empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void RenderHtmlCloseForm8O2( )
      {
         // The GXH_ fields write each filter variable in its display format. Numbers are trimmed
         // with NToC at fixed lengths (the document number uses 7 digits) and dates use the
         // "99/99/99" picture.
         GxWebStd.gx_hidden_field( context, "GXH_vFEIDDOCTIPOCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50FEIDDocTipoCFE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFEIDDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48FEIDDocNro), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFEIDDOCSERIE", StringUtil.RTrim( AV49FEIDDocSerie));
         GxWebStd.gx_hidden_field( context, "GXH_vFEFECHAALTAINI", context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vFEFECHAALTAFIN", context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vFERESPUESTACONFIRMADA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53FERespuestaConfirmada), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFEFECHARESUMENINI", context.localUtil.Format(AV47FEFechaResumenIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vFEFECHARESUMENFIN", context.localUtil.Format(AV46FEFechaResumenFin, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "GXH_vFEEMIRZNSOC", StringUtil.RTrim( AV41FEEmiRznSoc));
         GxWebStd.gx_hidden_field( context, "GXH_vFERECDOCRECEP", StringUtil.RTrim( AV51FERECDOCRECEP));
         GxWebStd.gx_hidden_field( context, "GXH_vFERECRZNSOCRECEP", StringUtil.RTrim( AV52FERecRznSocRecep));
         GxWebStd.gx_hidden_field( context, "GXH_vSUCURSALCODDGISUC", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79SucursalCodDgiSuc), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFEFACTURAIDUNICO", StringUtil.RTrim( AV43FEFacturaIDUnico));
         GxWebStd.gx_hidden_field( context, "GXH_vFEADENDA", StringUtil.RTrim( AV35FEAdenda));
         GxWebStd.gx_hidden_field( context, "GXH_vFECABESTADOFACTURA", StringUtil.RTrim( AV36FECabEstadoFactura));
         GxWebStd.gx_hidden_field( context, "GXH_vSOLOCONERROR", StringUtil.RTrim( AV77SoloConError));
         GxWebStd.gx_hidden_field( context, "GXH_vFEESTADOENTREEMPRESAS", StringUtil.RTrim( AV42FEEstadoEntreEmpresas));
         GxWebStd.gx_hidden_field( context, "GXH_vFECABIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38FECabIdFiltro), 15, 0, ",", "")));
         // nRC_Grid together with GRID_nFirstRecordOnPage and GRID_nEOF carry the grid's row count
         // and paging position into the next request.
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ",", "")));
         // The company ids and the receipt number go in hidden fields so they survive a postback.
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26empresaID), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vEMPRESAIDX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94empresaIDX), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNUMEROCOMP", StringUtil.RTrim( AV96NumeroComp));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV114Pgmname));
         // These attribute values come from the current record and are written in fixed formats.
         // The amounts use 18 digits with 2 decimals and the exchange rate uses 8 digits with 3
         // decimals.
         GxWebStd.gx_hidden_field( context, "CFERECESTADO", StringUtil.RTrim( A485CFERecEstado));
         GxWebStd.gx_hidden_field( context, "FEHASH", StringUtil.RTrim( A231FEHash));
         GxWebStd.gx_hidden_field( context, "SOBRECONSULTAFECHAHORA", context.localUtil.TToC( A199SobreConsultaFechaHora, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "FECOMPSOLUCIONADO", StringUtil.BoolToStr( A494FECompSolucionado));
         GxWebStd.gx_hidden_field( context, "FETOTTPOCAMBIO", StringUtil.LTrim( StringUtil.NToC( A35FETOTTpoCambio, 8, 3, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTNETOIVAOTRA", StringUtil.LTrim( StringUtil.NToC( A42FETOTMntNetoIVAOtra, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTNETOIVATASABASICA", StringUtil.LTrim( StringUtil.NToC( A41FETOTMntNetoIVATasaBasica, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTNETOIVATASAMIN", StringUtil.LTrim( StringUtil.NToC( A40FETOTMntNetoIvaTasaMin, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTIVAENSUSP", StringUtil.LTrim( StringUtil.NToC( A39FETOTMntIVaenSusp, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTIMPUESTOPERC", StringUtil.LTrim( StringUtil.NToC( A38FETOTMntImpuestoPerc, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTEXPOYASIM", StringUtil.LTrim( StringUtil.NToC( A37FETOTMntExpoyAsim, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "FETOTMNTNOGRV", StringUtil.LTrim( StringUtil.NToC( A36FETOTMntNoGrv, 18, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ",", "")));
         // The context structure is sent as an attribute on Ajax responses and as a hidden field
         // on full pages.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vCONTEXT", AV15Context);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vCONTEXT", AV15Context);
         }
         // GRID_Rows is written with "." as the separator, unlike the other numeric fields, which
         // use ",".
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are all written before
         // the form closes. The scripts are added after it.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      protected void WB8O0( )
      {
         // On Ajax requests output is turned off, so none of the page markup is sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only on the first pass, which writes the head and opens the form before
         // the main table. Later passes write only the table.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_8O2( true) ;
         }
         else
         {
            wb_table1_2_8O2( false) ;
         }
      }

      protected void wb_table1_2_8O2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         // Setting wbLoad keeps later WB8O0 calls from writing the head and form opening again.
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the render flags and meta items and clears the redirect target, the user-return and
      /// handled flags, then runs STRUP8O0. wjLoc starts empty, so webExecute redirects only when
      /// something in this request sets it.
      /// </summary>
      protected void START8O2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
         Form.Meta.addItem("description", "Work With Factura Electronica", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP8O0( ) ;
      }

      protected void WS8O2( )
      {
         // Start-up has to come first, so the events dispatched by EVT8O2 see the reset flags.
         START8O2( ) ;
         EVT8O2( ) ;
      }

      /// <summary>
      /// The grid row index is kept both as a short and as a four-character, zero-padded string
      /// ("0001" for row 1). The _fel_ pair holds a second index with the same format.
      /// </summary>
      private short nGXsfl_154_idx=1 ;
      private short nGXsfl_154_fel_idx=1 ;
      private string sGXsfl_154_idx="0001" ;
      private string sGXsfl_154_fel_idx="0001" ;
   }

}
