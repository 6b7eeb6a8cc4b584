/*
 * Builds the PDF in memory on a single page, then sends it to the response and optionally to a
 * file. webExecute or execute fills the five input fields, and initialize must run next because it
 * sets up the shared fonts and the cursor buffers. executePrivate reads the header row through
 * cursor 0, draws it with S111, and reads the detail lines through cursor 1. It then draws the
 * totals with S112 and the QR block, and saves the document. AV8Gfx and the running vertical
 * position AV9y are the drawing state that executePrivate, S111 and S112 share. cleanup closes the
 * connections only when this instance created its own context.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed CFE of one invoice as a PDF. Answers
   /// arcomprobantecfe.aspx?EmpresaId,FEFechaAlta,FECabId,NomPdf,FEHash (the list page's print
   /// link), and execute with the same five by reference (rcomprobantecfe, through the class
   /// loader). The PDF shows the issuer, CFE type, serie and number, date, receiver, detail lines,
   /// totals and VAT lines, the CAE range and its expiry, the security code (the first 6 characters of the hash) and the QR image
   /// stored at signing. It is the response (application/pdf) and, when NomPdf is given, also
   /// written to that file. An invoice that does not exist answers 404 and writes no file.
   /// </summary>
   public class arcomprobantecfe : GXHttpHandler
   {
      /// <summary>
      /// Used when the class answers a request itself: it creates and owns its context and loads
      /// the data stores, and IsMain true makes cleanup close the connections.
      /// </summary>
      public arcomprobantecfe( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program runs this one: the caller's context is shared, and IsMain false
      /// leaves that caller's connections open.
      /// </summary>
      public arcomprobantecfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The URL gives company, date of entry, invoice id, PDF file name and hash, in that order.</summary>
      public override void webExecute( )
      {
         // Each GetNextPar takes the next URL parameter, so these reads must follow the order in
         // which the link lists them. Val uses "." as the decimal point, and the cast to long
         // drops any fraction.
         AV2EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
         AV3FEFechaAlta = DateTimeUtil.ParseDateParm( GetNextPar( ));
         AV4FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
         AV5NomPdf = GetNextPar( );
         AV6FEHash = GetNextPar( );
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The five values are copied back after executePrivate, and of them only AV6FEHash can be
      /// reassigned by this class.
      /// </summary>
      public void execute( ref long aP0_EmpresaId ,
                           ref DateTime aP1_FEFechaAlta ,
                           ref long aP2_FECabId ,
                           ref string aP3_NomPdf ,
                           ref string aP4_FEHash )
      {
         this.AV2EmpresaId = aP0_EmpresaId;
         this.AV3FEFechaAlta = aP1_FEFechaAlta;
         this.AV4FECabId = aP2_FECabId;
         this.AV5NomPdf = aP3_NomPdf;
         this.AV6FEHash = aP4_FEHash;
         initialize();
         executePrivate();
         aP0_EmpresaId=this.AV2EmpresaId;
         aP1_FEFechaAlta=this.AV3FEFechaAlta;
         aP2_FECabId=this.AV4FECabId;
         aP3_NomPdf=this.AV5NomPdf;
         aP4_FEHash=this.AV6FEHash;
      }

      /// <summary>
      /// Coordinates are in points from the top left of the page. Left-aligned text starts at x 40,
      /// and right-aligned columns end at x 365, 460 or 555.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {AV2EmpresaId, AV3FEFechaAlta, AV4FECabId});
         // 101 is the end-of-data status that the detail loop also tests; here it means no invoice
         // has these three keys. The cursor is closed and cleanup runs before returning, and no
         // response body is written.
         if ( pr_default.getStatus(0) == 101 )
         {
            pr_default.close(0);
            context.GX_webresponse.StatusCode = 404;
            cleanup();
            return;
         }
         // Only the first row is taken and no readNext follows, because the three keys in the
         // WHERE clause identify a single invoice.
         A4FEIDDocTipoCFE = P00RC2_A4FEIDDocTipoCFE[0];
         A5FEIDDocSerie = P00RC2_A5FEIDDocSerie[0];
         A6FEIDDocNro = P00RC2_A6FEIDDocNro[0];
         A7FEIDDocFchEmis = P00RC2_A7FEIDDocFchEmis[0];
         A14FEEMIRUCEmisor = P00RC2_A14FEEMIRUCEmisor[0];
         A15FEEMIRznSoc = P00RC2_A15FEEMIRznSoc[0];
         A22FEEMIDomFiscal = P00RC2_A22FEEMIDomFiscal[0];
         A23FEEMICiudad = P00RC2_A23FEEMICiudad[0];
         A24FEEMIDepartamento = P00RC2_A24FEEMIDepartamento[0];
         A27FERECDocRecep = P00RC2_A27FERECDocRecep[0];
         A28FERECRznSocRecep = P00RC2_A28FERECRznSocRecep[0];
         A29FERECDirRecep = P00RC2_A29FERECDirRecep[0];
         A34FETOTTpoMoneda = P00RC2_A34FETOTTpoMoneda[0];
         A36FETOTMntNoGrv = P00RC2_A36FETOTMntNoGrv[0];
         A40FETOTMntNetoIvaTasaMin = P00RC2_A40FETOTMntNetoIvaTasaMin[0];
         A41FETOTMntNetoIVATasaBasica = P00RC2_A41FETOTMntNetoIVATasaBasica[0];
         A43FETOTIVATasaMin = P00RC2_A43FETOTIVATasaMin[0];
         A44FETOTIVATasaBasica = P00RC2_A44FETOTIVATasaBasica[0];
         A45FETOTMntIVATasaMin = P00RC2_A45FETOTMntIVATasaMin[0];
         A46FETOTMntIVATasaBasica = P00RC2_A46FETOTMntIVATasaBasica[0];
         A48FETOTMntTotal = P00RC2_A48FETOTMntTotal[0];
         A55FETOTMntPagar = P00RC2_A55FETOTMntPagar[0];
         A107FECAENA = P00RC2_A107FECAENA[0];
         A105FECAEDnro = P00RC2_A105FECAEDnro[0];
         A106FECAEHnro = P00RC2_A106FECAEHnro[0];
         A109FECAEFVD = P00RC2_A109FECAEFVD[0];
         A231FEHash = P00RC2_A231FEHash[0];
         A314FEQRImage = P00RC2_A314FEQRImage[0];
         // Cursor 0 is closed here, before cursor 1 is opened for the detail lines.
         pr_default.close(0);
         // The security code is what signing stored (the hash's first 6 characters); the hash the
         // caller gives is used only when none was stored, and is given back as printed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A231FEHash)) )
         {
            AV6FEHash = StringUtil.Trim( A231FEHash);
         }
         // Only one page is added, and every later drawing call goes to AV8Gfx on that page.
         AV7Pdf = new PdfDocument();
         AV8Gfx = XGraphics.FromPdfPage( AV7Pdf.AddPage());
         /* Issuer, and the CFE's identification at the right. */
         S111( StringUtil.Trim( A15FEEMIRznSoc), 40, 40, 0, true);
         // Str( value, 12, 0) pads the number to width 12 with no decimals, and Trim strips the
         // padding. The other numbers below follow the same pattern with their own widths.
         S111( "RUC "+StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)), 40, 56, 0, false);
         S111( StringUtil.Trim( A22FEEMIDomFiscal), 40, 70, 0, false);
         S111( StringUtil.Trim( A23FEEMICiudad)+" - "+StringUtil.Trim( A24FEEMIDepartamento), 40, 84, 0, false);
         // TipoCFE maps the numeric type to the printed name, e.g. 112 becomes Nota de Crédito de
         // e-Factura.
         S111( TipoCFE( A4FEIDDocTipoCFE), 555, 40, 1, true);
         S111( "Serie "+StringUtil.Trim( A5FEIDDocSerie)+" Nro. "+StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)), 555, 56, 1, false);
         S111( "Fecha "+A7FEIDDocFchEmis.ToString("dd/MM/yyyy"), 555, 70, 1, false);
         S111( "Moneda "+StringUtil.Trim( A34FETOTTpoMoneda), 555, 84, 1, false);
         /* Receiver. */
         S111( "Receptor: "+StringUtil.Trim( A27FERECDocRecep)+" "+StringUtil.Trim( A28FERECRznSocRecep), 40, 112, 0, false);
         S111( StringUtil.Trim( A29FERECDirRecep), 40, 126, 0, false);
         /* Detail lines. */
         AV9y = 156;
         S111( "Descripción", 40, AV9y, 0, true);
         S111( "Cantidad", 365, AV9y, 1, true);
         S111( "Precio unitario", 460, AV9y, 1, true);
         S111( "Importe", 555, AV9y, 1, true);
         /* Using cursor P00RC3 */
         pr_default.execute(1, new Object[] {AV2EmpresaId, AV3FEFechaAlta, AV4FECabId});
         // The loop ends when cursor 1 reports end of data, so an invoice without detail lines
         // shows only the header row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV9y = (double)(AV9y+14);
            S111( StringUtil.Trim( P00RC3_A61DETNomItem[0]), 40, AV9y, 0, false);
            // Quantity is printed with 3 decimals, and unit price and amount with 2.
            S111( StringUtil.Trim( StringUtil.Str( P00RC3_A63DETCantidad[0], 17, 3)), 365, AV9y, 1, false);
            S111( StringUtil.Trim( StringUtil.Str( P00RC3_A65DETPrecioUnitario[0], 17, 2)), 460, AV9y, 1, false);
            S111( StringUtil.Trim( StringUtil.Str( P00RC3_A78DETMontoItem[0], 17, 2)), 555, AV9y, 1, false);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Totals and VAT lines. */
         AV9y = (double)(AV9y+28);
         // Each of the seven lines is drawn even when its amount is zero.
         S112( "No gravado", A36FETOTMntNoGrv, false);
         S112( "Neto IVA tasa mínima "+StringUtil.Trim( StringUtil.Str( A43FETOTIVATasaMin, 6, 2))+"%", A40FETOTMntNetoIvaTasaMin, false);
         S112( "IVA tasa mínima", A45FETOTMntIVATasaMin, false);
         S112( "Neto IVA tasa básica "+StringUtil.Trim( StringUtil.Str( A44FETOTIVATasaBasica, 6, 2))+"%", A41FETOTMntNetoIVATasaBasica, false);
         S112( "IVA tasa básica", A46FETOTMntIVATasaBasica, false);
         S112( "Total", A48FETOTMntTotal, true);
         S112( "Total a pagar", A55FETOTMntPagar, true);
         /* QR image stored at signing, security code and CAE. */
         AV9y = (double)(AV9y+28);
         // Signing stores the path with the program's backslashes; here they are this machine's separator.
         AV14QRPath = StringUtil.RTrim( A314FEQRImage).Replace('\\', Path.DirectorySeparatorChar);
         // If the file is missing the 100-by-100 QR area stays blank, and the text beside it is
         // still drawn.
         if ( File.Exists( AV14QRPath) )
         {
            using ( XImage qr = XImage.FromFile( AV14QRPath) )
            {
               // With interpolation off, the QR modules keep hard edges when the image is scaled
               // into the 100-point box.
               qr.Interpolate = false;
               AV8Gfx.DrawImage( qr, 40, AV9y, 100, 100);
            }
         }
         // StringUtil.Substring counts from 1, so this prints characters 1 to 6 of the hash.
         S111( "Código de seguridad: "+StringUtil.Substring( AV6FEHash, 1, 6), 160, AV9y+14, 0, true);
         S111( "CAE Nro. "+StringUtil.Trim( StringUtil.Str( (decimal)(A107FECAENA), 11, 0)), 160, AV9y+30, 0, false);
         S111( "Rango "+StringUtil.Trim( StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0))+" a "+StringUtil.Trim( StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0)), 160, AV9y+44, 0, false);
         S111( "Vencimiento del CAE "+A109FECAEFVD.ToString("dd/MM/yyyy"), 160, AV9y+58, 0, false);
         S111( "Puede verificar comprobante en www.dgi.gub.uy", 160, AV9y+72, 0, false);
         // Disposing the graphics ends drawing on the page before the document is saved.
         AV8Gfx.Dispose();
         using ( MemoryStream ms = new MemoryStream() )
         {
            // The document is saved once into memory, and the same byte array feeds both the
            // optional file and the response.
            AV7Pdf.Save( ms, false);
            AV10Bytes = ms.ToArray();
         }
         // A blank NomPdf skips the file. File.WriteAllBytes replaces an existing file of that
         // name, and an exception here leaves before any response header is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5NomPdf)) )
         {
            File.WriteAllBytes( StringUtil.RTrim( AV5NomPdf), AV10Bytes);
         }
         context.GX_webresponse.AppendHeader("Content-Type", "application/pdf");
         // With inline the browser shows the PDF rather than saving it. The suggested name comes
         // from the invoice id, e.g. FECabId 4711 gives CFE_4711.pdf.
         context.GX_webresponse.AppendHeader("Content-Disposition", "inline; filename=CFE_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV4FECabId), 15, 0))+".pdf");
         context.GX_webresponse.BinaryWrite(AV10Bytes);
         // Both exits of executePrivate, the 404 one and this one, pass through cleanup.
         cleanup();
      }

      /// <summary>Text at (x, y) from the top left; align 1 puts its right end at x.</summary>
      private void S111( string text ,
                         double x ,
                         double y ,
                         short align ,
                         bool bold )
      {
         // The fonts are the static ones built in initialize, so S111 depends on initialize having
         // run.
         XFont font = bold ? fontBold : fontRegular;
         if ( align == 1 )
         {
            // The text is measured with the same font it is drawn with, so its right end lands on
            // x. For example, a width of 30 at x 555 starts the text at 525.
            x = x - AV8Gfx.MeasureString( text, font).Width;
         }
         AV8Gfx.DrawString( text, font, XBrushes.Black, x, y, XStringFormats.TopLeft);
      }

      /// <summary>A totals line: its label and amount, right-aligned, on the next line down.</summary>
      private void S112( string label ,
                         decimal amount ,
                         bool bold )
      {
         // The label ends at 460 and the amount at 555, the same right edges as the price and
         // amount columns of the detail table.
         S111( label, 460, AV9y, 1, bold);
         S111( StringUtil.Trim( StringUtil.Str( amount, 17, 2)), 555, AV9y, 1, bold);
         // Advancing after drawing places the next S112 call one line lower.
         AV9y = (double)(AV9y+14);
      }

      /// <summary>
      /// The name of a CFE type: the tens give the document (e-Ticket, e-Factura, ...), the units
      /// 2 and 3 a credit or debit note of it; types from 200 on are contingency CFE.
      /// </summary>
      private static string TipoCFE( short tipo )
      {
         // Only the last two digits choose the name, and the full number decides the contingency
         // suffix. For example, 101 gives kind 1, so docs[0] "e-Ticket" with units 1 left
         // unchanged. 113 gives kind 13, so e-Factura with units 3, which is Nota de Débito de
         // e-Factura.
         int kind = tipo % 100;
         string name;
         // Kinds 24, 81 and 82 get fixed names before the tens rule runs. Under that rule 24 would
         // otherwise become a credit note or debit note name, and 81 and 82 would fall back.
         if ( kind == 24 )
         {
            name = "e-Remito de Exportación";
         }
         else if ( kind == 81 )
         {
            name = "e-Remito";
         }
         else if ( kind == 82 )
         {
            name = "e-Resguardo";
         }
         else
         {
            string[] docs = {"e-Ticket", "e-Factura", "e-Factura de Exportación", "e-Ticket Venta por Cuenta Ajena", "e-Factura Venta por Cuenta Ajena", "e-Boleta de entrada"};
            // A tens digit of 6 or more is past the table and falls back to "CFE" plus the whole
            // number, e.g. 171 gives "CFE 171". The units rule still applies after that, so 172
            // gives "Nota de Crédito de CFE 172".
            name = ( kind / 10 < docs.Length ) ? docs[kind / 10] : "CFE "+tipo;
            name = ( kind % 10 == 2 ) ? "Nota de Crédito de "+name : ( ( kind % 10 == 3 ) ? "Nota de Débito de "+name : name);
         }
         // The test uses the full number, so 211 gives "e-Factura (Contingencia)" and 111 gives
         // plain "e-Factura".
         return ( tipo >= 200 ) ? name+" (Contingencia)" : name;
      }

      public void cleanup( )
      {
         // CloseOpenCursors has no body here; executePrivate closes each cursor after using it.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The lock and the null checks together set the global resolver and the two static fonts
         // once, even when two requests run initialize at the same moment. Later runs reuse them.
         lock ( fontLock )
         {
            if ( GlobalFontSettings.FontResolver == null )
            {
               // The PdfSharp resolver is process-wide, so a resolver already set by other code is
               // kept.
               GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
            if ( fontRegular == null )
            {
               // WinAnsi keeps the text of the content streams readable as plain strings.
               XPdfFontOptions options = new XPdfFontOptions( PdfFontEncoding.WinAnsi);
               fontRegular = new XFont( "DejaVu Sans", 9, XFontStyleEx.Regular, options);
               fontBold = new XFont( "DejaVu Sans", 9, XFontStyleEx.Bold, options);
            }
         }
         // Fresh one-element buffers are created on each run, and the data store writes the
         // current row into them.
         P00RC2_A1EmpresaId = new long[1] ;
         P00RC2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00RC2_A3FECabId = new long[1] ;
         P00RC2_A4FEIDDocTipoCFE = new short[1] ;
         P00RC2_A5FEIDDocSerie = new string[] {""} ;
         P00RC2_A6FEIDDocNro = new int[1] ;
         P00RC2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00RC2_A14FEEMIRUCEmisor = new long[1] ;
         P00RC2_A15FEEMIRznSoc = new string[] {""} ;
         P00RC2_A22FEEMIDomFiscal = new string[] {""} ;
         P00RC2_A23FEEMICiudad = new string[] {""} ;
         P00RC2_A24FEEMIDepartamento = new string[] {""} ;
         P00RC2_A27FERECDocRecep = new string[] {""} ;
         P00RC2_A28FERECRznSocRecep = new string[] {""} ;
         P00RC2_A29FERECDirRecep = new string[] {""} ;
         P00RC2_A34FETOTTpoMoneda = new string[] {""} ;
         P00RC2_A36FETOTMntNoGrv = new decimal[1] ;
         P00RC2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00RC2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00RC2_A43FETOTIVATasaMin = new decimal[1] ;
         P00RC2_A44FETOTIVATasaBasica = new decimal[1] ;
         P00RC2_A45FETOTMntIVATasaMin = new decimal[1] ;
         P00RC2_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P00RC2_A48FETOTMntTotal = new decimal[1] ;
         P00RC2_A55FETOTMntPagar = new decimal[1] ;
         P00RC2_A107FECAENA = new long[1] ;
         P00RC2_A105FECAEDnro = new int[1] ;
         P00RC2_A106FECAEHnro = new int[1] ;
         P00RC2_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00RC2_A231FEHash = new string[] {""} ;
         P00RC2_A314FEQRImage = new string[] {""} ;
         P00RC3_A1EmpresaId = new long[1] ;
         P00RC3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00RC3_A3FECabId = new long[1] ;
         P00RC3_A56DETNroLinDet = new short[1] ;
         P00RC3_A61DETNomItem = new string[] {""} ;
         P00RC3_A63DETCantidad = new decimal[1] ;
         P00RC3_A65DETPrecioUnitario = new decimal[1] ;
         P00RC3_A78DETMontoItem = new decimal[1] ;
         // These fields get empty strings before any row is read.
         A5FEIDDocSerie = "";
         A15FEEMIRznSoc = "";
         A231FEHash = "";
         A314FEQRImage = "";
         // The buffer lists are positional: array n of each inner list receives buf[n] in
         // getResults of arcomprobantecfe__default for the cursor with the same index. Adding or
         // reordering a column means changing both places.
         pr_default = new DataStoreProvider(context, new arcomprobantecfe__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A1EmpresaId, P00RC2_A2FEFechaAlta, P00RC2_A3FECabId, P00RC2_A4FEIDDocTipoCFE, P00RC2_A5FEIDDocSerie, P00RC2_A6FEIDDocNro, P00RC2_A7FEIDDocFchEmis, P00RC2_A14FEEMIRUCEmisor, P00RC2_A15FEEMIRznSoc, P00RC2_A22FEEMIDomFiscal,
               P00RC2_A23FEEMICiudad, P00RC2_A24FEEMIDepartamento, P00RC2_A27FERECDocRecep, P00RC2_A28FERECRznSocRecep, P00RC2_A29FERECDirRecep, P00RC2_A34FETOTTpoMoneda, P00RC2_A36FETOTMntNoGrv, P00RC2_A40FETOTMntNetoIvaTasaMin, P00RC2_A41FETOTMntNetoIVATasaBasica, P00RC2_A43FETOTIVATasaMin,
               P00RC2_A44FETOTIVATasaBasica, P00RC2_A45FETOTMntIVATasaMin, P00RC2_A46FETOTMntIVATasaBasica, P00RC2_A48FETOTMntTotal, P00RC2_A55FETOTMntPagar, P00RC2_A107FECAENA, P00RC2_A105FECAEDnro, P00RC2_A106FECAEHnro, P00RC2_A109FECAEFVD, P00RC2_A231FEHash,
               P00RC2_A314FEQRImage
               }
               , new Object[] {
               P00RC3_A1EmpresaId, P00RC3_A2FEFechaAlta, P00RC3_A3FECabId, P00RC3_A56DETNroLinDet, P00RC3_A61DETNomItem, P00RC3_A63DETCantidad, P00RC3_A65DETPrecioUnitario, P00RC3_A78DETMontoItem
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fonts for the PDF: DejaVu Sans, regular and bold, read from the folder where Debian's
      /// fonts-dejavu-core package puts them. Every family asked for gets this one.
      /// </summary>
      private class DejaVuFontResolver : IFontResolver
      {
         /// <summary>
         /// The family name and the italic flag are ignored. Every request resolves to DejaVuSans
         /// or DejaVuSans-Bold, and GetFont turns those names into file names.
         /// </summary>
         public FontResolverInfo ResolveTypeface( string familyName ,
                                                  bool bold ,
                                                  bool italic )
         {
            return new FontResolverInfo( bold ? "DejaVuSans-Bold" : "DejaVuSans");
         }

         public byte[] GetFont( string faceName )
         {
            // The face name becomes the file name, e.g. DejaVuSans-Bold.ttf in the fixed font
            // folder. If that file is missing, ReadAllBytes throws.
            return File.ReadAllBytes( "/usr/share/fonts/truetype/dejavu/"+faceName+".ttf");
         }
      }

      /// <summary>
      /// Guards fontRegular, fontBold and the global font resolver, which every instance shares.
      /// </summary>
      private static readonly object fontLock = new object();
      private static XFont fontRegular ;
      private static XFont fontBold ;
      private short A4FEIDDocTipoCFE ;
      private int A6FEIDDocNro ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private long AV2EmpresaId ;
      private long AV4FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A48FETOTMntTotal ;
      private decimal A55FETOTMntPagar ;
      /// <summary>
      /// The running vertical position in points, measured from the top of the page; executePrivate
      /// and S112 both move it down.
      /// </summary>
      private double AV9y ;
      private string AV5NomPdf ;
      private string AV6FEHash ;
      private string A5FEIDDocSerie ;
      private string A15FEEMIRznSoc ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A34FETOTTpoMoneda ;
      private string A231FEHash ;
      private string A314FEQRImage ;
      private string AV14QRPath ;
      private DateTime AV3FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A109FECAEFVD ;
      private byte[] AV10Bytes ;
      private PdfDocument AV7Pdf ;
      private XGraphics AV8Gfx ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00RC2_A1EmpresaId ;
      private DateTime[] P00RC2_A2FEFechaAlta ;
      private long[] P00RC2_A3FECabId ;
      private short[] P00RC2_A4FEIDDocTipoCFE ;
      private string[] P00RC2_A5FEIDDocSerie ;
      private int[] P00RC2_A6FEIDDocNro ;
      private DateTime[] P00RC2_A7FEIDDocFchEmis ;
      private long[] P00RC2_A14FEEMIRUCEmisor ;
      private string[] P00RC2_A15FEEMIRznSoc ;
      private string[] P00RC2_A22FEEMIDomFiscal ;
      private string[] P00RC2_A23FEEMICiudad ;
      private string[] P00RC2_A24FEEMIDepartamento ;
      private string[] P00RC2_A27FERECDocRecep ;
      private string[] P00RC2_A28FERECRznSocRecep ;
      private string[] P00RC2_A29FERECDirRecep ;
      private string[] P00RC2_A34FETOTTpoMoneda ;
      private decimal[] P00RC2_A36FETOTMntNoGrv ;
      private decimal[] P00RC2_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00RC2_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] P00RC2_A43FETOTIVATasaMin ;
      private decimal[] P00RC2_A44FETOTIVATasaBasica ;
      private decimal[] P00RC2_A45FETOTMntIVATasaMin ;
      private decimal[] P00RC2_A46FETOTMntIVATasaBasica ;
      private decimal[] P00RC2_A48FETOTMntTotal ;
      private decimal[] P00RC2_A55FETOTMntPagar ;
      private long[] P00RC2_A107FECAENA ;
      private int[] P00RC2_A105FECAEDnro ;
      private int[] P00RC2_A106FECAEHnro ;
      private DateTime[] P00RC2_A109FECAEFVD ;
      private string[] P00RC2_A231FEHash ;
      private string[] P00RC2_A314FEQRImage ;
      private long[] P00RC3_A1EmpresaId ;
      private DateTime[] P00RC3_A2FEFechaAlta ;
      private long[] P00RC3_A3FECabId ;
      private short[] P00RC3_A56DETNroLinDet ;
      private string[] P00RC3_A61DETNomItem ;
      private decimal[] P00RC3_A63DETCantidad ;
      private decimal[] P00RC3_A65DETPrecioUnitario ;
      private decimal[] P00RC3_A78DETMontoItem ;
   }

}
