/*
 * Builds an .xlsx report of electronic invoice records for one company and a date range, writing
 * it cell by cell through AV13ExcelDocument. executePrivate does everything in one pass: an
 * optional warning in row 1, a header row, and one detail row per record from cursor 1, with
 * amounts signed by type and converted by an exchange rate. It then writes two blocks of totals
 * grouped by state, a per-type table filled when AV134InformeDGI is "S", and, in external mode,
 * received vouchers with no matching record. AV8CellRow is the single row pointer every section
 * shares and it only moves down, so the sections must stay in this order.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data.Common;

namespace GeneXus.Programs
{
   public partial class exportwwfacturaelectronica : GXProcedure
   {
      /// <summary>
      /// Does all the work of the procedure in one call. It prepares the workbook, runs cursors 0
      /// to 4 through pr_default, adds each record into the per-state AV totals and the per-type
      /// collection, writes the summaries and saves. Each cursor is closed before the next section
      /// starts, and the early return after S12948 closes cursor 1 itself. The state totals are
      /// only ever added to here and are never reset inside this method, so the values they hold
      /// before the main loop are part of every total written later.
      /// </summary>
      private void executePrivate( )
      {
         // Cleared at the start so the closing note about exchange rates appears only when a row
         // in this run sets the flag in the rate comparison further down. Nothing else sets it, so
         // its value at the end means exactly that at least one converted row was flagged.
         AV183errorBCU = false;
         // NumberUtil.Random is scaled by 10000 and the int cast truncates the result. For
         // example, a draw of 0.4213 gives 4213, and a draw of 0.00007 gives 0.
         AV30Random = (int)(NumberUtil.Random( )*10000);
         // StringUtil.Str formats the number in 8 positions with no decimals and Trim removes the
         // padding, so 4213 becomes "ExportWWFacturaElectronica-4213.xlsx". The name differs
         // between runs only through this number, so two runs that draw the same value use the
         // same file name.
         AV27Filename = "ExportWWFacturaElectronica-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Random), 8, 0)) + ".xlsx";
         // The document is opened under the generated name before anything else. The first S11939
         // call and every later cell write work on this same AV13ExcelDocument instance, and Save
         // and Close at the end act on it too.
         AV13ExcelDocument.Open(AV27Filename);
         /* Execute user subroutine: S11939 */
         S11939 ();
         // returnInSub is how a subroutine asks the whole procedure to stop. At this point this
         // method has opened the document but has written no cell yet, so cleanup is the only step
         // it takes before returning. Nothing is saved on this path.
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         // Clear empties the opened document, so every cell written below lands on a blank sheet
         // whatever the file held before. Clear comes after the first S11939 call, so anything
         // that call wrote to the document does not survive into the report.
         AV13ExcelDocument.Clear();
         // AV8CellRow is the current row and only ever grows. AV28FirstColumn is the base that
         // every column offset below is added to, so shifting the whole layout sideways means
         // changing this one value. It is set to 1 again before the per-type table.
         AV8CellRow = 1;
         AV28FirstColumn = 1;
         // Set to 1 only by the cursor 0 check below. When it is 1 at the end, the same pending
         // warning is repeated at the foot of the sheet as well as in row 1.
         AV179existenPendientes = 0;
         // Two mutually exclusive warnings share row 1. For company records, cursor 0 is checked
         // for any row, and a warning is shown only if one exists. For external vouchers, a fixed
         // reminder is always shown. A shown warning pushes the header to row 2. With no warning,
         // the header lands in row 1.
         if ( ! AV9ComprobantesExternos )
         {
            /* Using cursor P006Q2 */
            pr_default.execute(0, new Object[] {AV11empresaID, AV20FEFechaAltaIni, AV19FEFechaAltafin});
            // The loop body runs at most once because of the break below, so this only tests
            // whether cursor 0, run with the company id and the two alta dates, returns any row.
            // The values it copies into the A fields remain in place when dynParam for cursor 1
            // reads those fields further down.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpresaId = P006Q2_A1EmpresaId[0];
               A310FEFacturaEsExterna = P006Q2_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P006Q2_n310FEFacturaEsExterna[0];
               A103FECabEstadoFactura = P006Q2_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P006Q2_n103FECabEstadoFactura[0];
               A7FEIDDocFchEmis = P006Q2_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P006Q2_n7FEIDDocFchEmis[0];
               A6FEIDDocNro = P006Q2_A6FEIDDocNro[0];
               n6FEIDDocNro = P006Q2_n6FEIDDocNro[0];
               A5FEIDDocSerie = P006Q2_A5FEIDDocSerie[0];
               n5FEIDDocSerie = P006Q2_n5FEIDDocSerie[0];
               A4FEIDDocTipoCFE = P006Q2_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P006Q2_n4FEIDDocTipoCFE[0];
               A2FEFechaAlta = P006Q2_A2FEFechaAlta[0];
               A3FECabId = P006Q2_A3FECabId[0];
               // Marks that at least one such row exists. The flag is read again only at the foot
               // of the sheet, to repeat this warning there.
               AV179existenPendientes = 1;
               // The warning is bold, size 30 and colour index 3. The other warnings in this
               // method use the same three settings, so all of them look alike.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Existen documentos pendientes de envìo o Firma, listado no valido para generaciòn de impuestos";
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Size = 30;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Color = 3;
               // The header row moves down to row 2 so it does not overwrite the warning in row 1.
               // The first detail row then becomes row 3.
               AV8CellRow = 2;
               AV28FirstColumn = 1;
               // Leaves the loop after the first row. One row is enough to show that such records
               // exist, and reading more would only rewrite the same cell with the same text.
               if (true) break;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
            }
            // Cursor 0 is closed whether or not the loop found a row, so it is released before
            // cursor 1 is prepared.
            pr_default.close(0);
         }
         else
         {
            // In external mode no database check is made. The reminder is written unconditionally,
            // with the same bold, size and colour as the pending warning, and
            // AV179existenPendientes stays 0.
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Recuerde verificar los datos con DGI , este listado puede no incluir comprobantes que no fueron enviados al mail, o generaron errores de procesamiento";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Size = 30;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Color = 3;
            // As in the other branch, the header moves to row 2. External mode therefore always
            // has its header in row 2 and its first detail row in row 3.
            AV8CellRow = 2;
            AV28FirstColumn = 1;
         }
         // This is the header row for the detail section. Offsets 0 to 4 identify the record, 6 is
         // the state, and 7 to 14 are amounts in the record's own currency. Offsets 15 and 16 are
         // currency and rate, 17 to 29 are amounts after sign and rate, and 30 to 36 describe
         // receiver, issuer, payment and unique id. Offset 5 is never written in this section.
         // Each label must stay at the same offset as the value the detail loop writes under it.
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Nro Interno";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Tipo CFE";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = "N°";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = "Serie";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Text = "Fecha Emis.";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Estado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = "Neto IVA T.min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = "IVA T. Min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Text = "Neto IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Text = "IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Text = "Neto IVA otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Text = "IVA Otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+13, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+13, 1, 1).Text = "No gravado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+14, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+14, 1, 1).Text = "Total";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+15, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+15, 1, 1).Text = "Moneda";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+16, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+16, 1, 1).Text = "Cotización";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+17, 1, 1).Bold = 1;
         // From offset 17 the labels repeat those of offsets 7 to 13. The values under them are
         // multiplied by the exchange rate as well as the sign, so the two groups differ whenever
         // the rate is not 1. Offsets 24 to 28 exist only in this converted group.
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+17, 1, 1).Text = "Neto IVA T.min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+18, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+18, 1, 1).Text = "IVA T. Min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+19, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+19, 1, 1).Text = "Neto IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+20, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+20, 1, 1).Text = "IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+21, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+21, 1, 1).Text = "Neto IVA otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+22, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+22, 1, 1).Text = "IVA Otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+23, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+23, 1, 1).Text = "No gravado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+24, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+24, 1, 1).Text = "Monto IVA Susp";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+25, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+25, 1, 1).Text = "Monto Imp. Perc";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+26, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+26, 1, 1).Text = "Monto Expo y Asim";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+27, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+27, 1, 1).Text = "MONTO NF";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+28, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+28, 1, 1).Text = "TOTAL RETENIDO";
         // Offset 29 holds the converted total to pay. It pairs with the unconverted "Total" at
         // offset 14, which uses the same source field.
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+29, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+29, 1, 1).Text = "TOTAL";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+30, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+30, 1, 1).Text = "Receptor";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+31, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+31, 1, 1).Text = "Documento Receptor";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+32, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+32, 1, 1).Text = "Emisor";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+33, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+33, 1, 1).Text = "Rut Emisor";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+34, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+34, 1, 1).Text = "Cod. DGI Suc";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+35, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+35, 1, 1).Text = "Forma de Pago";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+36, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+36, 1, 1).Text = "ID Unico";
         // Offsets 37 and 38 appear only when AV134InformeDGI is exactly "S". The comparison is
         // case-sensitive, so "s" gives neither these headers nor the values the detail loop
         // writes under the same test. Offset 39, used for the rate warning, has no header in
         // either case.
         if ( StringUtil.StrCmp(AV134InformeDGI, "S") == 0 )
         {
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+37, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+37, 1, 1).Text = "Ident. Punto de Venta/Estacion";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+38, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+38, 1, 1).Text = "Usuario Genera";
         }
         // dynParam hands cursor 1 the filter variables, the current attribute values and the
         // integer array before execute runs. Both arrays are positional, so adding or reordering
         // a filter means changing them together with the cursor they feed. The attribute values
         // passed here are whatever the A fields hold at this moment, which may be the values
         // cursor 0 copied in.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV123FEFechaResumenIni ,
                                              AV122FEFechaResumenFin ,
                                              AV23FEIDDocTipoCFE ,
                                              AV15FECabIdFiltro ,
                                              AV21FEIDDocNro ,
                                              AV22FEIDDocSerie ,
                                              AV14FECabEstadoFactura ,
                                              AV17FEEstadoEntreEmpresas ,
                                              AV18FEFacturaIDUnico ,
                                              AV34FEAdenda ,
                                              AV16FEEmiRznSoc ,
                                              AV9ComprobantesExternos ,
                                              AV24FERECDOCRECEP ,
                                              AV32SucursalCodDgiSuc ,
                                              AV26Ferespuestaconfirmada ,
                                              AV148TipoDocumento ,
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
                                              A27FERECDocRecep ,
                                              A14FEEMIRUCEmisor ,
                                              A310FEFacturaEsExterna ,
                                              A21FEEMICdgDGISucur ,
                                              A384FERespuestaConfirmada ,
                                              A519FEIDDOCIndCobPropia ,
                                              A518FEIDDOCIndPagCta3ros ,
                                              A28FERECRznSocRecep ,
                                              AV25FERecRznSocRecep ,
                                              AV31soloConError ,
                                              AV11empresaID ,
                                              AV20FEFechaAltaIni ,
                                              A1EmpresaId ,
                                              A7FEIDDocFchEmis ,
                                              AV19FEFechaAltafin } ,
                                              new int[]{
                                              8, 8, 2, 4, 3, 7, 7, 7, 7, 7, 7, 10, 7, 2, 2, 4, 8, 10, 2, 10, 4, 3, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 4, 10, 2, 10, 2, 10, 10, 10, 2, 10, 2, 10, 7, 10, 7, 7, 4, 8, 4, 8, 10, 8
                                              }
         });
         // RTrim removes trailing blanks, and PadR fills the receiver name out to 150 characters
         // with '%'. For example, "ABC" becomes "ABC" followed by 147 '%' characters. The padded
         // copy is passed to cursor 1 next to the raw AV25 value. Because '%' is the SQL wildcard,
         // wherever the cursor compares with a pattern the entered text acts as a prefix.
         lV25FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV25FERecRznSocRecep), 150, "%");
         lV25FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV25FERecRznSocRecep), 150, "%");
         // The adenda filter is padded the same way to 20000 characters, and the issuer name to
         // 150. As with the receiver name, each padded copy goes to the cursor at its own position
         // in the execute call.
         lV34FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV34FEAdenda), 20000, "%");
         lV16FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV16FEEmiRznSoc), 150, "%");
         /* Using cursor P006Q3 */
         pr_default.execute(1, new Object[] {AV11empresaID, AV20FEFechaAltaIni, lV25FERecRznSocRecep, AV9ComprobantesExternos, AV25FERecRznSocRecep, lV25FERecRznSocRecep, AV9ComprobantesExternos, AV25FERecRznSocRecep, AV25FERecRznSocRecep, AV31soloConError, AV31soloConError, AV19FEFechaAltafin, AV123FEFechaResumenIni, AV122FEFechaResumenFin, AV23FEIDDocTipoCFE, AV15FECabIdFiltro, AV21FEIDDocNro, AV22FEIDDocSerie, AV14FECabEstadoFactura, AV17FEEstadoEntreEmpresas, AV18FEFacturaIDUnico, lV34FEAdenda, lV16FEEmiRznSoc, AV24FERECDOCRECEP, AV24FERECDOCRECEP, AV32SucursalCodDgiSuc});
         // This is the main loop over cursor 1, with one pass per record, advanced by readNext at
         // the bottom. The execute call above passes several filters twice, and their positions
         // must not change. Nothing inside the loop breaks out of it. The only early exit is the
         // return after S12948.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Each A field receives the current row's value and each n field its null indicator.
            // Later code reads both, and in a few places it reads the P006Q3 null arrays directly
            // instead of the n copies.
            A1EmpresaId = P006Q3_A1EmpresaId[0];
            A14FEEMIRUCEmisor = P006Q3_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P006Q3_n14FEEMIRUCEmisor[0];
            A6FEIDDocNro = P006Q3_A6FEIDDocNro[0];
            n6FEIDDocNro = P006Q3_n6FEIDDocNro[0];
            A5FEIDDocSerie = P006Q3_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P006Q3_n5FEIDDocSerie[0];
            A4FEIDDocTipoCFE = P006Q3_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P006Q3_n4FEIDDocTipoCFE[0];
            A518FEIDDOCIndPagCta3ros = P006Q3_A518FEIDDOCIndPagCta3ros[0];
            n518FEIDDOCIndPagCta3ros = P006Q3_n518FEIDDOCIndPagCta3ros[0];
            A519FEIDDOCIndCobPropia = P006Q3_A519FEIDDOCIndCobPropia[0];
            n519FEIDDOCIndCobPropia = P006Q3_n519FEIDDOCIndCobPropia[0];
            A384FERespuestaConfirmada = P006Q3_A384FERespuestaConfirmada[0];
            n384FERespuestaConfirmada = P006Q3_n384FERespuestaConfirmada[0];
            A21FEEMICdgDGISucur = P006Q3_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P006Q3_n21FEEMICdgDGISucur[0];
            A310FEFacturaEsExterna = P006Q3_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P006Q3_n310FEFacturaEsExterna[0];
            A27FERECDocRecep = P006Q3_A27FERECDocRecep[0];
            n27FERECDocRecep = P006Q3_n27FERECDocRecep[0];
            A28FERECRznSocRecep = P006Q3_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P006Q3_n28FERECRznSocRecep[0];
            A15FEEMIRznSoc = P006Q3_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P006Q3_n15FEEMIRznSoc[0];
            A179FEAdenda = P006Q3_A179FEAdenda[0];
            n179FEAdenda = P006Q3_n179FEAdenda[0];
            A321FEFacturaIdUnico = P006Q3_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = P006Q3_n321FEFacturaIdUnico[0];
            A232FEEstadoEntreEmpresas = P006Q3_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = P006Q3_n232FEEstadoEntreEmpresas[0];
            A103FECabEstadoFactura = P006Q3_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P006Q3_n103FECabEstadoFactura[0];
            A3FECabId = P006Q3_A3FECabId[0];
            // The summary date is used below only in the per-type step, where it is copied into
            // AV141 before S12948 runs.
            A104FECabFechaResumen = P006Q3_A104FECabFechaResumen[0];
            n104FECabFechaResumen = P006Q3_n104FECabFechaResumen[0];
            A7FEIDDocFchEmis = P006Q3_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P006Q3_n7FEIDDocFchEmis[0];
            // Together with the external flag, the SecProf value decides whether the
            // received-voucher lookup in cursor 2 runs for this row.
            A517FEIDDOCSecProf = P006Q3_A517FEIDDOCSecProf[0];
            n517FEIDDOCSecProf = P006Q3_n517FEIDDOCSecProf[0];
            A40FETOTMntNetoIvaTasaMin = P006Q3_A40FETOTMntNetoIvaTasaMin[0];
            n40FETOTMntNetoIvaTasaMin = P006Q3_n40FETOTMntNetoIvaTasaMin[0];
            A45FETOTMntIVATasaMin = P006Q3_A45FETOTMntIVATasaMin[0];
            n45FETOTMntIVATasaMin = P006Q3_n45FETOTMntIVATasaMin[0];
            A41FETOTMntNetoIVATasaBasica = P006Q3_A41FETOTMntNetoIVATasaBasica[0];
            n41FETOTMntNetoIVATasaBasica = P006Q3_n41FETOTMntNetoIVATasaBasica[0];
            A46FETOTMntIVATasaBasica = P006Q3_A46FETOTMntIVATasaBasica[0];
            n46FETOTMntIVATasaBasica = P006Q3_n46FETOTMntIVATasaBasica[0];
            A42FETOTMntNetoIVAOtra = P006Q3_A42FETOTMntNetoIVAOtra[0];
            n42FETOTMntNetoIVAOtra = P006Q3_n42FETOTMntNetoIVAOtra[0];
            A47FETOTMntIVAOtra = P006Q3_A47FETOTMntIVAOtra[0];
            n47FETOTMntIVAOtra = P006Q3_n47FETOTMntIVAOtra[0];
            A36FETOTMntNoGrv = P006Q3_A36FETOTMntNoGrv[0];
            n36FETOTMntNoGrv = P006Q3_n36FETOTMntNoGrv[0];
            A55FETOTMntPagar = P006Q3_A55FETOTMntPagar[0];
            n55FETOTMntPagar = P006Q3_n55FETOTMntPagar[0];
            A34FETOTTpoMoneda = P006Q3_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P006Q3_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = P006Q3_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P006Q3_n35FETOTTpoCambio[0];
            A39FETOTMntIVaenSusp = P006Q3_A39FETOTMntIVaenSusp[0];
            n39FETOTMntIVaenSusp = P006Q3_n39FETOTMntIVaenSusp[0];
            A38FETOTMntImpuestoPerc = P006Q3_A38FETOTMntImpuestoPerc[0];
            n38FETOTMntImpuestoPerc = P006Q3_n38FETOTMntImpuestoPerc[0];
            A37FETOTMntExpoyAsim = P006Q3_A37FETOTMntExpoyAsim[0];
            n37FETOTMntExpoyAsim = P006Q3_n37FETOTMntExpoyAsim[0];
            A54FETOTMontoNF = P006Q3_A54FETOTMontoNF[0];
            n54FETOTMontoNF = P006Q3_n54FETOTMontoNF[0];
            A49FETOTMntTotRetenido = P006Q3_A49FETOTMntTotRetenido[0];
            n49FETOTMntTotRetenido = P006Q3_n49FETOTMntTotRetenido[0];
            A12FEIDDocFmaPago = P006Q3_A12FEIDDocFmaPago[0];
            n12FEIDDocFmaPago = P006Q3_n12FEIDDocFmaPago[0];
            A378FEIDUnico = P006Q3_A378FEIDUnico[0];
            n378FEIDUnico = P006Q3_n378FEIDUnico[0];
            A542FEFacturaEstacionTrabajo = P006Q3_A542FEFacturaEstacionTrabajo[0];
            n542FEFacturaEstacionTrabajo = P006Q3_n542FEFacturaEstacionTrabajo[0];
            A543FEFacturaUsuarioGenera = P006Q3_A543FEFacturaUsuarioGenera[0];
            n543FEFacturaUsuarioGenera = P006Q3_n543FEFacturaUsuarioGenera[0];
            A2FEFechaAlta = P006Q3_A2FEFechaAlta[0];
            // AV180load is recomputed for every row, so a value left from the previous record
            // never carries over into this one.
            AV180load = false;
            // Only rows flagged as external (value 1) whose SecProf is not 1 are looked up in
            // cursor 2. The lookup matches on company id, type, series, number and issuer RUC,
            // each passed with its null indicator. Every other row is marked as loaded without a
            // lookup.
            if ( ( A310FEFacturaEsExterna == 1 ) && ( A517FEIDDOCSecProf != 1 ) )
            {
               // AV188GXLvl165 records whether cursor 2 returned any row. It is reset here so that
               // each lookup starts from 'not found'.
               AV188GXLvl165 = 0;
               /* Using cursor P006Q4 */
               pr_default.execute(2, new Object[] {AV11empresaID, n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A487CFERecTipoCFE = P006Q4_A487CFERecTipoCFE[0];
                  A477CFERecSerie = P006Q4_A477CFERecSerie[0];
                  A478CFERecNro = P006Q4_A478CFERecNro[0];
                  A479CFERecRUCEmisor = P006Q4_A479CFERecRUCEmisor[0];
                  A1EmpresaId = P006Q4_A1EmpresaId[0];
                  // Reaching this body means a matching received voucher exists. The found flag
                  // and AV180load are both set before the break leaves after the first match.
                  AV188GXLvl165 = 1;
                  AV180load = true;
                  if (true) break;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
               }
               pr_default.close(2);
               // With no row from cursor 2, AV180load is set to false explicitly, mirroring the
               // found case.
               if ( AV188GXLvl165 == 0 )
               {
                  AV180load = false;
               }
            }
            else
            {
               // Rows that are not external, or whose SecProf is 1, count as loaded directly.
               AV180load = true;
            }
            // This condition holds whatever AV180load contains, so every row from cursor 1 is
            // written to the sheet and added to the totals. The outcome of the lookup above does
            // not change anything after this point.
            if ( AV180load || ! ( AV180load ) )
            {
               // Rows whose type code is one of the ten listed values get multiplier -1, and all
               // others get +1. Every amount written from here on is multiplied by it, in both the
               // unconverted and converted groups and in the state totals. For example, a listed
               // type with a net of 100 shows -100 at offset 7.
               if ( ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 122 ) || ( A4FEIDDocTipoCFE == 132 ) || ( A4FEIDDocTipoCFE == 142 ) || ( A4FEIDDocTipoCFE == 202 ) || ( A4FEIDDocTipoCFE == 212 ) || ( A4FEIDDocTipoCFE == 222 ) || ( A4FEIDDocTipoCFE == 232 ) || ( A4FEIDDocTipoCFE == 242 ) )
               {
                  AV33multiplicador = -1;
               }
               else
               {
                  AV33multiplicador = 1;
               }
               // Each record goes one row below the previous one. With the header in row 2, the
               // first record goes to row 3.
               AV8CellRow = (int)(AV8CellRow+1);
               // Internal number, type and number are written as numbers at offsets 0 to 2, and
               // the series as text at offset 3, under the matching headers.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Number = A3FECabId;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = A4FEIDDocTipoCFE;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = A6FEIDDocNro;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = A5FEIDDocSerie;
               // ResetTime drops the time of day from the emission date, so the cell holds only
               // the date.
               GXt_dtime1 = DateTimeUtil.ResetTime(A7FEIDDocFchEmis) ;
               // The date format is set again before every date cell. Its numeric arguments are
               // passed through as they stand and are the same ones used for the received-voucher
               // dates further down.
               AV13ExcelDocument.SetDateFormat(context,8,5,0,3,"/",":"," ");
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Date = GXt_dtime1;
               // The state text and the code used for totals come from different fields depending
               // on the mode. For external vouchers, the between-companies state and the confirmed
               // flag are combined. Only a confirmed "AE" or "BE" keeps its own code. Every other
               // combination, including unknown states, is totalled under "ER".
               if ( AV9ComprobantesExternos )
               {
                  if ( ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "AE") == 0 ) && A384FERespuestaConfirmada )
                  {
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Aceptado";
                     AV181acumFECabEstadoFactura = "AE";
                  }
                  else if ( ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "BE") == 0 ) && A384FERespuestaConfirmada )
                  {
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Rechazado";
                     AV181acumFECabEstadoFactura = "BE";
                  }
                  else if ( ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "AE") == 0 ) && ! A384FERespuestaConfirmada )
                  {
                     // An unconfirmed "AE" is shown as 'Sugerencia de Aceptado' but totalled as
                     // "ER", not as accepted.
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Sugerencia de Aceptado";
                     AV181acumFECabEstadoFactura = "ER";
                  }
                  else if ( ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "") == 0 ) && ! A384FERespuestaConfirmada )
                  {
                     // A blank state with no confirmation gets the same text and the same "ER"
                     // code as an unconfirmed "AE". A blank state that is confirmed reaches none
                     // of these branches and falls to 'Otro'.
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Sugerencia de Aceptado";
                     AV181acumFECabEstadoFactura = "ER";
                  }
                  else if ( ( StringUtil.StrCmp(A232FEEstadoEntreEmpresas, "BE") == 0 ) && ! A384FERespuestaConfirmada )
                  {
                     // An unconfirmed "BE" is shown as a suggested rejection and is also totalled
                     // as "ER" rather than "BE".
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Sugerencia de Rechazado";
                     AV181acumFECabEstadoFactura = "ER";
                  }
                  else
                  {
                     // Any other combination, such as an unknown state, is shown as 'Otro' and
                     // still counted under "ER".
                     AV181acumFECabEstadoFactura = "ER";
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Otro";
                  }
               }
               else
               {
                  // For company records, the stored invoice state is used unchanged as the total
                  // code. A value outside the codes tested further down is shown in the sheet but
                  // added to no total.
                  AV181acumFECabEstadoFactura = A103FECabEstadoFactura;
                  // A null or blank state is shown as 'Pendiente de Firma'. A blank code is also
                  // added to the pending-signature totals below, so the display and the totals
                  // agree for blank states.
                  if ( ( P006Q3_n103FECabEstadoFactura[0] ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A103FECabEstadoFactura)) ) )
                  {
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Pendiente de Firma";
                  }
                  else
                  {
                     // Any other state is written as the text gxdomainestadofactura.getDescription
                     // returns for the stored code.
                     AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = gxdomainestadofactura.getDescription(context,A103FECabEstadoFactura);
                  }
               }
               // Offsets 7 to 14 hold amounts in the record's own currency with only the sign
               // applied. Each decimal product is converted to double for the cell, so the sheet
               // stores binary floating-point values.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(A40FETOTMntNetoIvaTasaMin*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(A45FETOTMntIVATasaMin*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(A41FETOTMntNetoIVATasaBasica*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(A46FETOTMntIVATasaBasica*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Number = (double)(A42FETOTMntNetoIVAOtra*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(A47FETOTMntIVAOtra*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+13, 1, 1).Number = (double)(A36FETOTMntNoGrv*AV33multiplicador);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+14, 1, 1).Number = (double)(A55FETOTMntPagar*AV33multiplicador);
               // A null or blank currency writes an empty string to the currency cell. Otherwise
               // the stored code is written as text.
               if ( ( P006Q3_n34FETOTTpoMoneda[0] ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A34FETOTTpoMoneda)) ) )
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+15, 1, 1).Text = "";
               }
               else
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+15, 1, 1).Text = A34FETOTTpoMoneda;
               }
               // This chooses the exchange rate AV35FETOTTpoCambio used by the converted columns
               // and the totals. A zero or null stored rate gives 1. Otherwise "UYU" gives 1.
               // Otherwise the rate from getcotizacion is used, or the stored rate when the lookup
               // returns 0. The UYU test and the lookup are reached only when the stored rate is
               // non-zero.
               if ( ( A35FETOTTpoCambio == Convert.ToDecimal( 0 )) || ( P006Q3_n35FETOTTpoCambio[0] ) )
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+16, 1, 1).Number = 1;
                  AV35FETOTTpoCambio = 1;
               }
               else
               {
                  // A "UYU" row uses 1 even if a different rate is stored, so its converted
                  // amounts equal its unconverted ones. The rate cell also shows 1.
                  if ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 )
                  {
                     AV35FETOTTpoCambio = 1;
                  }
                  else
                  {
                     // getcotizacion receives currency, type and emission date and returns a rate
                     // through its out parameter. GXt_decimal2 carries the value back into
                     // AV35FETOTTpoCambio.
                     GXt_decimal2 = AV35FETOTTpoCambio;
                     new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  A7FEIDDocFchEmis, out  GXt_decimal2) ;
                     AV35FETOTTpoCambio = GXt_decimal2;
                     // A zero result from the lookup keeps the stored rate, and no comparison or
                     // warning follows.
                     if ( AV35FETOTTpoCambio == Convert.ToDecimal( 0 ))
                     {
                        AV35FETOTTpoCambio = A35FETOTTpoCambio;
                     }
                     else
                     {
                        // When the lookup returns a rate, that rate is the one applied, and the
                        // stored rate serves only for comparison. For example, a looked-up 40.00
                        // against a stored 39.85 gives 0.15, outside ±0.1, so the row is flagged.
                        // A looked-up 40.00 against a stored 40.05 gives -0.05 and passes.
                        AV182dif = (decimal)(AV35FETOTTpoCambio-A35FETOTTpoCambio);
                        if ( ( AV182dif < -0.1m ) || ( AV182dif > 0.1m ) )
                        {
                           // The warning goes at offset 39, right of every header column. Setting
                           // AV183errorBCU also makes a one-line note appear after the loop.
                           AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+39, 1, 1).Bold = 1;
                           AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+39, 1, 1).Text = "Cotizacion Utilizada distinta a Cotizacion BCU";
                           AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+39, 1, 1).Size = 30;
                           AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+39, 1, 1).Color = 3;
                           AV183errorBCU = true;
                        }
                     }
                  }
                  // The cell shows the rate actually applied: 1 for "UYU", or otherwise the
                  // looked-up or stored rate chosen above.
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+16, 1, 1).Number = (double)(AV35FETOTTpoCambio);
               }
               // Offsets 17 to 29 apply both the sign and the chosen rate. For example, a listed
               // type with net 100 and rate 40 writes -4000 at offset 17, while offset 7 shows
               // -100.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+17, 1, 1).Number = (double)(A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+18, 1, 1).Number = (double)(A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+19, 1, 1).Number = (double)(A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+20, 1, 1).Number = (double)(A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+21, 1, 1).Number = (double)(A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+22, 1, 1).Number = (double)(A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+23, 1, 1).Number = (double)(A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+24, 1, 1).Number = (double)(A39FETOTMntIVaenSusp*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+25, 1, 1).Number = (double)(A38FETOTMntImpuestoPerc*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+26, 1, 1).Number = (double)(A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+27, 1, 1).Number = (double)(A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+28, 1, 1).Number = (double)(A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+29, 1, 1).Number = (double)(A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
               // Receiver name, receiver document and issuer name are written as text exactly as
               // they come from the row.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+30, 1, 1).Text = A28FERECRznSocRecep;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+31, 1, 1).Text = A27FERECDocRecep;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+32, 1, 1).Text = A15FEEMIRznSoc;
               // The issuer RUC is formatted by StringUtil.Str in 12 positions without decimals
               // and written as text. It is not trimmed, unlike the numbers built for the per-type
               // table.
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+33, 1, 1).Text = StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+34, 1, 1).Number = A21FEEMICdgDGISucur;
               // Payment form 1 shows 'Contado' and 2 shows 'Crédito'. Any other value leaves the
               // cell unwritten.
               if ( A12FEIDDocFmaPago == 1 )
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+35, 1, 1).Text = "Contado";
               }
               else if ( A12FEIDDocFmaPago == 2 )
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+35, 1, 1).Text = "Crédito";
               }
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+36, 1, 1).Text = A378FEIDUnico;
               // The two extra columns are filled only under the same "S" test used for their
               // headers, so the values always line up under them.
               if ( StringUtil.StrCmp(AV134InformeDGI, "S") == 0 )
               {
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+37, 1, 1).Text = A542FEFacturaEstacionTrabajo;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+38, 1, 1).Text = A543FEFacturaUsuarioGenera;
               }
               // Adds this row's converted amounts, sign included, into the eleven totals for its
               // state code. Blank and "PF" share the pending-signature set. "AE", "CE", "CT",
               // "PS", "FS", "BS", "BE", "ER" and "SL" each have their own set, and any other code
               // is added nowhere. Because of the else-if chain, a row counts in at most one set.
               if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV181acumFECabEstadoFactura)) ) || ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "PF") == 0 ) )
               {
                  AV36pendFirmaFETOTMntNetoIvaTasaMin = (decimal)(AV36pendFirmaFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV37pendFirmaFETOTMntIVATasaMin = (decimal)(AV37pendFirmaFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV38pendFirmaFETOTMntNetoIVATasaBasica = (decimal)(AV38pendFirmaFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV39pendFirmaFETOTMntIVATasaBasica = (decimal)(AV39pendFirmaFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV40pendFirmaFETOTMntNetoIVAOtra = (decimal)(AV40pendFirmaFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV41pendFirmaFETOTMntIVAOtra = (decimal)(AV41pendFirmaFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV42pendFirmaFETOTMntNoGrv = (decimal)(AV42pendFirmaFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV162pendFirmaFETOTMontoNF = (decimal)(AV162pendFirmaFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV43pendFirmaFETOTMntPagar = (decimal)(AV43pendFirmaFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV124pendFirmaFETOTMntTotRetenido = (decimal)(AV124pendFirmaFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV149pendFirmaFETOTMntExpoyAsim = (decimal)(AV149pendFirmaFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "AE") == 0 )
               {
                  // The accepted set can be reached in both modes. External vouchers reach it only
                  // when the response is confirmed, and company records when the stored state is
                  // "AE".
                  AV47aceptadosFETOTMntNetoIvaTasaMin = (decimal)(AV47aceptadosFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV44aceptadosFETOTMntIVATasaMin = (decimal)(AV44aceptadosFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV63aceptadosFETOTMntNetoIVATasaBasica = (decimal)(AV63aceptadosFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV64aceptadosFETOTMntIVATasaBasica = (decimal)(AV64aceptadosFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV65aceptadosFETOTMntNetoIVAOtra = (decimal)(AV65aceptadosFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV62aceptadosFETOTMntIVAOtra = (decimal)(AV62aceptadosFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV66aceptadosFETOTMntNoGrv = (decimal)(AV66aceptadosFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV172aceptadosFETOTMontoNF = (decimal)(AV172aceptadosFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV67aceptadosFETOTMntPagar = (decimal)(AV67aceptadosFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV125aceptadosFETOTMntTotRetenido = (decimal)(AV125aceptadosFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV150aceptadosFETOTMntExpoyAsim = (decimal)(AV150aceptadosFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "CE") == 0 )
               {
                  // "CE" feeds the 'Aceptado Observado' row. Only the stored state of company
                  // records can produce it, because the external mapping never does.
                  AV49aceptadosObsFETOTMntNetoIvaTasaMin = (decimal)(AV49aceptadosObsFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV69aceptadosObsFETOTMntIVATasaMin = (decimal)(AV69aceptadosObsFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV70aceptadosObsFETOTMntNetoIVATasaBasica = (decimal)(AV70aceptadosObsFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV71aceptadosObsFETOTMntIVATasaBasica = (decimal)(AV71aceptadosObsFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV68aceptadosObsFETOTMntNetoIVAOtra = (decimal)(AV68aceptadosObsFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV72aceptadosObsFETOTMntIVAOtra = (decimal)(AV72aceptadosObsFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV73aceptadosObsFETOTMntNoGrv = (decimal)(AV73aceptadosObsFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV164aceptadosObsFETOTMontoNF = (decimal)(AV164aceptadosObsFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV48aceptadosObsFETOTMntPagar = (decimal)(AV48aceptadosObsFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV126aceptadosObsFETOTMntTotRetenido = (decimal)(AV126aceptadosObsFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV151aceptadosObsFETOTMntExpoyAsim = (decimal)(AV151aceptadosObsFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "CT") == 0 )
               {
                  // "CT" feeds the 'Pendiente Consulta' row. In the second summary it is merged
                  // with the PS, FS, BS and pending-signature sets into 'Pendiente'.
                  AV74pendienteConsultaFETOTMntNetoIvaTasaMin = (decimal)(AV74pendienteConsultaFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV75pendienteConsultaFETOTMntIVATasaMin = (decimal)(AV75pendienteConsultaFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV76pendienteConsultaFETOTMntNetoIVATasaBasica = (decimal)(AV76pendienteConsultaFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV77pendienteConsultaFETOTMntIVATasaBasica = (decimal)(AV77pendienteConsultaFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV78pendienteConsultaFETOTMntNetoIVAOtra = (decimal)(AV78pendienteConsultaFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV79pendienteConsultaFETOTMntIVAOtra = (decimal)(AV79pendienteConsultaFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV80pendienteConsultaFETOTMntNoGrv = (decimal)(AV80pendienteConsultaFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV165pendienteConsultaFETOTMontoNF = (decimal)(AV165pendienteConsultaFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV81pendienteConsultaFETOTMntPagar = (decimal)(AV81pendienteConsultaFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV127pendienteConsultaFETOTMntTotRetenido = (decimal)(AV127pendienteConsultaFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV152pendienteConsultaFETOTMntExpoyAsim = (decimal)(AV152pendienteConsultaFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "PS") == 0 )
               {
                  // "PS" feeds the 'Pendiente en sobre' row. Its Expo y Asim total is held in
                  // AV153pendienteEnsobreFETOTMntExpoyAsim, spelled with a lower-case s.
                  AV45pendienteEnSobreFETOTMntNetoIvaTasaMin = (decimal)(AV45pendienteEnSobreFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV46pendienteEnSobreFETOTMntIVATasaMin = (decimal)(AV46pendienteEnSobreFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV82pendienteEnSobreFETOTMntNetoIVATasaBasica = (decimal)(AV82pendienteEnSobreFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV83pendienteEnSobreFETOTMntIVATasaBasica = (decimal)(AV83pendienteEnSobreFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV84pendienteEnSobreFETOTMntNetoIVAOtra = (decimal)(AV84pendienteEnSobreFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV85pendienteEnSobreFETOTMntIVAOtra = (decimal)(AV85pendienteEnSobreFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV86pendienteEnSobreFETOTMntNoGrv = (decimal)(AV86pendienteEnSobreFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV166pendienteEnSobreFETOTMontoNF = (decimal)(AV166pendienteEnSobreFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV50pendienteEnSobreFETOTMntPagar = (decimal)(AV50pendienteEnSobreFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV128pendienteEnSobreFETOTMntTotRetenido = (decimal)(AV128pendienteEnSobreFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV153pendienteEnsobreFETOTMntExpoyAsim = (decimal)(AV153pendienteEnsobreFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "FS") == 0 )
               {
                  // "FS" feeds the 'Pendiente Fuera de Sobre' row and is also part of the merged
                  // 'Pendiente' row.
                  AV88pendienteFueraSobreFETOTMntNetoIvaTasaMin = (decimal)(AV88pendienteFueraSobreFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV89pendienteFueraSobreFETOTMntIVATasaMin = (decimal)(AV89pendienteFueraSobreFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV90pendienteFueraSobreFETOTMntNetoIVATasaBasica = (decimal)(AV90pendienteFueraSobreFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV51pendienteFueraSobreFETOTMntIVATasaBasica = (decimal)(AV51pendienteFueraSobreFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV91pendienteFueraSobreFETOTMntNetoIVAOtra = (decimal)(AV91pendienteFueraSobreFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV87pendienteFueraSobreFETOTMntIVAOtra = (decimal)(AV87pendienteFueraSobreFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV92pendienteFueraSobreFETOTMntNoGrv = (decimal)(AV92pendienteFueraSobreFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV167pendienteFueraSobreFETOTMontoNF = (decimal)(AV167pendienteFueraSobreFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV93pendienteFueraSobreFETOTMntPagar = (decimal)(AV93pendienteFueraSobreFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV129pendienteFueraSobreFETOTMntTotRetenido = (decimal)(AV129pendienteFueraSobreFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV154pendienteFueraSobreFETOTMntExpoyAsim = (decimal)(AV154pendienteFueraSobreFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "BS") == 0 )
               {
                  // "BS" feeds 'Rechazado El Sobre' in the first summary. In the second summary it
                  // is counted among the pending amounts, not among the rejected ones.
                  AV94rechazadoSobreFETOTMntNetoIvaTasaMin = (decimal)(AV94rechazadoSobreFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV95rechazadoSobreFETOTMntIVATasaMin = (decimal)(AV95rechazadoSobreFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV96rechazadoSobreFETOTMntNetoIVATasaBasica = (decimal)(AV96rechazadoSobreFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV97rechazadoSobreFETOTMntIVATasaBasica = (decimal)(AV97rechazadoSobreFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV98rechazadoSobreFETOTMntNetoIVAOtra = (decimal)(AV98rechazadoSobreFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV99rechazadoSobreFETOTMntIVAOtra = (decimal)(AV99rechazadoSobreFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV100rechazadoSobreFETOTMntNoGrv = (decimal)(AV100rechazadoSobreFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV168rechazadoSobreFETOTMontoNF = (decimal)(AV168rechazadoSobreFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV101rechazadoSobreFETOTMntPagar = (decimal)(AV101rechazadoSobreFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV130rechazadoSobreFETOTMntTotRetenido = (decimal)(AV130rechazadoSobreFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV155rechazadoSobreFETOTMntExpoyAsim = (decimal)(AV155rechazadoSobreFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "BE") == 0 )
               {
                  // "BE" feeds 'Rechazado El CFE'. Together with "ER", it makes up the merged
                  // error and rejected row.
                  AV116rechazadoElCFEFETOTMntNetoIvaTasaMin = (decimal)(AV116rechazadoElCFEFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV117rechazadoElCFEFETOTMntIVATasaMin = (decimal)(AV117rechazadoElCFEFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV107rechazadoElCFEFETOTMntNetoIVATasaBasica = (decimal)(AV107rechazadoElCFEFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV106rechazadoElCFEFETOTMntIVATasaBasica = (decimal)(AV106rechazadoElCFEFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV118rechazadoElCFEFETOTMntNetoIVAOtra = (decimal)(AV118rechazadoElCFEFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV119rechazadoElCFEFETOTMntIVAOtra = (decimal)(AV119rechazadoElCFEFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV120rechazadoElCFEFETOTMntNoGrv = (decimal)(AV120rechazadoElCFEFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV169rechazadoElCFEFETOTMontoNF = (decimal)(AV169rechazadoElCFEFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV121rechazadoElCFEFETOTMntPagar = (decimal)(AV121rechazadoElCFEFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV131rechazadoElCFEFETOTMntTotRetenido = (decimal)(AV131rechazadoElCFEFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV156rechazadoElCFEFETOTMntExpoyAsim = (decimal)(AV156rechazadoElCFEFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "ER") == 0 )
               {
                  // "ER" gathers company records stored with that code and every external voucher
                  // that is not a confirmed "AE" or "BE". Its summary row is titled 'Sin
                  // Confirmar' or 'Error' depending on the mode.
                  AV52ErrorFETOTMntNetoIvaTasaMin = (decimal)(AV52ErrorFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV110ErrorFETOTMntIVATasaMin = (decimal)(AV110ErrorFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV111ErrorFETOTMntNetoIVATasaBasica = (decimal)(AV111ErrorFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV112ErrorFETOTMntIVATasaBasica = (decimal)(AV112ErrorFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV61ErrorFETOTMntNetoIVAOtra = (decimal)(AV61ErrorFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV113ErrorFETOTMntIVAOtra = (decimal)(AV113ErrorFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV114ErrorFETOTMntNoGrv = (decimal)(AV114ErrorFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV170ErrorFETOTMontoNF = (decimal)(AV170ErrorFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV115ErrorFETOTMntPagar = (decimal)(AV115ErrorFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV132ErrorFETOTMntTotRetenido = (decimal)(AV132ErrorFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV157ErrorFETOTMntExpoyAsim = (decimal)(AV157ErrorFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               else if ( StringUtil.StrCmp(AV181acumFECabEstadoFactura, "SL") == 0 )
               {
                  // "SL" feeds 'Solucionado'. It is repeated unchanged as the 'NO APLICAN' row in
                  // the second summary and is part of no other merged row.
                  AV53solucionadoFETOTMntNetoIvaTasaMin = (decimal)(AV53solucionadoFETOTMntNetoIvaTasaMin+A40FETOTMntNetoIvaTasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV54solucionadoFETOTMntIVATasaMin = (decimal)(AV54solucionadoFETOTMntIVATasaMin+A45FETOTMntIVATasaMin*AV33multiplicador*AV35FETOTTpoCambio);
                  AV55solucionadoFETOTMntNetoIVATasaBasica = (decimal)(AV55solucionadoFETOTMntNetoIVATasaBasica+A41FETOTMntNetoIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV56solucionadoFETOTMntIVATasaBasica = (decimal)(AV56solucionadoFETOTMntIVATasaBasica+A46FETOTMntIVATasaBasica*AV33multiplicador*AV35FETOTTpoCambio);
                  AV57solucionadoFETOTMntNetoIVAOtra = (decimal)(AV57solucionadoFETOTMntNetoIVAOtra+A42FETOTMntNetoIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV58solucionadoFETOTMntIVAOtra = (decimal)(AV58solucionadoFETOTMntIVAOtra+A47FETOTMntIVAOtra*AV33multiplicador*AV35FETOTTpoCambio);
                  AV59solucionadoFETOTMntNoGrv = (decimal)(AV59solucionadoFETOTMntNoGrv+A36FETOTMntNoGrv*AV33multiplicador*AV35FETOTTpoCambio);
                  AV171solucionadoFETOTMontoNF = (decimal)(AV171solucionadoFETOTMontoNF+A54FETOTMontoNF*AV33multiplicador*AV35FETOTTpoCambio);
                  AV60solucionadoFETOTMntPagar = (decimal)(AV60solucionadoFETOTMntPagar+A55FETOTMntPagar*AV33multiplicador*AV35FETOTTpoCambio);
                  AV133solucionadoFETOTMntTotRetenido = (decimal)(AV133solucionadoFETOTMntTotRetenido+A49FETOTMntTotRetenido*AV33multiplicador*AV35FETOTTpoCambio);
                  AV158solucionadoFETOTMntExpoyAsim = (decimal)(AV158solucionadoFETOTMntExpoyAsim+A37FETOTMntExpoyAsim*AV33multiplicador*AV35FETOTTpoCambio);
               }
               // This is the per-type step for the "S" report. The current row's series, number,
               // type and summary date are copied into AV138 to AV141 before S12948 runs. Each
               // field is first cleared and then set.
               if ( StringUtil.StrCmp(AV134InformeDGI, "S") == 0 )
               {
                  AV138OpeFEIDDocSerie = "";
                  AV139OpeFEIDDocNro = 0;
                  AV140OpeFEIDDocTipoCFE = 0;
                  AV141OpeFECabFechaResumen = (DateTime)(DateTime.MinValue);
                  AV138OpeFEIDDocSerie = A5FEIDDocSerie;
                  AV139OpeFEIDDocNro = A6FEIDDocNro;
                  AV140OpeFEIDDocTipoCFE = A4FEIDDocTipoCFE;
                  AV141OpeFECabFechaResumen = A104FECabFechaResumen;
                  /* Execute user subroutine: S12948 */
                  S12948 ();
                  // If S12948 asks to stop, cursor 1 is still open, so it is closed here before
                  // cleanup. The workbook is not saved on this path.
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     return  ;
                  }
                  // AV137FGPrimeraVez starts at 1 and drops to 0 when an item for this type
                  // already exists. Its value decides below whether a new item is created.
                  AV137FGPrimeraVez = 1;
                  AV189GXV1 = 1;
                  // Scans the whole collection by 1-based index without breaking and updates every
                  // item whose type matches. Items are added below only when no item of that type
                  // exists, so the items this method adds hold one per type.
                  while ( AV189GXV1 <= AV136SDTCierreParcialOperaciones.Count )
                  {
                     AV135ItemCierreParcialOperaciones = ((SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones)AV136SDTCierreParcialOperaciones.Item(AV189GXV1));
                     if ( AV135ItemCierreParcialOperaciones.gxTpr_Tipocfe == A4FEIDDocTipoCFE )
                     {
                        AV137FGPrimeraVez = 0;
                        // The last-number text is the number formatted in 7 positions and trimmed,
                        // followed by the trimmed series. For example, number 1523 and series "A"
                        // give "1523A". Each later row of the same type overwrites it, so it ends
                        // as the last such row in cursor order.
                        AV135ItemCierreParcialOperaciones.gxTpr_Ultimocfejornada = StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + StringUtil.Trim( A5FEIDDocSerie);
                        // AV144CAEUtilizados, AV143CAEUtilizadoUsado and AV142CAEUtilizadoAnulado
                        // are not assigned in this method, so whatever they hold after S12948 is
                        // added. Each sum is cast to short before it is stored.
                        AV135ItemCierreParcialOperaciones.gxTpr_Cantcfeutilizados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfeutilizados+AV144CAEUtilizados);
                        // The used and cancelled counts go to the cash pair for payment form 1 and
                        // to the credit pair for form 2. Rows with any other form add only to the
                        // utilizados count.
                        if ( A12FEIDDocFmaPago == 1 )
                        {
                           AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontado = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontado+AV143CAEUtilizadoUsado);
                           AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontadoanulados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontadoanulados+AV142CAEUtilizadoAnulado);
                        }
                        if ( A12FEIDDocFmaPago == 2 )
                        {
                           AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecredito = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecredito+AV143CAEUtilizadoUsado);
                           AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecreditoanulados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecreditoanulados+AV142CAEUtilizadoAnulado);
                        }
                     }
                     AV189GXV1 = (int)(AV189GXV1+1);
                  }
                  // For the first row of a type, a new item is built with first and last both set
                  // to this row's number and series. A type with a single row therefore shows the
                  // same text in both columns.
                  if ( AV137FGPrimeraVez == 1 )
                  {
                     AV135ItemCierreParcialOperaciones = new SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones(context);
                     AV135ItemCierreParcialOperaciones.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
                     AV135ItemCierreParcialOperaciones.gxTpr_Primercfejornada = StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + StringUtil.Trim( A5FEIDDocSerie);
                     AV135ItemCierreParcialOperaciones.gxTpr_Ultimocfejornada = StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + StringUtil.Trim( A5FEIDDocSerie);
                     // prctraeantcomprobante receives the company, type and number along with the
                     // report filters. It returns a previous number and series through its out
                     // parameters. This runs once per type, only when the item is created.
                     new prctraeantcomprobante(context ).execute(  AV11empresaID,  A4FEIDDocTipoCFE,  A6FEIDDocNro,  AV16FEEmiRznSoc,  AV25FERecRznSocRecep,  AV24FERECDOCRECEP,  AV9ComprobantesExternos,  AV32SucursalCodDgiSuc,  AV145FEIDDOCIndCobPropia, out  AV146ANTFEIDDocNro, out  AV147ANTFEIDDocSerie) ;
                     // The previous number and series are joined the same way as first and last,
                     // so 88 and series "B" give "88B".
                     AV135ItemCierreParcialOperaciones.gxTpr_Ultimocfejornadaanterior = StringUtil.Trim( StringUtil.Str( (decimal)(AV146ANTFEIDDocNro), 7, 0)) + StringUtil.Trim( AV147ANTFEIDDocSerie);
                     // A new item receives the same count additions an existing item would, so the
                     // first row of each type is counted like any other.
                     AV135ItemCierreParcialOperaciones.gxTpr_Cantcfeutilizados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfeutilizados+AV144CAEUtilizados);
                     if ( A12FEIDDocFmaPago == 1 )
                     {
                        AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontado = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontado+AV143CAEUtilizadoUsado);
                        AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontadoanulados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontadoanulados+AV142CAEUtilizadoAnulado);
                     }
                     if ( A12FEIDDocFmaPago == 2 )
                     {
                        AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecredito = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecredito+AV143CAEUtilizadoUsado);
                        AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecreditoanulados = (short)(AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecreditoanulados+AV142CAEUtilizadoAnulado);
                     }
                     // The new item is appended at the end, so the table lists types in the order
                     // their first row came from cursor 1.
                     AV136SDTCierreParcialOperaciones.Add(AV135ItemCierreParcialOperaciones, 0);
                  }
               }
            }
            // readNext moves cursor 1 to the next record. The loop ends when the cursor's status
            // becomes 101.
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before the summaries are written. From here on, only the AV totals
         // and the collection are read.
         pr_default.close(1);
         // Leaves one blank row and adds the note only when at least one row set the rate flag.
         // Otherwise the summary header moves up by those two rows.
         if ( AV183errorBCU )
         {
            AV8CellRow = (int)(AV8CellRow+2);
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Existe al menos un comprobante con cotizaciòn distinta a BCU";
         }
         // This is the first summary block: a header two rows below the data, then one row per
         // state set. The amount order differs from the detail section: 'No facturable' is at
         // offset 8, 'Expo y Asim' at 9 and 'Total' at 10.
         AV8CellRow = (int)(AV8CellRow+2);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Neto IVA T.min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = "IVA T. Min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = "Neto IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Text = "IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Text = "Neto IVA otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "IVA Otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = "No gravado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = "No facturable";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Text = "Expo y Asim";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Text = "Total";
         // Offset 11 is left empty, so 'Retenido' sits at offset 12 in this header and in every
         // summary row below.
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Text = "Retenido";
         // Each state row writes the eleven totals of one set in header order, with the label at
         // offset 0. A set that received no rows shows the values its fields held before the main
         // loop.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Aceptados";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV47aceptadosFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV44aceptadosFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV63aceptadosFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV64aceptadosFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV65aceptadosFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV62aceptadosFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV66aceptadosFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV172aceptadosFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV150aceptadosFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV67aceptadosFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV125aceptadosFETOTMntTotRetenido);
         // Each state row sits exactly one below the previous, so adding a new state means adding
         // one more block like these between the others.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Aceptado Observado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV49aceptadosObsFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV69aceptadosObsFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV70aceptadosObsFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV71aceptadosObsFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV68aceptadosObsFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV72aceptadosObsFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV73aceptadosObsFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV164aceptadosObsFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV151aceptadosObsFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV48aceptadosObsFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV126aceptadosObsFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Pendiente Consulta";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV74pendienteConsultaFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV75pendienteConsultaFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV76pendienteConsultaFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV77pendienteConsultaFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV78pendienteConsultaFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV79pendienteConsultaFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV80pendienteConsultaFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV165pendienteConsultaFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV152pendienteConsultaFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV81pendienteConsultaFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV127pendienteConsultaFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Pendiente en sobre";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV45pendienteEnSobreFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV46pendienteEnSobreFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV82pendienteEnSobreFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV83pendienteEnSobreFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV84pendienteEnSobreFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV85pendienteEnSobreFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV86pendienteEnSobreFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV166pendienteEnSobreFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV153pendienteEnsobreFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV50pendienteEnSobreFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV128pendienteEnSobreFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Pendiente Fuera de Sobre";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV88pendienteFueraSobreFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV89pendienteFueraSobreFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV90pendienteFueraSobreFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV51pendienteFueraSobreFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV91pendienteFueraSobreFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV87pendienteFueraSobreFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV92pendienteFueraSobreFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV167pendienteFueraSobreFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV154pendienteFueraSobreFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV93pendienteFueraSobreFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV129pendienteFueraSobreFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Rechazado El Sobre";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV94rechazadoSobreFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV95rechazadoSobreFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV96rechazadoSobreFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV97rechazadoSobreFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV98rechazadoSobreFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV99rechazadoSobreFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV100rechazadoSobreFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV168rechazadoSobreFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV155rechazadoSobreFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV101rechazadoSobreFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV130rechazadoSobreFETOTMntTotRetenido);
         // 'Pendiente de Firma' covers both blank and "PF" state codes, because both were added to
         // this set.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Pendiente de Firma";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV36pendFirmaFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV37pendFirmaFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV38pendFirmaFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV39pendFirmaFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV40pendFirmaFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV41pendFirmaFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV42pendFirmaFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV162pendFirmaFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV149pendFirmaFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV43pendFirmaFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV124pendFirmaFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Rechazado El CFE";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV116rechazadoElCFEFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV117rechazadoElCFEFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV107rechazadoElCFEFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV106rechazadoElCFEFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV118rechazadoElCFEFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV119rechazadoElCFEFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV120rechazadoElCFEFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV169rechazadoElCFEFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV156rechazadoElCFEFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV121rechazadoElCFEFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV131rechazadoElCFEFETOTMntTotRetenido);
         // The same totals carry a different label depending on the mode: 'Sin Confirmar' for
         // external vouchers and 'Error' for company records.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         if ( AV9ComprobantesExternos )
         {
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Sin Confirmar";
         }
         else
         {
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Error";
         }
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV52ErrorFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV110ErrorFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV111ErrorFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV112ErrorFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV61ErrorFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV113ErrorFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV114ErrorFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV170ErrorFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV157ErrorFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV115ErrorFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV132ErrorFETOTMntTotRetenido);
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Solucionado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV53solucionadoFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV54solucionadoFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV55solucionadoFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV56solucionadoFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV57solucionadoFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV58solucionadoFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV59solucionadoFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV171solucionadoFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV158solucionadoFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV60solucionadoFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV133solucionadoFETOTMntTotRetenido);
         // This is the second summary block: the same header, then four rows that merge the sets
         // above. Each merged cell is a plain sum of the matching fields of the sets it covers.
         AV8CellRow = (int)(AV8CellRow+2);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Neto IVA T.min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = "IVA T. Min";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = "Neto IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Text = "IVA T.Bas";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Text = "Neto IVA otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "IVA Otra tasa";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = "No gravado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = "No facturable";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Text = "Expo y Asim";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Text = "Total";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Text = "Retenido";
         // 'Aceptados y Observados' adds the "AE" and "CE" sets column by column. For example,
         // 1000 accepted plus 200 observed in the first column shows 1200.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Aceptados y Observados";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV47aceptadosFETOTMntNetoIvaTasaMin+AV49aceptadosObsFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV44aceptadosFETOTMntIVATasaMin+AV69aceptadosObsFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV63aceptadosFETOTMntNetoIVATasaBasica+AV70aceptadosObsFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV64aceptadosFETOTMntIVATasaBasica+AV71aceptadosObsFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV65aceptadosFETOTMntNetoIVAOtra+AV68aceptadosObsFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV62aceptadosFETOTMntIVAOtra+AV72aceptadosObsFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV66aceptadosFETOTMntNoGrv+AV73aceptadosObsFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV172aceptadosFETOTMontoNF+AV164aceptadosObsFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV150aceptadosFETOTMntExpoyAsim+AV151aceptadosObsFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV67aceptadosFETOTMntPagar+AV48aceptadosObsFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV125aceptadosFETOTMntTotRetenido+AV126aceptadosObsFETOTMntTotRetenido);
         // 'Pendiente' adds five sets per column: "CT", "PS", "FS", "BS" and pending signature.
         // For example, 10, 20, 0, 5 and 15 in the first column show 50.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Pendiente";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV74pendienteConsultaFETOTMntNetoIvaTasaMin+AV45pendienteEnSobreFETOTMntNetoIvaTasaMin+AV88pendienteFueraSobreFETOTMntNetoIvaTasaMin+AV94rechazadoSobreFETOTMntNetoIvaTasaMin+AV36pendFirmaFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV75pendienteConsultaFETOTMntIVATasaMin+AV46pendienteEnSobreFETOTMntIVATasaMin+AV89pendienteFueraSobreFETOTMntIVATasaMin+AV95rechazadoSobreFETOTMntIVATasaMin+AV37pendFirmaFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV76pendienteConsultaFETOTMntNetoIVATasaBasica+AV82pendienteEnSobreFETOTMntNetoIVATasaBasica+AV90pendienteFueraSobreFETOTMntNetoIVATasaBasica+AV96rechazadoSobreFETOTMntNetoIVATasaBasica+AV38pendFirmaFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV77pendienteConsultaFETOTMntIVATasaBasica+AV83pendienteEnSobreFETOTMntIVATasaBasica+AV51pendienteFueraSobreFETOTMntIVATasaBasica+AV97rechazadoSobreFETOTMntIVATasaBasica+AV39pendFirmaFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV78pendienteConsultaFETOTMntNetoIVAOtra+AV84pendienteEnSobreFETOTMntNetoIVAOtra+AV91pendienteFueraSobreFETOTMntNetoIVAOtra+AV98rechazadoSobreFETOTMntNetoIVAOtra+AV40pendFirmaFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV79pendienteConsultaFETOTMntIVAOtra+AV85pendienteEnSobreFETOTMntIVAOtra+AV87pendienteFueraSobreFETOTMntIVAOtra+AV99rechazadoSobreFETOTMntIVAOtra+AV41pendFirmaFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV80pendienteConsultaFETOTMntNoGrv+AV86pendienteEnSobreFETOTMntNoGrv+AV92pendienteFueraSobreFETOTMntNoGrv+AV100rechazadoSobreFETOTMntNoGrv+AV42pendFirmaFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV165pendienteConsultaFETOTMontoNF+AV166pendienteEnSobreFETOTMontoNF+AV167pendienteFueraSobreFETOTMontoNF+AV168rechazadoSobreFETOTMontoNF+AV162pendFirmaFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV152pendienteConsultaFETOTMntExpoyAsim+AV153pendienteEnsobreFETOTMntExpoyAsim+AV154pendienteFueraSobreFETOTMntExpoyAsim+AV155rechazadoSobreFETOTMntExpoyAsim+AV149pendFirmaFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV81pendienteConsultaFETOTMntPagar+AV50pendienteEnSobreFETOTMntPagar+AV93pendienteFueraSobreFETOTMntPagar+AV101rechazadoSobreFETOTMntPagar+AV43pendFirmaFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV127pendienteConsultaFETOTMntTotRetenido+AV128pendienteEnSobreFETOTMntTotRetenido+AV129pendienteFueraSobreFETOTMntTotRetenido+AV130rechazadoSobreFETOTMntTotRetenido+AV124pendFirmaFETOTMntTotRetenido);
         // This row combines "BE" and "ER". As in the first block, its label depends on the mode.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         if ( AV9ComprobantesExternos )
         {
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Sin Confirmar";
         }
         else
         {
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Error y Rechazados";
         }
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV116rechazadoElCFEFETOTMntNetoIvaTasaMin+AV52ErrorFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV117rechazadoElCFEFETOTMntIVATasaMin+AV110ErrorFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV107rechazadoElCFEFETOTMntNetoIVATasaBasica+AV111ErrorFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV106rechazadoElCFEFETOTMntIVATasaBasica+AV112ErrorFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV118rechazadoElCFEFETOTMntNetoIVAOtra+AV61ErrorFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV119rechazadoElCFEFETOTMntIVAOtra+AV113ErrorFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV120rechazadoElCFEFETOTMntNoGrv+AV114ErrorFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV169rechazadoElCFEFETOTMontoNF+AV170ErrorFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV156rechazadoElCFEFETOTMntExpoyAsim+AV157ErrorFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV121rechazadoElCFEFETOTMntPagar+AV115ErrorFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV131rechazadoElCFEFETOTMntTotRetenido+AV132ErrorFETOTMntTotRetenido);
         // Repeats the "SL" totals under a label saying they do not apply. They are left out of
         // the three merged rows above.
         AV8CellRow = (int)(AV8CellRow+1);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "NO APLICAN - Solucionados en otro Doc.";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Number = (double)(AV53solucionadoFETOTMntNetoIvaTasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = (double)(AV54solucionadoFETOTMntIVATasaMin);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Number = (double)(AV55solucionadoFETOTMntNetoIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = (double)(AV56solucionadoFETOTMntIVATasaBasica);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = (double)(AV57solucionadoFETOTMntNetoIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = (double)(AV58solucionadoFETOTMntIVAOtra);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = (double)(AV59solucionadoFETOTMntNoGrv);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = (double)(AV171solucionadoFETOTMontoNF);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(AV158solucionadoFETOTMntExpoyAsim);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(AV60solucionadoFETOTMntPagar);
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(AV133solucionadoFETOTMntTotRetenido);
         // The per-type table starts two rows below. Its header is written in every run, but this
         // method adds rows to the collection only when AV134InformeDGI is "S".
         AV8CellRow = (int)(AV8CellRow+2);
         AV28FirstColumn = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Tipo CFE";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Primer CFE Jornada";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = "Ultimo CFE Jornada";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = "Ultimo CFE Jornada Anterior";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Text = "Cant. CFE Utilizados";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Text = "Cant CFE Contado";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Cant CFE Credito";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = "Cant CFE Contado Anulados";
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Bold = 1;
         AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = "Cant CFE Credito Anulados";
         if ( StringUtil.StrCmp(AV134InformeDGI, "S") == 0 )
         {
            AV190GXV2 = 1;
            // Writes one row per collected item in collection order. First, last and previous
            // numbers are written as text, and the type and five counters as numbers.
            while ( AV190GXV2 <= AV136SDTCierreParcialOperaciones.Count )
            {
               AV135ItemCierreParcialOperaciones = ((SdtSDTCierreParcialOperaciones_ItemCierreParcialOperaciones)AV136SDTCierreParcialOperaciones.Item(AV190GXV2));
               AV8CellRow = (int)(AV8CellRow+1);
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Tipocfe;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = AV135ItemCierreParcialOperaciones.gxTpr_Primercfejornada;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = AV135ItemCierreParcialOperaciones.gxTpr_Ultimocfejornada;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = AV135ItemCierreParcialOperaciones.gxTpr_Ultimocfejornadaanterior;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Cantcfeutilizados;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontado;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecredito;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecontadoanulados;
               AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Number = AV135ItemCierreParcialOperaciones.gxTpr_Cantcfecreditoanulados;
               AV190GXV2 = (int)(AV190GXV2+1);
            }
         }
         // When cursor 0 found a row, the pending warning is repeated one row below the last
         // written row, with the same formatting as in row 1.
         if ( AV179existenPendientes == 1 )
         {
            AV8CellRow = (int)(AV8CellRow+1);
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Existen documentos pendientes de envìo o Firma, listado no valido para generaciòn de impuestos";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Size = 30;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Color = 3;
         }
         // In external mode only, this lists received vouchers in the date range that have no
         // matching record. Its column layout is independent of the sections above, starts again
         // at offset 0 and has its own header.
         if ( AV9ComprobantesExternos )
         {
            AV8CellRow = (int)(AV8CellRow+2);
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Comprobantes pendientes de recepciòn";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
            AV8CellRow = (int)(AV8CellRow+1);
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Es posible que existan comprohantes que no fueron enviados via E-Mail";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
            AV8CellRow = (int)(AV8CellRow+1);
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Tipo CFE";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Text = "Tipo CFE";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = "Serie";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Text = "N°";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = "Estado DGI";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Text = "Fecha";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Text = "Rut Emisor";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = "Nombre del Proveedor";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = "Mail del Proveedor";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = "Moneda";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Text = "Total Neto";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Text = "Total IVA";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Text = "Monto Total";
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Bold = 1;
            AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Text = "Monto Retenido";
            // Cursor 3 gets the type, series and number filters and the date range through
            // dynParam before it runs. As with cursor 1, both arrays are positional.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV23FEIDDocTipoCFE ,
                                                 AV22FEIDDocSerie ,
                                                 AV21FEIDDocNro ,
                                                 A487CFERecTipoCFE ,
                                                 A477CFERecSerie ,
                                                 A478CFERecNro ,
                                                 A1EmpresaId ,
                                                 AV11empresaID ,
                                                 AV19FEFechaAltafin ,
                                                 A486CFERecFechaHora ,
                                                 AV20FEFechaAltaIni } ,
                                                 new int[]{
                                                 2, 7, 3, 2, 7, 4, 4, 4, 8, 8, 8
                                                 }
            });
            /* Using cursor P006Q5 */
            pr_default.execute(3, new Object[] {AV19FEFechaAltafin, AV11empresaID, AV20FEFechaAltaIni, AV23FEIDDocTipoCFE, AV22FEIDDocSerie, AV21FEIDDocNro});
            // Outer loop over received vouchers, advanced by readNext at the bottom. Each voucher
            // runs its own search in cursor 4.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpresaId = P006Q5_A1EmpresaId[0];
               A479CFERecRUCEmisor = P006Q5_A479CFERecRUCEmisor[0];
               A478CFERecNro = P006Q5_A478CFERecNro[0];
               A477CFERecSerie = P006Q5_A477CFERecSerie[0];
               A487CFERecTipoCFE = P006Q5_A487CFERecTipoCFE[0];
               A486CFERecFechaHora = P006Q5_A486CFERecFechaHora[0];
               A485CFERecEstado = P006Q5_A485CFERecEstado[0];
               A480CFERecMoneda = P006Q5_A480CFERecMoneda[0];
               A481CFERecTotalNeto = P006Q5_A481CFERecTotalNeto[0];
               A482CFERecTotalIva = P006Q5_A482CFERecTotalIva[0];
               A483CFERecMontoTotal = P006Q5_A483CFERecMontoTotal[0];
               A484CFERecTotalRetenido = P006Q5_A484CFERecTotalRetenido[0];
               // AV17FEEstadoEntreEmpresas is cleared for each voucher. Cursor 1, which took it as
               // a filter, has already finished.
               AV17FEEstadoEntreEmpresas = "";
               // AV192GXLvl893 records whether cursor 4 finds any record for this voucher. It is
               // reset for each voucher.
               AV192GXLvl893 = 0;
               /* Using cursor P006Q6 */
               pr_default.execute(4, new Object[] {A479CFERecRUCEmisor, A487CFERecTipoCFE, A477CFERecSerie, A478CFERecNro, AV11empresaID});
               // Cursor 4 searches by issuer RUC, type, series, number and company. Unlike the
               // earlier existence checks, this loop reads every match instead of breaking, but
               // only the flag is used afterwards.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A4FEIDDocTipoCFE = P006Q6_A4FEIDDocTipoCFE[0];
                  n4FEIDDocTipoCFE = P006Q6_n4FEIDDocTipoCFE[0];
                  A5FEIDDocSerie = P006Q6_A5FEIDDocSerie[0];
                  n5FEIDDocSerie = P006Q6_n5FEIDDocSerie[0];
                  A6FEIDDocNro = P006Q6_A6FEIDDocNro[0];
                  n6FEIDDocNro = P006Q6_n6FEIDDocNro[0];
                  A14FEEMIRUCEmisor = P006Q6_A14FEEMIRUCEmisor[0];
                  n14FEEMIRUCEmisor = P006Q6_n14FEEMIRUCEmisor[0];
                  A310FEFacturaEsExterna = P006Q6_A310FEFacturaEsExterna[0];
                  n310FEFacturaEsExterna = P006Q6_n310FEFacturaEsExterna[0];
                  A1EmpresaId = P006Q6_A1EmpresaId[0];
                  A2FEFechaAlta = P006Q6_A2FEFechaAlta[0];
                  A3FECabId = P006Q6_A3FECabId[0];
                  AV192GXLvl893 = 1;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // Only vouchers with no matching record are listed. A voucher with any match is
               // skipped entirely.
               if ( AV192GXLvl893 == 0 )
               {
                  // prcgetdatosemisor returns the provider name and mail for the issuer RUC
                  // through out parameters. They are written at offsets 6 and 7.
                  new prcgetdatosemisor(context ).execute(  A479CFERecRUCEmisor, out  AV177ProveedorNombre, out  AV178ProveedorMail) ;
                  AV8CellRow = (int)(AV8CellRow+1);
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn, 1, 1).Number = A487CFERecTipoCFE;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+1, 1, 1).Text = A477CFERecSerie;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+2, 1, 1).Number = A478CFERecNro;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+3, 1, 1).Text = A485CFERecEstado;
                  // Unlike the emission date in the detail section, the received date and time is
                  // written without ResetTime, so the value keeps its time of day.
                  AV13ExcelDocument.SetDateFormat(context,8,5,0,3,"/",":"," ");
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+4, 1, 1).Date = A486CFERecFechaHora;
                  // Here the issuer RUC is written as a number, whereas the detail section writes
                  // it as formatted text.
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+5, 1, 1).Number = A479CFERecRUCEmisor;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+6, 1, 1).Text = AV177ProveedorNombre;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+7, 1, 1).Text = AV178ProveedorMail;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+8, 1, 1).Text = A480CFERecMoneda;
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+9, 1, 1).Number = (double)(A481CFERecTotalNeto);
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+10, 1, 1).Number = (double)(A482CFERecTotalIva);
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+11, 1, 1).Number = (double)(A483CFERecMontoTotal);
                  AV13ExcelDocument.get_Cells(AV8CellRow, AV28FirstColumn+12, 1, 1).Number = (double)(A484CFERecTotalRetenido);
               }
               // Advances cursor 3. Cursor 4 was closed for this voucher above, so the next
               // voucher runs it afresh.
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // Save writes the finished sheet under the generated name before S11939 runs for the
         // second time.
         AV13ExcelDocument.Save();
         /* Execute user subroutine: S11939 */
         S11939 ();
         // If the second S11939 call asks to stop, the saved file stays as written, Close is
         // skipped, and only cleanup runs.
         if ( returnInSub )
         {
            this.cleanup();
            return  ;
         }
         // Close follows the second subroutine call, so the document is still open during both
         // S11939 calls.
         AV13ExcelDocument.Close();
         // cleanup ends each of the four return paths in this method, whether early or normal.
         this.cleanup();
      }

   }

}
