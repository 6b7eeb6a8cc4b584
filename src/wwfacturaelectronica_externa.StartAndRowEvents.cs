/*
 * Event handlers for a grid page of electronic fiscal vouchers. E188O2 prepares the page: it sets
 * the company and role in the shared context, fills every icon variable, restores filters from the
 * web session or falls back to a date window of the last fifteen days, and shows or hides toolbar
 * buttons by role. E118O2 applies the page size and switches the grid between two column layouts
 * driven by AV13ComprobantesExternos. The remaining E handlers act on the current row's keys
 * (A1EmpresaId, A2FEFechaAlta, A3FECabId), and the state-changing ones run only when the context
 * role id is 1. S122 restores the saved grid state on GET requests.
 */
using GeneXus.Application;
using GeneXus.Http ;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
/// <summary>
/// Web Page Handler Class
/// </summary>
	public partial class wwfacturaelectronica_externa : GXHttpHandler, IRequiresSessionState
	   {
		/// <summary>
		/// Runs the setup steps in this order: context, icons, filters, paging, then the role-based
		/// toolbar. The order matters because later steps read values that earlier steps write,
		/// such as the context role and the restored filters.
		/// </summary>
		protected void E188O2( )
		{
			// The sign button starts hidden. The role check at the end of this handler decides
			// whether it is shown again.
			bttBtnfirmarcomprobante_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnfirmarcomprobante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnfirmarcomprobante_Visible), 5, 0)));
			// The company is written into the context before setcontext runs, so the stored
			// context carries it. AV26empresaID is later copied back from this context, so the two
			// always agree.
			AV15Context.gxTpr_Empresaid = AV94empresaIDX;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15Context", AV15Context);
			AV15Context.gxTpr_Rolid = 1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15Context", AV15Context);
			// setcontext must come after both the company and the role are assigned. Calling it
			// earlier would store the previous values.
			new setcontext(context ).execute(  AV15Context) ;
			// Each icon is set twice: the theme image path goes into the variable and its URL form
			// goes into the matching _GXI variable. If the image changes, both assignments must
			// change together.
			AV19DownloadACKCfe = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV99Downloadackcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			AV20DownloadACKSobre = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV100Downloadacksobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			AV23DownloadSobreEEACKCfe = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV101Downloadsobreeeackcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			AV24DownloadSobreEEACKSobre = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV102Downloadsobreeeacksobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			// GXt_int1 is a temporary for the out parameter. Its result ends up in AV95Numero.
			GXt_int1 = AV95Numero;
			new convertirdmahmsanumero(context ).execute(  out  GXt_int1) ;
			AV95Numero = GXt_int1;
			AV26empresaID = AV15Context.gxTpr_Empresaid;
			// Ten rows is the default page size. It is replaced by the FILAS session value when
			// filters are restored below.
			AV55filasX = 10;
			AV77SoloConError = "N";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77SoloConError", AV77SoloConError);
			AV21DownloadSobre = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV103Downloadsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			edtavDownloadsobre_Tooltiptext = "Descargar sobre original como fue a DGI";
			AV22DownloadSobreEE = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV104Downloadsobreee_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			edtavDownloadsobreee_Tooltiptext = "Descargar sobre original Entre Empresas";
			// A non-blank FECINI is the marker that filters were saved to this web session. If it
			// is empty or only spaces, the default date range branch runs instead.
			AV40FechaTxt = AV85WebSessionWWFacElec.Get("FECINI");
			if ( StringUtil.StrCmp(StringUtil.Trim( AV40FechaTxt), "") != 0 )
			{
				// Numeric session values are parsed with NumberUtil.Val using "." as the decimal
				// separator. Unlike the other filters, CompExt is not pushed to the client.
				AV12CompExt = (short)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("COMPEXT"), "."));
				AV45FEFechaAltaIni = context.localUtil.CToD( AV40FechaTxt, 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FEFechaAltaIni", context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"));
				AV44FEFechaAltaFin = context.localUtil.CToD( AV85WebSessionWWFacElec.Get("FECFIN"), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44FEFechaAltaFin", context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"));
				AV38FECabIdFiltro = (long)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("FECABID"), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FECabIdFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38FECabIdFiltro), 15, 0)));
				GXt_char2 = AV36FECabEstadoFactura;
				// Only the first two characters of ESTADO reach convcharadominiochar. For example,
				// a stored value beginning "FS" is passed as "FS".
				new convcharadominiochar(context ).execute(  StringUtil.Substring( AV85WebSessionWWFacElec.Get("ESTADO"), 1, 2), out  GXt_char2) ;
				AV36FECabEstadoFactura = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36FECabEstadoFactura", AV36FECabEstadoFactura);
				GXt_char2 = AV42FEEstadoEntreEmpresas;
				new convcharadominiochar(context ).execute(  StringUtil.Substring( AV85WebSessionWWFacElec.Get("ESTADOEE"), 1, 2), out  GXt_char2) ;
				AV42FEEstadoEntreEmpresas = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42FEEstadoEntreEmpresas", AV42FEEstadoEntreEmpresas);
				AV50FEIDDocTipoCFE = (short)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("TIPOCFE"), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
				AV48FEIDDocNro = (int)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("IDDOCNRO"), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48FEIDDocNro), 7, 0)));
				AV49FEIDDocSerie = AV85WebSessionWWFacElec.Get("IDDOCSERIE");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49FEIDDocSerie", AV49FEIDDocSerie);
				AV79SucursalCodDgiSuc = (short)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("CODSUCDGI"), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79SucursalCodDgiSuc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0)));
				AV53FERespuestaConfirmada = (short)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("RESPCONFIRMADA"), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53FERespuestaConfirmada", StringUtil.Str( (decimal)(AV53FERespuestaConfirmada), 1, 0));
				AV77SoloConError = AV85WebSessionWWFacElec.Get("SOLOCONERROR");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77SoloConError", AV77SoloConError);
				// The restored row count feeds both subGrid_Rows and AV54filas further down.
				AV55filasX = (short)(NumberUtil.Val( AV85WebSessionWWFacElec.Get("FILAS"), "."));
			}
			else
			{
				// Today's date is reset to midnight and then shifted by -1,296,000 seconds, which
				// is 15 days. For example, if today is the 20th, the start date becomes the 5th
				// and the end date stays the 20th.
				GXt_dtime3 = DateTimeUtil.ResetTime( Gx_date ) ;
				AV45FEFechaAltaIni = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime3, -1296000));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FEFechaAltaIni", context.localUtil.Format(AV45FEFechaAltaIni, "99/99/99"));
				AV44FEFechaAltaFin = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44FEFechaAltaFin", context.localUtil.Format(AV44FEFechaAltaFin, "99/99/99"));
			}
			edtavImprimir_Tooltiptext = "Imprimir";
			// The grid row count and AV54filas get the same value. E118O2 later copies AV54filas
			// back into subGrid_Rows, so a change the user makes to AV54filas takes effect there.
			subGrid_Rows = AV55filasX;
			AV54filas = AV55filasX;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54filas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54filas), 3, 0)));
			AV74sincronizar = context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( ));
			AV106Sincronizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( )));
			edtavEnviarpdf_Tooltiptext = "Enviar comprobante PDF por correo";
			AV29enviarPDF = context.GetImagePath( "6574a067-9d83-4984-bc8d-3ebf6f8ad198", "", context.GetTheme( ));
			AV107Enviarpdf_GXI = GXDbFile.PathToUrl( context.GetImagePath( "6574a067-9d83-4984-bc8d-3ebf6f8ad198", "", context.GetTheme( )));
			AV18download = context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( ));
			AV108Download_GXI = GXDbFile.PathToUrl( context.GetImagePath( "d2edc97d-28a1-42b1-bc49-da6d6495f3d7", "", context.GetTheme( )));
			edtavDownload_Tooltiptext = "Descargar XML del comprobante";
			AV17Display = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
			AV109Display_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )));
			edtavDisplay_Tooltiptext = "Visualizar";
			AV57GenerarCFE = context.GetImagePath( "83337a41-4b1c-40fe-aab3-8f288eed5bd9", "", context.GetTheme( ));
			AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "83337a41-4b1c-40fe-aab3-8f288eed5bd9", "", context.GetTheme( )));
			edtavGenerarcfe_Tooltiptext = "";
			AV64Imprimir = context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( ));
			AV111Imprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( )));
			edtavImprimir_Tooltiptext = "Imprimir Comprobante";
			AV58GenerarSobre = context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( ));
			AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( )));
			edtavGenerarsobre_Tooltiptext = "";
			// Setting the voucher type to 0 here overrides any TIPOCFE value restored from the web
			// session above. S122 can set it again from the saved grid state.
			AV50FEIDDocTipoCFE = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
			// The "0" entry gives the branch value 0, assigned just below, a matching option in
			// the dropdown.
			dynavSucursalcoddgisuc.addItem("0", "* Todas", 0);
			AV79SucursalCodDgiSuc = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79SucursalCodDgiSuc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV79SucursalCodDgiSuc), 4, 0)));
			Form.Caption = "Comprobante Fiscales";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
			AV56GeneraContraDocumento = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
			AV113Generacontradocumento_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )));
			edtavGeneracontradocumento_Tooltiptext = "Generar Contra Documento";
			// S112 runs before S122, so saved grid state is applied on top of the defaults set
			// above. Either subroutine can end this handler early through returnInSub, which would
			// also skip the toolbar visibility step.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			// Role id 1 gets all five toolbar buttons. Any other role has all five hidden.
			if ( AV15Context.gxTpr_Rolid == 1 )
			{
				bttBtngenerarsobres_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtngenerarsobres_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtngenerarsobres_Visible), 5, 0)));
				bttBtnconsultarcomprobante_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnconsultarcomprobante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnconsultarcomprobante_Visible), 5, 0)));
				bttBtnfirmarcomprobante_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnfirmarcomprobante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnfirmarcomprobante_Visible), 5, 0)));
				bttBtnaceptatodosloscomprobantes_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnaceptatodosloscomprobantes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnaceptatodosloscomprobantes_Visible), 5, 0)));
				bttBtnacepcomprobantessinerror_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnacepcomprobantessinerror_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnacepcomprobantessinerror_Visible), 5, 0)));
			}
			else
			{
				bttBtngenerarsobres_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtngenerarsobres_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtngenerarsobres_Visible), 5, 0)));
				bttBtnconsultarcomprobante_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnconsultarcomprobante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnconsultarcomprobante_Visible), 5, 0)));
				bttBtnfirmarcomprobante_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnfirmarcomprobante_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnfirmarcomprobante_Visible), 5, 0)));
				bttBtnaceptatodosloscomprobantes_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnaceptatodosloscomprobantes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnaceptatodosloscomprobantes_Visible), 5, 0)));
				bttBtnacepcomprobantessinerror_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnacepcomprobantessinerror_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnacepcomprobantessinerror_Visible), 5, 0)));
			}
		}

		/// <summary>
		/// The page size is taken from AV54filas before S132 and S142 run. The column layout is
		/// then chosen in two levels: first by AV13ComprobantesExternos, then by role.
		/// </summary>
		protected void E118O2( )
		{
			subGrid_Rows = AV54filas;
			S132 ();
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			// In this branch the per-row action columns and the invoice state combo are hidden
			// whatever the role. The emisor columns are shown and the receptor columns hidden.
			// Only the two accept buttons and the sync column depend on the role.
			if ( AV13ComprobantesExternos )
			{
				edtavEnviarcorreo_Visible = 0;
				edtavConsultarenvio_Visible = 0;
				edtavGenerarcfe_Visible = 0;
				edtavGenerarsobre_Visible = 0;
				edtavGeneracontradocumento_Visible = 0;
				cmbFECabEstadoFactura.Visible = 0;
				lblTextyarespondida_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextyarespondida_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextyarespondida_Visible), 5, 0)));
				cmbavFerespuestaconfirmada.Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFerespuestaconfirmada_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavFerespuestaconfirmada.Visible), 5, 0)));
				edtFEEMIRUCEmisor_Visible = 1;
				edtFEEMIRznSoc_Visible = 1;
				edtFERECDocRecep_Visible = 0;
				edtFERECRznSocRecep_Visible = 0;
				if ( AV15Context.gxTpr_Rolid == 1 )
				{
					bttBtnacepcomprobantessinerror_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnacepcomprobantessinerror_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnacepcomprobantessinerror_Visible), 5, 0)));
					bttBtnaceptatodosloscomprobantes_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnaceptatodosloscomprobantes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnaceptatodosloscomprobantes_Visible), 5, 0)));
					edtavSincronizar_Visible = 1;
				}
				else
				{
					bttBtnacepcomprobantessinerror_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnacepcomprobantessinerror_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnacepcomprobantessinerror_Visible), 5, 0)));
					bttBtnaceptatodosloscomprobantes_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnaceptatodosloscomprobantes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnaceptatodosloscomprobantes_Visible), 5, 0)));
					edtavSincronizar_Visible = 0;
				}
			}
			else
			{
				// In the other branch the layout is reversed: the receptor columns and the invoice
				// state combo are shown, and the response-confirmed label and combo are hidden.
				lblTextyarespondida_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextyarespondida_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextyarespondida_Visible), 5, 0)));
				cmbavFerespuestaconfirmada.Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFerespuestaconfirmada_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavFerespuestaconfirmada.Visible), 5, 0)));
				cmbFECabEstadoFactura.Visible = 1;
				edtFEEMIRUCEmisor_Visible = 0;
				edtFEEMIRznSoc_Visible = 0;
				edtFERECDocRecep_Visible = 1;
				edtFERECRznSocRecep_Visible = 1;
				// The accept buttons stay hidden in this layout whatever the role. Only the
				// per-row action columns follow the role check below.
				bttBtnacepcomprobantessinerror_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnacepcomprobantessinerror_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnacepcomprobantessinerror_Visible), 5, 0)));
				bttBtnaceptatodosloscomprobantes_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnaceptatodosloscomprobantes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnaceptatodosloscomprobantes_Visible), 5, 0)));
				if ( AV15Context.gxTpr_Rolid == 1 )
				{
					edtavEnviarcorreo_Visible = 1;
					edtavConsultarenvio_Visible = 1;
					edtavGenerarcfe_Visible = 1;
					edtavGenerarsobre_Visible = 1;
					edtavGeneracontradocumento_Visible = 1;
					edtavSincronizar_Visible = 1;
				}
				else
				{
					edtavEnviarcorreo_Visible = 0;
					edtavConsultarenvio_Visible = 0;
					edtavGenerarcfe_Visible = 0;
					edtavGenerarsobre_Visible = 0;
					edtavGeneracontradocumento_Visible = 0;
					edtavSincronizar_Visible = 0;
				}
			}
		}

		/// <summary>
		/// Opens a page for the current row. Which page depends on AV13ComprobantesExternos as it
		/// stands after S132 runs.
		/// </summary>
		protected void E198O2( )
		{
			/* 'E198O2' Routine */
			S132 ();
			if (returnInSub) return;
			if ( ! AV13ComprobantesExternos )
			{
				// Parameters are joined with commas and each one is URL-encoded. The date goes
				// through FormatDateParm and the hash is right-trimmed to remove trailing padding.
				// Only this target receives the hash.
				context.wjLoc = formatLink("consultacomprobantesession.aspx") + "?" + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId) + "," + UrlEncode(StringUtil.RTrim(A231FEHash));
				// Setting wjLocDisableFrm to 1 goes with the redirect stored in wjLoc.
				context.wjLocDisableFrm = 1;
			}
			else
			{
				context.wjLoc = formatLink("aceptarcomprobantew.aspx") + "?" + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId);
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Only role id 1 can process the row's voucher. Every other role gets a permission message
		/// and nothing is executed.
		/// </summary>
		protected void E208O2( )
		{
			if ( AV15Context.gxTpr_Rolid == 1 )
			{
				/* 'E208O2' Routine */
				new prcdebug(context ).execute(  "INVOCANDO FIRMADOR") ;
				// procesarcfe receives the row's three keys and returns a state in
				// AV67outFECabEstadoFactura.
				new procesarcfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  AV67outFECabEstadoFactura) ;
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

		/// <summary>
		/// Dispatches on the row's A103FECabEstadoFactura for role id 1. "FS" generates an envelope
		/// from the row keys, "PS" sends the row's envelope A157SobreId, and "CT" queries pending
		/// envelopes. Any other state does nothing and shows no message.
		/// </summary>
		protected void E218O2( )
		{
			if ( AV15Context.gxTpr_Rolid == 1 )
			{
				/* 'E218O2' Routine */
				if ( StringUtil.StrCmp(A103FECabEstadoFactura, "FS") == 0 )
				{
					new prcgenerarsobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  AV7sobreId) ;
					// The commit follows only the envelope generation, so the new envelope is
					// saved before the handler returns. The "PS" and "CT" branches commit nothing
					// here.
					context.CommitDataStores("WWFacturaElectronica_Externa");
				}
				else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "PS") == 0 )
				{
					new prcenviarsobre(context ).execute(  A1EmpresaId,  A157SobreId) ;
				}
				else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CT") == 0 )
				{
					new prcconsultarsobrespendientes(context ).execute(  A1EmpresaId,  A157SobreId) ;
				}
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

		/// <summary>
		/// Same pattern as E218O2, but driven by A232FEEstadoEntreEmpresas. "FS" generates an
		/// envelope and commits it. "PS" calls prcgenerarbandejasalida with A236SobreEEId. Any
		/// other value does nothing.
		/// </summary>
		protected void E228O2( )
		{
			if ( AV15Context.gxTpr_Rolid == 1 )
			{
				/* 'E228O2' Routine */
				if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "FS") == 0 )
				{
					new prcgenerarsobreee(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  AV76sobreEEId) ;
					context.CommitDataStores("WWFacturaElectronica_Externa");
				}
				else if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "PS") == 0 )
				{
					new prcgenerarbandejasalida(context ).execute(  A1EmpresaId,  A236SobreEEId) ;
				}
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

		/// <summary>
		/// Acts only on GET requests, so postbacks keep the current filters. The grid state is read
		/// as XML from the session key made of AV114Pgmname followed by "GridState".
		/// </summary>
		protected void S122( )
		{
			if ( StringUtil.StrCmp(AV63HTTPRequest.Method, "GET") == 0 )
			{
				AV61GridState.FromXml(AV71Session.Get(AV114Pgmname+"GridState"), "");
				// Filters are restored only when at least four values are saved, using positions 1
				// to 4 for type, number, series and invoice state. A state with fewer values
				// restores no filters at all.
				if ( AV61GridState.gxTpr_Filtervalues.Count >= 4 )
				{
					AV50FEIDDocTipoCFE = (short)(NumberUtil.Val( ((SdtGridState_FilterValue)AV61GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value, "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50FEIDDocTipoCFE), 3, 0)));
					AV48FEIDDocNro = (int)(NumberUtil.Val( ((SdtGridState_FilterValue)AV61GridState.gxTpr_Filtervalues.Item(2)).gxTpr_Value, "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48FEIDDocNro), 7, 0)));
					AV49FEIDDocSerie = ((SdtGridState_FilterValue)AV61GridState.gxTpr_Filtervalues.Item(3)).gxTpr_Value;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49FEIDDocSerie", AV49FEIDDocSerie);
					AV36FECabEstadoFactura = ((SdtGridState_FilterValue)AV61GridState.gxTpr_Filtervalues.Item(4)).gxTpr_Value;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36FECabEstadoFactura", AV36FECabEstadoFactura);
				}
				// A current page of 0 or less leaves paging untouched.
				if ( AV61GridState.gxTpr_Currentpage > 0 )
				{
					AV60GridPageCount = subGrid_Pagecount( );
					// If the saved page is past the end, the grid moves to the last page instead.
					// For example, a saved page 7 with 3 pages now available goes to page 3. When
					// the page count is not positive, the saved page is used as it is.
					if ( ( AV60GridPageCount > 0 ) && ( AV60GridPageCount < AV61GridState.gxTpr_Currentpage ) )
					{
						subgrid_gotopage( AV60GridPageCount) ;
					}
					else
					{
						subgrid_gotopage( AV61GridState.gxTpr_Currentpage) ;
					}
				}
			}
		}
	}
}
