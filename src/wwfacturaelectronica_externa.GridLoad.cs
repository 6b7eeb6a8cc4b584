/*
 * Computes what the electronic invoice list page shows and saves: grid filter state kept in the
 * session, a transaction context for pages opened from here, and per-row icons, tooltips and
 * flags. S142 and S112 write session entries that other code reads back by key. E238O2 runs once
 * per loaded row. It reads the row's A-prefixed attributes and sets the shared image variables and
 * edtav* control properties, then sends the row only if it falls on the current page. E128O2 and
 * E248O2 are click handlers that act only when the context role id is 1.
 */
using System ;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Data.SqlTypes;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Json;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class wwfacturaelectronica_externa : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the saved grid state under the key Pgmname+"GridState": it loads the stored
		/// XML, refreshes the current page, replaces the filter list with the four current filter
		/// values and writes the XML back under the same key.
		/// </summary>
		protected void S142( )
		{
			/* 'SETTODOSFILTROS' Routine */
			AV61GridState.FromXml(AV71Session.Get(AV114Pgmname+"GridState"), "");
			// The page number comes from the live grid, so the saved state always reflects the
			// page being viewed when this routine runs.
			AV61GridState.gxTpr_Currentpage = (short)(subGrid_Currentpage());
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61GridState", (object)(AV61GridState));
			// Without this clear, each call would append four more entries to the filters already
			// loaded from the session.
			AV61GridState.gxTpr_Filtervalues.Clear();
			AV62GridStateFilterValue = new SdtGridState_FilterValue(context);
			// Only the Value of each entry is set, so the four entries are told apart by their
			// position alone: document type, number, series, then invoice state. The type is
			// formatted to width 3 with no decimals.
			AV62GridStateFilterValue.gxTpr_Value = StringUtil.Str( AV50FEIDDocTipoCFE, 3, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62GridStateFilterValue", (object)(AV62GridStateFilterValue));
			AV61GridState.gxTpr_Filtervalues.Add(AV62GridStateFilterValue, 0);
			AV62GridStateFilterValue = new SdtGridState_FilterValue(context);
			// Document number is formatted to width 7 with no decimals before being stored as
			// text.
			AV62GridStateFilterValue.gxTpr_Value = StringUtil.Str( AV48FEIDDocNro, 7, 0);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62GridStateFilterValue", (object)(AV62GridStateFilterValue));
			AV61GridState.gxTpr_Filtervalues.Add(AV62GridStateFilterValue, 0);
			AV62GridStateFilterValue = new SdtGridState_FilterValue(context);
			AV62GridStateFilterValue.gxTpr_Value = AV49FEIDDocSerie;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62GridStateFilterValue", (object)(AV62GridStateFilterValue));
			AV61GridState.gxTpr_Filtervalues.Add(AV62GridStateFilterValue, 0);
			AV62GridStateFilterValue = new SdtGridState_FilterValue(context);
			AV62GridStateFilterValue.gxTpr_Value = AV36FECabEstadoFactura;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62GridStateFilterValue", (object)(AV62GridStateFilterValue));
			AV61GridState.gxTpr_Filtervalues.Add(AV62GridStateFilterValue, 0);
			// Same key as the read above, so the next load of this page gets back exactly what was
			// saved here.
			AV71Session.Set(AV114Pgmname+"GridState", AV61GridState.ToXml(false, true, "GridState", "sdt.invoicing.example"));
		}

		/// <summary>
		/// Builds a transaction context for "FacturaElectronica" and stores it under the single
		/// session key "TrnContext", replacing any context stored there before. Each property
		/// change is followed by an ajax assign so the client copy of AV81TrnContext matches.
		/// </summary>
		protected void S112( )
		{
			/* 'TRNCONTEXT' Routine */
			AV81TrnContext = new SdtTransactionContext(context);
			AV81TrnContext.gxTpr_Callerobject = AV114Pgmname;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81TrnContext", (object)(AV81TrnContext));
			AV81TrnContext.gxTpr_Callerondelete = true;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81TrnContext", (object)(AV81TrnContext));
			// Caller URL is the script name, "?" and the raw query string; with an empty query
			// string the URL ends in "?".
			AV81TrnContext.gxTpr_Callerurl = AV63HTTPRequest.ScriptName+"?"+AV63HTTPRequest.QueryString;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81TrnContext", (object)(AV81TrnContext));
			AV81TrnContext.gxTpr_Transactionname = "FacturaElectronica";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81TrnContext", (object)(AV81TrnContext));
			AV71Session.Set("TrnContext", AV81TrnContext.ToXml(false, true, "TransactionContext", "sdt.invoicing.example"));
		}

		/// <summary>
		/// Per-row load routine. It starts from default images and AV30error false, and later
		/// branches overwrite them. Image variables are set in pairs: the plain path and its _GXI
		/// URL form from PathToUrl.
		/// </summary>
		private void E238O2( )
		{
			/* Grid_Load Routine */
			AV83Warning = context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( ));
			AV115Warning_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( )));
			AV30error = false;
			// Both tests are the same: the row counts as an error when A154FEError has any text
			// after trailing blanks are trimmed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A154FEError)) && ! String.IsNullOrEmpty(StringUtil.RTrim( A154FEError)) )
			{
				AV83Warning = context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( ));
				AV115Warning_GXI = GXDbFile.PathToUrl( context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( )));
				AV30error = true;
			}
			// The recalculation check runs only for CFE types 101–103 and 201–203. For example 102
			// and 203 qualify, 111 and 204 fall to the else branch that hides the icon.
			if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) || ( A4FEIDDocTipoCFE >= 201 ) && ( A4FEIDDocTipoCFE <= 203 ) )
			{
				// Adds the seven amount fields into one total before currency conversion.
				AV90TotalSinTransformar = (decimal)(A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra);
				GXt_decimal4 = AV91Total;
				// The converted total comes back through the out temporary GXt_decimal4 and is
				// copied to AV91Total afterwards; the inputs are currency A34 and exchange rate
				// A35.
				new prcconvertirtotal(context ).execute(  AV90TotalSinTransformar,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal4) ;
				// Exchange rate is pushed to the client as text of width 8 with 3 decimals.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35FETOTTpoCambio", StringUtil.LTrim( StringUtil.Str( A35FETOTTpoCambio, 8, 3)));
				AV91Total = GXt_decimal4;
				GXt_boolean5 = AV92Supera;
				// Emission date and converted total go in; AV92Supera receives whether the total
				// exceeds the limit for that date.
				new prcverificaui(context ).execute(  A7FEIDDocFchEmis,  AV91Total, out  GXt_boolean5) ;
				AV92Supera = GXt_boolean5;
				// && binds tighter than ||, so the icon shows only when the fresh result disagrees
				// with the stored flag A225. With Supera true and A225 0 it shows; with Supera
				// true and A225 1 it is hidden.
				if ( ( AV92Supera ) && ( A225FECabSuperaTope == 0 ) || ! ( AV92Supera ) && ( A225FECabSuperaTope == 1 ) )
				{
					AV89RecalculatopeUI = context.GetImagePath( "174d3562-77e3-4897-8d00-0bb41199e813", "", context.GetTheme( ));
					AV116Recalculatopeui_GXI = GXDbFile.PathToUrl( context.GetImagePath( "174d3562-77e3-4897-8d00-0bb41199e813", "", context.GetTheme( )));
					edtavRecalculatopeui_Visible = 1;
					edtavRecalculatopeui_Tooltiptext = "recalcular si esta por encima o por debajo del tope UI";
				}
				else
				{
					AV89RecalculatopeUI = context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( ));
					AV116Recalculatopeui_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( )));
					edtavRecalculatopeui_Visible = 0;
				}
			}
			else
			{
				AV89RecalculatopeUI = context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( ));
				AV116Recalculatopeui_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9784d812-9421-46ac-b184-6ae232539adc", "", context.GetTheme( )));
				edtavRecalculatopeui_Visible = 0;
			}
			// Counter-document generation is enabled only for state "AE" rows whose
			// A494FECompSolucionado is false; every other row gets a different image and is
			// disabled.
			if ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 ) && ! A494FECompSolucionado )
			{
				AV56GeneraContraDocumento = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
				AV113Generacontradocumento_GXI = GXDbFile.PathToUrl( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )));
				edtavGeneracontradocumento_Enabled = 1;
			}
			else
			{
				AV56GeneraContraDocumento = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV113Generacontradocumento_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
				edtavGeneracontradocumento_Enabled = 0;
			}
			// Types above 200 get the delete image and tooltip; others get another image and an
			// empty tooltip. Only image and tooltip change here, not the enabled flag.
			if ( A4FEIDDocTipoCFE > 200 )
			{
				AV25Eliminar = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
				AV117Eliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
				edtavEliminar_Tooltiptext = "Eliminar";
			}
			else
			{
				AV25Eliminar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV117Eliminar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
				edtavEliminar_Tooltiptext = "";
			}
			// Substring is 1-based here, keeping the first 20 characters; a 30-character id is cut
			// to 20.
			AV78SubFEFacturaIDUnico = StringUtil.Substring( A321FEFacturaIdUnico, 1, 20);
			// Chooses both CFE and envelope images and tooltips by invoice state. A state matching
			// none of these branches assigns neither image nor tooltip, so those fields keep
			// whatever value they held before this call.
			if ( StringUtil.StrCmp(A103FECabEstadoFactura, "ER") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "779d5d4a-6328-4b7d-ab82-507ce632f6d9", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "779d5d4a-6328-4b7d-ab82-507ce632f6d9", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Error en Comprobante, comunicarse con soporte";
				edtavGenerarsobre_Tooltiptext = "Error en Comprobante no puede generar Sobre";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "1089bc0f-80fb-4451-a03c-f836c78b2ee2", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1089bc0f-80fb-4451-a03c-f836c78b2ee2", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Correcto y/o Aceptado por DGI";
				edtavGenerarsobre_Tooltiptext = "Sobre Aceptado por la DGI";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "52dc0d98-8361-450f-b8d4-5a58276d968b", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "52dc0d98-8361-450f-b8d4-5a58276d968b", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "1089bc0f-80fb-4451-a03c-f836c78b2ee2", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "1089bc0f-80fb-4451-a03c-f836c78b2ee2", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Aceptado por DGI con Observaciones";
				edtavGenerarsobre_Tooltiptext = "Sobre Aceptado por la DGI";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CT") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Correcto pendiente de consulta a DGI";
				AV58GenerarSobre = context.GetImagePath( "b496a226-8620-42bd-b069-a0117abe2300", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b496a226-8620-42bd-b069-a0117abe2300", "", context.GetTheme( )));
				// Appends the envelope query date-time, formatted by TToC with "/" as date
				// separator and ":" as time separator.
				edtavGenerarsobre_Tooltiptext = "Sobre pendiente de consulta a DGI, envia la Consulta a DGI a partir de la fecha/Hora "+context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " ");
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "PS") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Correcto pendiente de envio a DGI";
				edtavGenerarsobre_Tooltiptext = "Sobre pendiente de envio a DGI, envia el Sobre a DGI";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "PF") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura))  || String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura))  )
			{
				// Reached for "PF" and also for a blank state; the two blank checks in the
				// condition are the same test.
				AV57GenerarCFE = context.GetImagePath( "83337a41-4b1c-40fe-aab3-8f288eed5bd9", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "83337a41-4b1c-40fe-aab3-8f288eed5bd9", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "779d5d4a-6328-4b7d-ab82-507ce632f6d9", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "779d5d4a-6328-4b7d-ab82-507ce632f6d9", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante pendiente de Firma";
				edtavGenerarsobre_Tooltiptext = "Opción no habilitada, debe generar el comprobante";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "FS") == 0 )
			{
				AV57GenerarCFE = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Correcto pendiente de envio a DGI";
				edtavGenerarsobre_Tooltiptext = "Genera el sobre conteniendo el comprobante";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "BE") == 0 )
			{
				// "BE" and "BS" also switch the warning image and set AV30error true, even when
				// A154FEError was blank above.
				AV83Warning = context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( ));
				AV115Warning_GXI = GXDbFile.PathToUrl( context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( )));
				AV30error = true;
				AV57GenerarCFE = context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "7f157b68-a042-4781-9e0b-bea474093620", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7f157b68-a042-4781-9e0b-bea474093620", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Rechazado, comunicarse con soporte";
				edtavGenerarsobre_Tooltiptext = "comprobante rechazado, debe comunicarse con soporte";
			}
			else if ( StringUtil.StrCmp(A103FECabEstadoFactura, "BS") == 0 )
			{
				AV83Warning = context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( ));
				AV115Warning_GXI = GXDbFile.PathToUrl( context.GetImagePath( "c06665f7-6aa4-46a0-80ae-c5788ff3ba92", "", context.GetTheme( )));
				AV30error = true;
				AV57GenerarCFE = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV110Generarcfe_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				AV58GenerarSobre = context.GetImagePath( "788df95e-f1b1-41dc-96ba-fae3164a3251", "", context.GetTheme( ));
				AV112Generarsobre_GXI = GXDbFile.PathToUrl( context.GetImagePath( "788df95e-f1b1-41dc-96ba-fae3164a3251", "", context.GetTheme( )));
				edtavGenerarcfe_Tooltiptext = "Comprobante Correcto pendiente de envio a DGI";
				edtavGenerarsobre_Tooltiptext = "Sobre con error de formato, debe comunicarse con Soporte";
			}
			// Set after the state chain for every row, so no state leaves these two controls
			// disabled.
			edtavGenerarcfe_Enabled = 1;
			edtavGenerarsobre_Enabled = 1;
			// The query-send icon goes to six states: CT, PS, FS, BE, BS and AE. CE, ER, PF and
			// any other state get the alternative image.
			if ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "CT") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "PS") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "FS") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "BE") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "BS") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 ) )
			{
				AV14ConsultarEnvio = context.GetImagePath( "3a67eaf2-201d-440b-add1-e3921729c10d", "", context.GetTheme( ));
				AV118Consultarenvio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3a67eaf2-201d-440b-add1-e3921729c10d", "", context.GetTheme( )));
			}
			else
			{
				AV14ConsultarEnvio = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV118Consultarenvio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
			}
			// Inter-company state A232 has its own mapping, separate from A103. An unmatched value
			// gets the fallback image, and the tooltip is left unassigned.
			if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "FS") == 0 )
			{
				AV28enviarCorreo = context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "94964a22-b71d-4203-af9c-49f80f6d8a05", "", context.GetTheme( )));
				edtavEnviarcorreo_Tooltiptext = "Generar sobre a Entre Empresas";
			}
			else if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "PS") == 0 )
			{
				AV28enviarCorreo = context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "051d8fda-83eb-4fd6-aa91-d1fd973772f7", "", context.GetTheme( )));
				edtavEnviarcorreo_Tooltiptext = "Enviar Sobre Entre Empresas a Bandeja de Salida";
			}
			else if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "BE") == 0 )
			{
				AV28enviarCorreo = context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "179e4185-0a92-41e0-8e32-42a4c9b78a6f", "", context.GetTheme( )));
				edtavEnviarcorreo_Tooltiptext = "Factura Entre Empresas Rechazada";
			}
			else if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "AE") == 0 )
			{
				AV28enviarCorreo = context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "342fe000-44bb-4655-abdb-81df712493dd", "", context.GetTheme( )));
				edtavEnviarcorreo_Tooltiptext = "Factura Entre Empresas Aceptada";
			}
			else if ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "PE") == 0 )
			{
				AV28enviarCorreo = context.GetImagePath( "b496a226-8620-42bd-b069-a0117abe2300", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b496a226-8620-42bd-b069-a0117abe2300", "", context.GetTheme( )));
				edtavEnviarcorreo_Tooltiptext = "Esperando respuesta desde el Emisor via E-Mail";
			}
			else
			{
				AV28enviarCorreo = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
				AV119Enviarcorreo_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
			}
			// Print link opens in a new browser window or tab.
			edtavImprimir_Linktarget = "_BLANK";
			GXt_char2 = AV66nompdf;
			// The "LOGS" parameter gives the folder prefix for the PDF name. With prefix "out/"
			// and A3FECabId 42, the name is "out/fact42.pdf", because Trim removes the padding
			// from the width-15 number.
			new prcgetparm(context ).execute("LOGS", out  GXt_char2) ;
			AV66nompdf = StringUtil.Trim( GXt_char2)+"fact"+StringUtil.Trim( StringUtil.Str( (decimal)(A3FECabId), 15, 0))+".pdf";
			// Builds a link with five comma-separated, URL-encoded positional values: company id,
			// creation date, header id, PDF name, hash. The order of the values is part of the
			// link format.
			edtavImprimir_Link = formatLink("arcomprobantecfe.aspx")+ "?" + UrlEncode(""+A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode(""+A3FECabId) + "," + UrlEncode(StringUtil.RTrim(AV66nompdf)) + "," + UrlEncode(StringUtil.RTrim(A231FEHash));
			// When external documents apply, the received-CFE state is looked up by company, type,
			// series, number, issuer RUC and amounts. The n-prefixed values passed with them are
			// null indicators for those parameters.
			if ( AV13ComprobantesExternos )
			{
				AV11CFERecEstado = "";
				edtavCferecestado_Visible = 1;
				// Flag that stays 0 unless the cursor yields a row.
				AV120GXLvl403 = 0;
				/* Using cursor H008O6 */
				pr_default.execute(4, new Object[] {A1EmpresaId, n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n48FETOTMntTotal, A48FETOTMntTotal, n55FETOTMntPagar, A55FETOTMntPagar});
				// Status 101 marks end of cursor; the loop reads at most one row because of the
				// break, so only the first match is used.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A487CFERecTipoCFE = H008O6_A487CFERecTipoCFE[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A487CFERecTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A487CFERecTipoCFE), 4, 0)));
					A477CFERecSerie = H008O6_A477CFERecSerie[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A477CFERecSerie", A477CFERecSerie);
					A478CFERecNro = H008O6_A478CFERecNro[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A478CFERecNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A478CFERecNro), 18, 0)));
					A479CFERecRUCEmisor = H008O6_A479CFERecRUCEmisor[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A479CFERecRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A479CFERecRUCEmisor), 12, 0)));
					A483CFERecMontoTotal = H008O6_A483CFERecMontoTotal[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A483CFERecMontoTotal", StringUtil.LTrim( StringUtil.Str( A483CFERecMontoTotal, 18, 2)));
					A485CFERecEstado = H008O6_A485CFERecEstado[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A485CFERecEstado", A485CFERecEstado);
					AV120GXLvl403 = 1;
					AV11CFERecEstado = A485CFERecEstado;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Cursor 4 is closed whether or not a row was read, so the next row's load can
				// execute it again.
				pr_default.close(4);
				if ( AV120GXLvl403 == 0 )
				{
					// No matching received record gives the state "NR".
					AV11CFERecEstado = "NR";
				}
			}
			else
			{
				// Without external documents, the column is hidden and its value emptied.
				AV11CFERecEstado = "";
				edtavCferecestado_Visible = 0;
			}
			// A row is sent on the last page, when Rows is 0, or when its index lies in the
			// current page window. With first record 20 and 10 per page, records 20–29 are sent.
			if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
			{
				sendrow_1542( ) ;
			}
			// Incremented for every loaded row, sent or not, so the counter tracks position across
			// the whole result, not just the page.
			GRID_nCurrentRecord = (int)(GRID_nCurrentRecord+1);
		}

		/// <summary>
		/// Generates all envelopes for the context's company, but only for role id 1; any other
		/// role gets a permission message and nothing runs.
		/// </summary>
		protected void E128O2( )
		{
			/* 'UBIAllSobres' Routine */
			if ( ( AV15Context.gxTpr_Rolid == 1 ) )
			{
				new prcgenerartodossobres(context ).execute(  AV15Context.gxTpr_Empresaid) ;
				// The context is sent back to the client after the call.
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV15Context", (object)(AV15Context));
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}

		/// <summary>
		/// For role id 1, checks through the web service whether this row's invoice exists remotely
		/// and, if so, sends an upgrade with its extra data. Other roles get the permission
		/// message.
		/// </summary>
		protected void E248O2( )
		{
			/* Upgradefe_Click Routine */
			if ( ( AV15Context.gxTpr_Rolid == 1 ) )
			{
				// ResetTime keeps only the date of A2FEFechaAlta, so the service receives that day
				// at midnight.
				GXt_dtime3 = DateTimeUtil.ResetTime(A2FEFechaAlta);
				AV8WSExisteFactura.execute(  A1EmpresaId,  GXt_dtime3,  A321FEFacturaIdUnico, ref  AV72SincErrorMsg, ref  AV33Existe) ;
				// When the invoice is not found, no extra data is fetched and no upgrade is sent.
				if ( AV33Existe )
				{
					new getextradatafactura(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  AV5extraData) ;
					AV6sobre.Load(AV26empresaID, AV7sobreId);
					GXt_dtime3 = DateTimeUtil.ResetTime(A2FEFechaAlta);
					// The date is recomputed the same way. Any error text and the success flag
					// come back through the ref parameters AV72SincErrorMsg and AV73sincOk.
					AV87WSUpgradeFactura.execute(  A1EmpresaId,  GXt_dtime3,  A321FEFacturaIdUnico,  AV5extraData, ref  AV72SincErrorMsg, ref  AV73sincOk) ;
				}
			}
			else
			{
				GX_msglist.addItem("No tiene permisos para ejecutar esta acción");
			}
		}
	}
}
