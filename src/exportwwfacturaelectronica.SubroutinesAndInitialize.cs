/*
 * Part of a procedure class: it checks an Excel document for errors, reads the usage state of one
 * document number from the database, and handles setup and teardown. initialize must run before
 * any query, because it allocates the one-row buffers for six cursors and registers them, in
 * cursor-number order, with the pr_default data store. S12948 runs cursor 5 with the company,
 * document type, series, number and summary-date fields as parameters. It then turns the rows it
 * reads into three 0/1 flags that the rest of the class can read. S11939 reports a failure through
 * AV12ErrorMessage and the shared returnInSub flag. cleanup ends the run and closes connections
 * only when this procedure is the main one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebServices;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Serialization;
namespace GeneXus.Programs {
	public partial class exportwwfacturaelectronica : GXProcedure
	{
		/// <summary>
		/// Does nothing when AV13ExcelDocument.ErrCode is 0. For any other code, it blanks the
		/// filename, copies the document's error description into AV12ErrorMessage, closes the
		/// document and raises returnInSub. The calling code has to check returnInSub itself,
		/// because the return below only leaves this method.
		/// </summary>
		protected void S11939( )
		{
			if ( AV13ExcelDocument.ErrCode != 0 )
			{
				// The filename is blanked so that a failed run reports only the error text, not a
				// file name.
				AV27Filename = "";
				AV12ErrorMessage = AV13ExcelDocument.ErrDescription;
				AV13ExcelDocument.Close();
				// returnInSub is the shared signal that lets the calling routine stop its own
				// remaining steps.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Sets AV144CAEUtilizados to 1 if at least one row matches, else 0. The used and annulled
		/// flags come from the state of the last row read, because every row overwrites them.
		/// Example: rows with states "U" then "A" end with used 0 and annulled 1, while a single
		/// row with "U" gives used 1 and annulled 0. With no matching rows all three flags stay 0.
		/// </summary>
		protected void S12948( )
		{
			/* 'CONSULTAR USO DE CAE' Routine */
			AV144CAEUtilizados = 0;
			// These resets matter because the loop may not run at all, and leftover values from an
			// earlier call would otherwise remain.
			AV143CAEUtilizadoUsado = 0;
			AV142CAEUtilizadoAnulado = 0;
			/* Using cursor P006Q7 */
			pr_default.execute(5, new Object[] {AV11empresaID, AV140OpeFEIDDocTipoCFE, AV138OpeFEIDDocSerie, AV139OpeFEIDDocNro, AV141OpeFECabFechaResumen});
			// Cursor 5 is the P006Q7 query registered last in initialize. A status of 101 means no
			// more rows, so an empty result skips the loop.
			while ( (pr_default.getStatus(5) != 101) )
			{
				// The row is copied out of the one-element buffers that initialize registered for
				// cursor 5. Of these fields, only A153CAEUtilizadoEstado affects the result here.
				A152CAEUtilizadoNro = P006Q7_A152CAEUtilizadoNro[0];
				A151CAEUtilizadoFecha = P006Q7_A151CAEUtilizadoFecha[0];
				A143CAESerie = P006Q7_A143CAESerie[0];
				A142CAETCFE = P006Q7_A142CAETCFE[0];
				A1EmpresaId = P006Q7_A1EmpresaId[0];
				A153CAEUtilizadoEstado = P006Q7_A153CAEUtilizadoEstado[0];
				A141CAERucE = P006Q7_A141CAERucE[0];
				A144CAEDNro = P006Q7_A144CAEDNro[0];
				// Assigned 1 rather than incremented, so the value is a found/not-found flag, not
				// a row count.
				AV144CAEUtilizados = 1;
				// Only the exact state "U" counts as used. Any other state, including an empty
				// one, sets the annulled flag instead.
				if ( StringUtil.StrCmp(A153CAEUtilizadoEstado, "U") == 0 )
				{
					AV143CAEUtilizadoUsado = 1;
					AV142CAEUtilizadoAnulado = 0;
				}
				else
				{
					AV143CAEUtilizadoUsado = 0;
					AV142CAEUtilizadoAnulado = 1;
				}
				// Moves to the next row and updates the status that the loop condition checks.
				pr_default.readNext(5);
			}
			// Closing releases cursor 5, so a later call to this routine can execute it again with
			// new parameters.
			pr_default.close(5);
		}

		/// <summary>
		/// Must be the last call of a run. Connections are closed only when IsMain is true, so a
		/// procedure called from another program leaves its caller's connections open.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Left empty because each routine here closes its cursor right after reading it, as S12948
		/// does with cursor 5.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets every field to its starting value and builds the data store. It has to run before
		/// S12948 or any other query, because the cursors write their rows into the arrays created
		/// here.
		/// </summary>
		public override void initialize( )
		{
			// Created here so that S11939 and the rest of the class share one document object.
			AV13ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			scmdbuf = "";
			// Each P006Q buffer holds exactly one row value. The matching n-prefixed bool arrays
			// are null indicators for the columns that can be null.
			P006Q2_A1EmpresaId = new long[1] ;
			P006Q2_A310FEFacturaEsExterna = new short[1] ;
			P006Q2_n310FEFacturaEsExterna = new bool[] {false} ;
			P006Q2_A103FECabEstadoFactura = new string[] {""} ;
			P006Q2_n103FECabEstadoFactura = new bool[] {false} ;
			P006Q2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P006Q2_n7FEIDDocFchEmis = new bool[] {false} ;
			P006Q2_A6FEIDDocNro = new int[1] ;
			P006Q2_n6FEIDDocNro = new bool[] {false} ;
			P006Q2_A5FEIDDocSerie = new string[] {""} ;
			P006Q2_n5FEIDDocSerie = new bool[] {false} ;
			P006Q2_A4FEIDDocTipoCFE = new short[1] ;
			P006Q2_n4FEIDDocTipoCFE = new bool[] {false} ;
			P006Q2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P006Q2_A3FECabId = new long[1] ;
			// The A-prefixed fields hold the current row. They start empty or at DateTime.MinValue
			// until a cursor fills them.
			A103FECabEstadoFactura = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A2FEFechaAlta = (DateTime)(DateTime.MinValue);
			// These search-pattern fields start empty.
			lV25FERecRznSocRecep = "";
			lV34FEAdenda = "";
			lV16FEEmiRznSoc = "";
			AV34FEAdenda = "";
			A104FECabFechaResumen = DateTime.MinValue;
			A232FEEstadoEntreEmpresas = "";
			A321FEFacturaIdUnico = "";
			A179FEAdenda = "";
			A15FEEMIRznSoc = "";
			A27FERECDocRecep = "";
			A28FERECRznSocRecep = "";
			P006Q3_A1EmpresaId = new long[1] ;
			P006Q3_A14FEEMIRUCEmisor = new long[1] ;
			P006Q3_n14FEEMIRUCEmisor = new bool[] {false} ;
			P006Q3_A6FEIDDocNro = new int[1] ;
			P006Q3_n6FEIDDocNro = new bool[] {false} ;
			P006Q3_A5FEIDDocSerie = new string[] {""} ;
			P006Q3_n5FEIDDocSerie = new bool[] {false} ;
			P006Q3_A4FEIDDocTipoCFE = new short[1] ;
			P006Q3_n4FEIDDocTipoCFE = new bool[] {false} ;
			P006Q3_A518FEIDDOCIndPagCta3ros = new short[1] ;
			P006Q3_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			P006Q3_A519FEIDDOCIndCobPropia = new short[1] ;
			P006Q3_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			P006Q3_A384FERespuestaConfirmada = new bool[] {false} ;
			P006Q3_n384FERespuestaConfirmada = new bool[] {false} ;
			P006Q3_A21FEEMICdgDGISucur = new short[1] ;
			P006Q3_n21FEEMICdgDGISucur = new bool[] {false} ;
			P006Q3_A310FEFacturaEsExterna = new short[1] ;
			P006Q3_n310FEFacturaEsExterna = new bool[] {false} ;
			P006Q3_A27FERECDocRecep = new string[] {""} ;
			P006Q3_n27FERECDocRecep = new bool[] {false} ;
			P006Q3_A28FERECRznSocRecep = new string[] {""} ;
			P006Q3_n28FERECRznSocRecep = new bool[] {false} ;
			P006Q3_A15FEEMIRznSoc = new string[] {""} ;
			P006Q3_n15FEEMIRznSoc = new bool[] {false} ;
			P006Q3_A179FEAdenda = new string[] {""} ;
			P006Q3_n179FEAdenda = new bool[] {false} ;
			P006Q3_A321FEFacturaIdUnico = new string[] {""} ;
			P006Q3_n321FEFacturaIdUnico = new bool[] {false} ;
			P006Q3_A232FEEstadoEntreEmpresas = new string[] {""} ;
			P006Q3_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			P006Q3_A103FECabEstadoFactura = new string[] {""} ;
			P006Q3_n103FECabEstadoFactura = new bool[] {false} ;
			P006Q3_A3FECabId = new long[1] ;
			P006Q3_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			P006Q3_n104FECabFechaResumen = new bool[] {false} ;
			P006Q3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P006Q3_n7FEIDDocFchEmis = new bool[] {false} ;
			P006Q3_A517FEIDDOCSecProf = new short[1] ;
			P006Q3_n517FEIDDOCSecProf = new bool[] {false} ;
			P006Q3_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P006Q3_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P006Q3_A45FETOTMntIVATasaMin = new decimal[1] ;
			P006Q3_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P006Q3_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P006Q3_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P006Q3_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P006Q3_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P006Q3_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P006Q3_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P006Q3_A47FETOTMntIVAOtra = new decimal[1] ;
			P006Q3_n47FETOTMntIVAOtra = new bool[] {false} ;
			P006Q3_A36FETOTMntNoGrv = new decimal[1] ;
			P006Q3_n36FETOTMntNoGrv = new bool[] {false} ;
			P006Q3_A55FETOTMntPagar = new decimal[1] ;
			P006Q3_n55FETOTMntPagar = new bool[] {false} ;
			P006Q3_A34FETOTTpoMoneda = new string[] {""} ;
			P006Q3_n34FETOTTpoMoneda = new bool[] {false} ;
			P006Q3_A35FETOTTpoCambio = new decimal[1] ;
			P006Q3_n35FETOTTpoCambio = new bool[] {false} ;
			P006Q3_A39FETOTMntIVaenSusp = new decimal[1] ;
			P006Q3_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P006Q3_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P006Q3_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P006Q3_A37FETOTMntExpoyAsim = new decimal[1] ;
			P006Q3_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P006Q3_A54FETOTMontoNF = new decimal[1] ;
			P006Q3_n54FETOTMontoNF = new bool[] {false} ;
			P006Q3_A49FETOTMntTotRetenido = new decimal[1] ;
			P006Q3_n49FETOTMntTotRetenido = new bool[] {false} ;
			P006Q3_A12FEIDDocFmaPago = new short[1] ;
			P006Q3_n12FEIDDocFmaPago = new bool[] {false} ;
			P006Q3_A378FEIDUnico = new string[] {""} ;
			P006Q3_n378FEIDUnico = new bool[] {false} ;
			P006Q3_A542FEFacturaEstacionTrabajo = new string[] {""} ;
			P006Q3_n542FEFacturaEstacionTrabajo = new bool[] {false} ;
			P006Q3_A543FEFacturaUsuarioGenera = new string[] {""} ;
			P006Q3_n543FEFacturaUsuarioGenera = new bool[] {false} ;
			P006Q3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			A34FETOTTpoMoneda = "";
			A378FEIDUnico = "";
			A542FEFacturaEstacionTrabajo = "";
			A543FEFacturaUsuarioGenera = "";
			// Cursor 2 (P006Q4) has no null-indicator arrays, so each of its columns is read as a
			// plain value.
			P006Q4_A487CFERecTipoCFE = new short[1] ;
			P006Q4_A477CFERecSerie = new string[] {""} ;
			P006Q4_A478CFERecNro = new long[1] ;
			P006Q4_A479CFERecRUCEmisor = new long[1] ;
			P006Q4_A1EmpresaId = new long[1] ;
			A477CFERecSerie = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV181acumFECabEstadoFactura = "";
			AV138OpeFEIDDocSerie = "";
			AV141OpeFECabFechaResumen = DateTime.MinValue;
			// A typed collection of cierre parcial items is paired with one item instance. The
			// collection is built with its XML type name and namespace, so it can be serialized.
			AV136SDTCierreParcialOperaciones = new GxObjectCollection( context, "SDTCierreParcialOperaciones.ItemCierreParcialOperaciones", "cfe.facturacionElectronica.com.uy", "SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones", "GeneXus.Programs");
			AV135ItemCierreParcialOperaciones = new SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones(context);
			AV147ANTFEIDDocSerie = "";
			A486CFERecFechaHora = DateTime.MinValue;
			P006Q5_A1EmpresaId = new long[1] ;
			P006Q5_A479CFERecRUCEmisor = new long[1] ;
			P006Q5_A478CFERecNro = new long[1] ;
			P006Q5_A477CFERecSerie = new string[] {""} ;
			P006Q5_A487CFERecTipoCFE = new short[1] ;
			P006Q5_A486CFERecFechaHora = new DateTime[] {DateTime.MinValue} ;
			P006Q5_A485CFERecEstado = new string[] {""} ;
			P006Q5_A480CFERecMoneda = new string[] {""} ;
			P006Q5_A481CFERecTotalNeto = new decimal[1] ;
			P006Q5_A482CFERecTotalIva = new decimal[1] ;
			P006Q5_A483CFERecMontoTotal = new decimal[1] ;
			P006Q5_A484CFERecTotalRetenido = new decimal[1] ;
			A485CFERecEstado = "";
			A480CFERecMoneda = "";
			P006Q6_A4FEIDDocTipoCFE = new short[1] ;
			P006Q6_n4FEIDDocTipoCFE = new bool[] {false} ;
			P006Q6_A5FEIDDocSerie = new string[] {""} ;
			P006Q6_n5FEIDDocSerie = new bool[] {false} ;
			P006Q6_A6FEIDDocNro = new int[1] ;
			P006Q6_n6FEIDDocNro = new bool[] {false} ;
			P006Q6_A14FEEMIRUCEmisor = new long[1] ;
			P006Q6_n14FEEMIRUCEmisor = new bool[] {false} ;
			P006Q6_A310FEFacturaEsExterna = new short[1] ;
			P006Q6_n310FEFacturaEsExterna = new bool[] {false} ;
			P006Q6_A1EmpresaId = new long[1] ;
			P006Q6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P006Q6_A3FECabId = new long[1] ;
			AV177ProveedorNombre = "";
			AV178ProveedorMail = "";
			// The buffers for cursor 5, the only cursor this file reads, in the column order
			// S12948 copies them.
			P006Q7_A152CAEUtilizadoNro = new int[1] ;
			P006Q7_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
			P006Q7_A143CAESerie = new string[] {""} ;
			P006Q7_A142CAETCFE = new short[1] ;
			P006Q7_A1EmpresaId = new long[1] ;
			P006Q7_A153CAEUtilizadoEstado = new string[] {""} ;
			P006Q7_A141CAERucE = new long[1] ;
			P006Q7_A144CAEDNro = new int[1] ;
			A151CAEUtilizadoFecha = DateTime.MinValue;
			A143CAESerie = "";
			A153CAEUtilizadoEstado = "";
			// The position of each inner array is its cursor number: 0 is P006Q2 and so on up to
			// 5, which is P006Q7. The order of the arrays inside each one must match the column
			// order the cursor definition writes, or values would land in the wrong fields.
			pr_default = new DataStoreProvider(context, new exportwwfacturaelectronica__default(), new Object[][] {
			new Object[] {
			P006Q2_A1EmpresaId, P006Q2_A310FEFacturaEsExterna, P006Q2_n310FEFacturaEsExterna, P006Q2_A103FECabEstadoFactura, P006Q2_n103FECabEstadoFactura, P006Q2_A7FEIDDocFchEmis, P006Q2_n7FEIDDocFchEmis, P006Q2_A6FEIDDocNro, P006Q2_n6FEIDDocNro, P006Q2_A5FEIDDocSerie, 
			P006Q2_n5FEIDDocSerie, P006Q2_A4FEIDDocTipoCFE, P006Q2_n4FEIDDocTipoCFE, P006Q2_A2FEFechaAlta, P006Q2_A3FECabId
			}
			, new Object[] {
			P006Q3_A1EmpresaId, P006Q3_A14FEEMIRUCEmisor, P006Q3_n14FEEMIRUCEmisor, P006Q3_A6FEIDDocNro, P006Q3_n6FEIDDocNro, P006Q3_A5FEIDDocSerie, P006Q3_n5FEIDDocSerie, P006Q3_A4FEIDDocTipoCFE, P006Q3_n4FEIDDocTipoCFE, P006Q3_A518FEIDDOCIndPagCta3ros, 
			P006Q3_n518FEIDDOCIndPagCta3ros, P006Q3_A519FEIDDOCIndCobPropia, P006Q3_n519FEIDDOCIndCobPropia, P006Q3_A384FERespuestaConfirmada, P006Q3_n384FERespuestaConfirmada, P006Q3_A21FEEMICdgDGISucur, P006Q3_n21FEEMICdgDGISucur, P006Q3_A310FEFacturaEsExterna, P006Q3_n310FEFacturaEsExterna, P006Q3_A27FERECDocRecep, 
			P006Q3_n27FERECDocRecep, P006Q3_A28FERECRznSocRecep, P006Q3_n28FERECRznSocRecep, P006Q3_A15FEEMIRznSoc, P006Q3_n15FEEMIRznSoc, P006Q3_A179FEAdenda, P006Q3_n179FEAdenda, P006Q3_A321FEFacturaIdUnico, P006Q3_n321FEFacturaIdUnico, P006Q3_A232FEEstadoEntreEmpresas, 
			P006Q3_n232FEEstadoEntreEmpresas, P006Q3_A103FECabEstadoFactura, P006Q3_n103FECabEstadoFactura, P006Q3_A3FECabId, P006Q3_A104FECabFechaResumen, P006Q3_n104FECabFechaResumen, P006Q3_A7FEIDDocFchEmis, P006Q3_n7FEIDDocFchEmis, P006Q3_A517FEIDDOCSecProf, P006Q3_n517FEIDDOCSecProf, 
			P006Q3_A40FETOTMntNetoIvaTasaMin, P006Q3_n40FETOTMntNetoIvaTasaMin, P006Q3_A45FETOTMntIVATasaMin, P006Q3_n45FETOTMntIVATasaMin, P006Q3_A41FETOTMntNetoIVATasaBasica, P006Q3_n41FETOTMntNetoIVATasaBasica, P006Q3_A46FETOTMntIVATasaBasica, P006Q3_n46FETOTMntIVATasaBasica, P006Q3_A42FETOTMntNetoIVAOtra, P006Q3_n42FETOTMntNetoIVAOtra, 
			P006Q3_A47FETOTMntIVAOtra, P006Q3_n47FETOTMntIVAOtra, P006Q3_A36FETOTMntNoGrv, P006Q3_n36FETOTMntNoGrv, P006Q3_A55FETOTMntPagar, P006Q3_n55FETOTMntPagar, P006Q3_A34FETOTTpoMoneda, P006Q3_n34FETOTTpoMoneda, P006Q3_A35FETOTTpoCambio, P006Q3_n35FETOTTpoCambio, 
			P006Q3_A39FETOTMntIVaenSusp, P006Q3_n39FETOTMntIVaenSusp, P006Q3_A38FETOTMntImpuestoPerc, P006Q3_n38FETOTMntImpuestoPerc, P006Q3_A37FETOTMntExpoyAsim, P006Q3_n37FETOTMntExpoyAsim, P006Q3_A54FETOTMontoNF, P006Q3_n54FETOTMontoNF, P006Q3_A49FETOTMntTotRetenido, P006Q3_n49FETOTMntTotRetenido, 
			P006Q3_A12FEIDDocFmaPago, P006Q3_n12FEIDDocFmaPago, P006Q3_A378FEIDUnico, P006Q3_n378FEIDUnico, P006Q3_A542FEFacturaEstacionTrabajo, P006Q3_n542FEFacturaEstacionTrabajo, P006Q3_A543FEFacturaUsuarioGenera, P006Q3_n543FEFacturaUsuarioGenera, P006Q3_A2FEFechaAlta
			}
			, new Object[] {
			P006Q4_A487CFERecTipoCFE, P006Q4_A477CFERecSerie, P006Q4_A478CFERecNro, P006Q4_A479CFERecRUCEmisor, P006Q4_A1EmpresaId
			}
			, new Object[] {
			P006Q5_A1EmpresaId, P006Q5_A479CFERecRUCEmisor, P006Q5_A478CFERecNro, P006Q5_A477CFERecSerie, P006Q5_A487CFERecTipoCFE, P006Q5_A486CFERecFechaHora, P006Q5_A485CFERecEstado, P006Q5_A480CFERecMoneda, P006Q5_A481CFERecTotalNeto, P006Q5_A482CFERecTotalIva, 
			P006Q5_A483CFERecMontoTotal, P006Q5_A484CFERecTotalRetenido
			}
			, new Object[] {
			P006Q6_A4FEIDDocTipoCFE, P006Q6_n4FEIDDocTipoCFE, P006Q6_A5FEIDDocSerie, P006Q6_n5FEIDDocSerie, P006Q6_A6FEIDDocNro, P006Q6_n6FEIDDocNro, P006Q6_A14FEEMIRUCEmisor, P006Q6_n14FEEMIRUCEmisor, P006Q6_A310FEFacturaEsExterna, P006Q6_n310FEFacturaEsExterna, 
			P006Q6_A1EmpresaId, P006Q6_A2FEFechaAlta, P006Q6_A3FECabId
			}
			, new Object[] {
			P006Q7_A152CAEUtilizadoNro, P006Q7_A151CAEUtilizadoFecha, P006Q7_A143CAESerie, P006Q7_A142CAETCFE, P006Q7_A1EmpresaId, P006Q7_A153CAEUtilizadoEstado, P006Q7_A141CAERucE, P006Q7_A144CAEDNro
			}
			}
			);
			// Clears any error code left over before the procedure's work starts.
			context.Gx_err = 0;
		}
	}
}
