/*
 * Builds an .xlsx report of basic-rate IVA totals per receptor document. It reads electronic
 * invoice rows through two filtered cursors of the default data store and writes one spreadsheet
 * line per group. The three entry points copy the same nineteen filter values into instance
 * fields, call initialize to create the Excel document and bind the cursor row buffers, and then
 * run executePrivate, either on the calling thread or, for executeSubmit, on a thread-pool worker
 * with a fresh instance. executePrivate opens a randomly named file, writes fixed headings, and
 * walks each cursor with a control break on receptor document type and number. It sums IVA into
 * columns 1–2 for types 111, 112 and 113 and into columns 5–6 for every other type. S11158 is
 * checked after opening and after saving, and an Excel error clears the filename, fills the error
 * message and ends the run through cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.XML;
using System.ServiceModel;
namespace GeneXus.Programs {
   /// <summary>
   /// Every filter argument, every current-row value and every cursor buffer lives in an instance
   /// field, so one instance carries the state of one run; executeSubmit builds a separate instance
   /// for its background run rather than reusing this one.
   /// </summary>
   public class exportwwfacturaiva : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own GxContext and loads the data stores into it.
      /// IsMain set to true makes cleanup close that context's connections when the run ends. The
      /// Classic theme is set only on this path.
      /// </summary>
      public exportwwfacturaiva( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain set
      /// to false keeps cleanup from closing connections that belong to the caller. No theme is set
      /// and LoadDataStores is not called here, since the caller's context already exists.
      /// </summary>
      public exportwwfacturaiva( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty body; calling it has no effect on this instance or its context.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: it copies every ref argument into its field, runs initialize and then
      /// executePrivate on the calling thread, and copies the fields back. executePrivate never
      /// assigns the filter fields, so the ref filters return as they were sent. The real results
      /// are Filename, the generated .xlsx name, and ErrorMessage, which is set, with Filename
      /// blanked, only when S11158 finds an Excel error.
      /// </summary>
      public void execute( ref long aP0_empresaID ,
                           ref string aP1_FECabEstadoFactura ,
                           ref string aP2_FEEmiRznSoc ,
                           ref string aP3_FEEstadoEntreEmpresas ,
                           ref string aP4_FEFacturaIDUnico ,
                           ref DateTime aP5_FEFechaAltafin ,
                           ref DateTime aP6_FEFechaAltaIni ,
                           ref DateTime aP7_FEFechaResumenIni ,
                           ref DateTime aP8_FEFechaResumenFin ,
                           ref int aP9_FEIDDocNro ,
                           ref string aP10_FEIDDocSerie ,
                           ref short aP11_FEIDDocTipoCFE ,
                           ref string aP12_FERECDOCRECEP ,
                           ref string aP13_FERecRznSocRecep ,
                           ref short aP14_SucursalCodDgiSuc ,
                           ref long aP15_FECabIdFiltro ,
                           ref string aP16_soloConError ,
                           ref short aP17_Ferespuestaconfirmada ,
                           ref bool aP18_ComprobantesExternos ,
                           out string aP19_Filename ,
                           out string aP20_ErrorMessage )
      {
         // The filters must sit in fields before executePrivate runs, because both cursor calls
         // read the fields and not the method parameters.
         this.AV28empresaID = aP0_empresaID;
         this.AV39FECabEstadoFactura = aP1_FECabEstadoFactura;
         this.AV41FEEmiRznSoc = aP2_FEEmiRznSoc;
         this.AV42FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
         this.AV43FEFacturaIDUnico = aP4_FEFacturaIDUnico;
         this.AV44FEFechaAltafin = aP5_FEFechaAltafin;
         this.AV45FEFechaAltaIni = aP6_FEFechaAltaIni;
         this.AV121FEFechaResumenIni = aP7_FEFechaResumenIni;
         this.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
         this.AV46FEIDDocNro = aP9_FEIDDocNro;
         this.AV47FEIDDocSerie = aP10_FEIDDocSerie;
         this.AV48FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
         this.AV49FERECDOCRECEP = aP12_FERECDOCRECEP;
         this.AV50FERecRznSocRecep = aP13_FERecRznSocRecep;
         this.AV109SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
         this.AV40FECabIdFiltro = aP15_FECabIdFiltro;
         this.AV100soloConError = aP16_soloConError;
         this.AV51Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
         this.AV26ComprobantesExternos = aP18_ComprobantesExternos;
         // Both outputs are reset before the run, so a second call on the same instance cannot
         // hand back the previous run's filename or error text.
         this.AV53Filename = "" ;
         this.AV37ErrorMessage = "" ;
         // initialize has to come first: it creates the Excel document and the data-store provider
         // that executePrivate uses, and without it those fields would still be null.
         initialize();
         executePrivate();
         // Copy-back of the fields into the caller's variables; only Filename and ErrorMessage can
         // differ from what was passed in.
         aP0_empresaID=this.AV28empresaID;
         aP1_FECabEstadoFactura=this.AV39FECabEstadoFactura;
         aP2_FEEmiRznSoc=this.AV41FEEmiRznSoc;
         aP3_FEEstadoEntreEmpresas=this.AV42FEEstadoEntreEmpresas;
         aP4_FEFacturaIDUnico=this.AV43FEFacturaIDUnico;
         aP5_FEFechaAltafin=this.AV44FEFechaAltafin;
         aP6_FEFechaAltaIni=this.AV45FEFechaAltaIni;
         aP7_FEFechaResumenIni=this.AV121FEFechaResumenIni;
         aP8_FEFechaResumenFin=this.AV122FEFechaResumenFin;
         aP9_FEIDDocNro=this.AV46FEIDDocNro;
         aP10_FEIDDocSerie=this.AV47FEIDDocSerie;
         aP11_FEIDDocTipoCFE=this.AV48FEIDDocTipoCFE;
         aP12_FERECDOCRECEP=this.AV49FERECDOCRECEP;
         aP13_FERecRznSocRecep=this.AV50FERecRznSocRecep;
         aP14_SucursalCodDgiSuc=this.AV109SucursalCodDgiSuc;
         aP15_FECabIdFiltro=this.AV40FECabIdFiltro;
         aP16_soloConError=this.AV100soloConError;
         aP17_Ferespuestaconfirmada=this.AV51Ferespuestaconfirmada;
         aP18_ComprobantesExternos=this.AV26ComprobantesExternos;
         aP19_Filename=this.AV53Filename;
         aP20_ErrorMessage=this.AV37ErrorMessage;
      }

      /// <summary>
      /// Same flow as execute, but it has no error-message parameter. The message is returned as
      /// the method's value instead: empty when no Excel error was found, otherwise the
      /// ErrDescription captured by S11158.
      /// </summary>
      public string executeUdp( ref long aP0_empresaID ,
                                ref string aP1_FECabEstadoFactura ,
                                ref string aP2_FEEmiRznSoc ,
                                ref string aP3_FEEstadoEntreEmpresas ,
                                ref string aP4_FEFacturaIDUnico ,
                                ref DateTime aP5_FEFechaAltafin ,
                                ref DateTime aP6_FEFechaAltaIni ,
                                ref DateTime aP7_FEFechaResumenIni ,
                                ref DateTime aP8_FEFechaResumenFin ,
                                ref int aP9_FEIDDocNro ,
                                ref string aP10_FEIDDocSerie ,
                                ref short aP11_FEIDDocTipoCFE ,
                                ref string aP12_FERECDOCRECEP ,
                                ref string aP13_FERecRznSocRecep ,
                                ref short aP14_SucursalCodDgiSuc ,
                                ref long aP15_FECabIdFiltro ,
                                ref string aP16_soloConError ,
                                ref short aP17_Ferespuestaconfirmada ,
                                ref bool aP18_ComprobantesExternos ,
                                out string aP19_Filename )
      {
         this.AV28empresaID = aP0_empresaID;
         this.AV39FECabEstadoFactura = aP1_FECabEstadoFactura;
         this.AV41FEEmiRznSoc = aP2_FEEmiRznSoc;
         this.AV42FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
         this.AV43FEFacturaIDUnico = aP4_FEFacturaIDUnico;
         this.AV44FEFechaAltafin = aP5_FEFechaAltafin;
         this.AV45FEFechaAltaIni = aP6_FEFechaAltaIni;
         this.AV121FEFechaResumenIni = aP7_FEFechaResumenIni;
         this.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
         this.AV46FEIDDocNro = aP9_FEIDDocNro;
         this.AV47FEIDDocSerie = aP10_FEIDDocSerie;
         this.AV48FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
         this.AV49FERECDOCRECEP = aP12_FERECDOCRECEP;
         this.AV50FERecRznSocRecep = aP13_FERecRznSocRecep;
         this.AV109SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
         this.AV40FECabIdFiltro = aP15_FECabIdFiltro;
         this.AV100soloConError = aP16_soloConError;
         this.AV51Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
         this.AV26ComprobantesExternos = aP18_ComprobantesExternos;
         this.AV53Filename = "" ;
         this.AV37ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP0_empresaID=this.AV28empresaID;
         aP1_FECabEstadoFactura=this.AV39FECabEstadoFactura;
         aP2_FEEmiRznSoc=this.AV41FEEmiRznSoc;
         aP3_FEEstadoEntreEmpresas=this.AV42FEEstadoEntreEmpresas;
         aP4_FEFacturaIDUnico=this.AV43FEFacturaIDUnico;
         aP5_FEFechaAltafin=this.AV44FEFechaAltafin;
         aP6_FEFechaAltaIni=this.AV45FEFechaAltaIni;
         aP7_FEFechaResumenIni=this.AV121FEFechaResumenIni;
         aP8_FEFechaResumenFin=this.AV122FEFechaResumenFin;
         aP9_FEIDDocNro=this.AV46FEIDDocNro;
         aP10_FEIDDocSerie=this.AV47FEIDDocSerie;
         aP11_FEIDDocTipoCFE=this.AV48FEIDDocTipoCFE;
         aP12_FERECDOCRECEP=this.AV49FERECDOCRECEP;
         aP13_FERecRznSocRecep=this.AV50FERecRznSocRecep;
         aP14_SucursalCodDgiSuc=this.AV109SucursalCodDgiSuc;
         aP15_FECabIdFiltro=this.AV40FECabIdFiltro;
         aP16_soloConError=this.AV100soloConError;
         aP17_Ferespuestaconfirmada=this.AV51Ferespuestaconfirmada;
         aP18_ComprobantesExternos=this.AV26ComprobantesExternos;
         aP19_Filename=this.AV53Filename;
         // Here aP20_ErrorMessage is the private field of that name, because this overload
         // declares no such parameter; the caller receives the message only through the return
         // value.
         aP20_ErrorMessage=this.AV37ErrorMessage;
         return AV37ErrorMessage ;
      }

      /// <summary>
      /// Background entry: builds a second instance, copies the filters into it, applies this
      /// context's submit settings, initializes it and queues its executePrivate on the thread
      /// pool, then returns at once. The Filename and ErrorMessage handed back are read from this
      /// instance's fields, not from the queued one, so they do not carry the background run's file
      /// name or error.
      /// </summary>
      public void executeSubmit( ref long aP0_empresaID ,
                                 ref string aP1_FECabEstadoFactura ,
                                 ref string aP2_FEEmiRznSoc ,
                                 ref string aP3_FEEstadoEntreEmpresas ,
                                 ref string aP4_FEFacturaIDUnico ,
                                 ref DateTime aP5_FEFechaAltafin ,
                                 ref DateTime aP6_FEFechaAltaIni ,
                                 ref DateTime aP7_FEFechaResumenIni ,
                                 ref DateTime aP8_FEFechaResumenFin ,
                                 ref int aP9_FEIDDocNro ,
                                 ref string aP10_FEIDDocSerie ,
                                 ref short aP11_FEIDDocTipoCFE ,
                                 ref string aP12_FERECDOCRECEP ,
                                 ref string aP13_FERecRznSocRecep ,
                                 ref short aP14_SucursalCodDgiSuc ,
                                 ref long aP15_FECabIdFiltro ,
                                 ref string aP16_soloConError ,
                                 ref short aP17_Ferespuestaconfirmada ,
                                 ref bool aP18_ComprobantesExternos ,
                                 out string aP19_Filename ,
                                 out string aP20_ErrorMessage )
      {
         exportwwfacturaiva objexportwwfacturaiva;
         // The parameterless constructor gives the worker instance its own context with IsMain set
         // to true, so its cleanup closes only its own connections and not the caller's.
         objexportwwfacturaiva = new exportwwfacturaiva();
         objexportwwfacturaiva.AV28empresaID = aP0_empresaID;
         objexportwwfacturaiva.AV39FECabEstadoFactura = aP1_FECabEstadoFactura;
         objexportwwfacturaiva.AV41FEEmiRznSoc = aP2_FEEmiRznSoc;
         objexportwwfacturaiva.AV42FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
         objexportwwfacturaiva.AV43FEFacturaIDUnico = aP4_FEFacturaIDUnico;
         objexportwwfacturaiva.AV44FEFechaAltafin = aP5_FEFechaAltafin;
         objexportwwfacturaiva.AV45FEFechaAltaIni = aP6_FEFechaAltaIni;
         objexportwwfacturaiva.AV121FEFechaResumenIni = aP7_FEFechaResumenIni;
         objexportwwfacturaiva.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
         objexportwwfacturaiva.AV46FEIDDocNro = aP9_FEIDDocNro;
         objexportwwfacturaiva.AV47FEIDDocSerie = aP10_FEIDDocSerie;
         objexportwwfacturaiva.AV48FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
         objexportwwfacturaiva.AV49FERECDOCRECEP = aP12_FERECDOCRECEP;
         objexportwwfacturaiva.AV50FERecRznSocRecep = aP13_FERecRznSocRecep;
         objexportwwfacturaiva.AV109SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
         objexportwwfacturaiva.AV40FECabIdFiltro = aP15_FECabIdFiltro;
         objexportwwfacturaiva.AV100soloConError = aP16_soloConError;
         objexportwwfacturaiva.AV51Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
         objexportwwfacturaiva.AV26ComprobantesExternos = aP18_ComprobantesExternos;
         objexportwwfacturaiva.AV53Filename = "" ;
         objexportwwfacturaiva.AV37ErrorMessage = "" ;
         // The submit configuration is copied from the caller's context into the new context
         // before initialize builds the provider on it, so the order of these two calls matters.
         objexportwwfacturaiva.context.SetSubmitInitialConfig(context);
         objexportwwfacturaiva.initialize();
         // The ref arguments get back the values that were just copied in; the worker has not run
         // at this point, so nothing has changed them.
         aP0_empresaID=objexportwwfacturaiva.AV28empresaID;
         aP1_FECabEstadoFactura=objexportwwfacturaiva.AV39FECabEstadoFactura;
         aP2_FEEmiRznSoc=objexportwwfacturaiva.AV41FEEmiRznSoc;
         aP3_FEEstadoEntreEmpresas=objexportwwfacturaiva.AV42FEEstadoEntreEmpresas;
         aP4_FEFacturaIDUnico=objexportwwfacturaiva.AV43FEFacturaIDUnico;
         aP5_FEFechaAltafin=objexportwwfacturaiva.AV44FEFechaAltafin;
         aP6_FEFechaAltaIni=objexportwwfacturaiva.AV45FEFechaAltaIni;
         aP7_FEFechaResumenIni=objexportwwfacturaiva.AV121FEFechaResumenIni;
         aP8_FEFechaResumenFin=objexportwwfacturaiva.AV122FEFechaResumenFin;
         aP9_FEIDDocNro=objexportwwfacturaiva.AV46FEIDDocNro;
         aP10_FEIDDocSerie=objexportwwfacturaiva.AV47FEIDDocSerie;
         aP11_FEIDDocTipoCFE=objexportwwfacturaiva.AV48FEIDDocTipoCFE;
         aP12_FERECDOCRECEP=objexportwwfacturaiva.AV49FERECDOCRECEP;
         aP13_FERecRznSocRecep=objexportwwfacturaiva.AV50FERecRznSocRecep;
         aP14_SucursalCodDgiSuc=objexportwwfacturaiva.AV109SucursalCodDgiSuc;
         aP15_FECabIdFiltro=objexportwwfacturaiva.AV40FECabIdFiltro;
         aP16_soloConError=objexportwwfacturaiva.AV100soloConError;
         aP17_Ferespuestaconfirmada=objexportwwfacturaiva.AV51Ferespuestaconfirmada;
         aP18_ComprobantesExternos=objexportwwfacturaiva.AV26ComprobantesExternos;
         // The new instance is the state object: executePrivateCatch casts it back and runs
         // executePrivate on it, so the worker never writes to this instance's fields.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objexportwwfacturaiva);
         aP19_Filename=this.AV53Filename;
         aP20_ErrorMessage=this.AV37ErrorMessage;
      }

      /// <summary>
      /// Entry point on the worker thread. Any exception is logged to the event log under "Design"
      /// and not rethrown, since left unhandled on the pool thread it would end the process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((exportwwfacturaiva)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main body. The steps run in a fixed order: open the file and check it, write the headings,
      /// fill columns 1–2 from row 6 with cursor 0, reset the row counter, fill columns 5–6 from
      /// row 6 with cursor 1, save, check again and close. Every path out of this method ends in
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The random value is scaled by 10000 and truncated to an int, so 0.4271 would give 4271.
         AV89Random = (int)(NumberUtil.Random( )*10000);
         // Str formats the number with length 8 and no decimals, and Trim removes any padding, so
         // 4271 yields ExportWWFacturaIVA-4271.xlsx.
         AV53Filename = "ExportWWFacturaIVA-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV89Random), 8, 0)) + ".xlsx";
         // Open reports its outcome through the document's ErrCode, which S11158 inspects on the
         // next step.
         AV38ExcelDocument.Open(AV53Filename);
         /* Execute user subroutine: 'H111' */
         S11158 ();
         // When S11158 flags an error, nothing is written. The document was already closed inside
         // S11158, and cleanup closes the connections, when standalone, and exits.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Clear runs before any cell is written, so the headings and totals land on a cleared
         // sheet.
         AV38ExcelDocument.Clear();
         // Rows start at 1. AV54FirstColumn stays 0, so each column below is that offset plus 1 to
         // 6, and changing it would shift the whole layout sideways.
         AV25CellRow = 1;
         AV54FirstColumn = 0;
         // get_Cells with size 1 by 1 addresses one cell; each heading sets Bold before its Text.
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Text = "DETALLE IVA VENTAS";
         // Rows advance by 2 between headings, leaving a blank row each time: title at row 1,
         // section label at row 3, column headings at row 5.
         AV25CellRow = (int)(AV25CellRow+2);
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Text = "Boletas con Rut";
         AV25CellRow = (int)(AV25CellRow+2);
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Text = "Número de Rut";
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+2, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+2, 1, 1).Text = "IVA Ventas";
         // Columns 3 and 4 stay empty, which separates the per-RUT pair in columns 1–2 from the
         // consumer pair in columns 5–6 on the same rows.
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+5, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+5, 1, 1).Text = "Consumidor Final";
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+6, 1, 1).Bold = 1;
         AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+6, 1, 1).Text = "IVA Ventas";
         /* Using cursor P008E2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{AV121FEFechaResumenIni, AV122FEFechaResumenFin, AV48FEIDDocTipoCFE, AV40FECabIdFiltro, AV46FEIDDocNro, AV47FEIDDocSerie, AV39FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, AV118FEAdenda, AV41FEEmiRznSoc, AV26ComprobantesExternos, AV109SucursalCodDgiSuc, AV51Ferespuestaconfirmada, A104FECabFechaResumen, A4FEIDDocTipoCFE, A3FECabId, A6FEIDDocNro, A5FEIDDocSerie, A103FECabEstadoFactura, A232FEEstadoEntreEmpresas, A321FEFacturaIdUnico, A179FEAdenda, A15FEEMIRznSoc, A310FEFacturaEsExterna, A21FEEMICdgDGISucur, A384FERespuestaConfirmada, A7FEIDDocFchEmis, AV45FEFechaAltaIni, AV44FEFechaAltafin, A28FERECRznSocRecep, AV50FERecRznSocRecep, A27FERECDocRecep, AV49FERECDOCRECEP, A14FEEMIRUCEmisor, AV100soloConError, A1EmpresaId, AV28empresaID},
                                              new int[]{8, 8, 2, 4, 3, 7, 7, 7, 7, 7, 7, 10, 2, 2, 8, 10, 2, 10, 4, 3, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 2, 10, 2, 10, 10, 10, 8, 10, 8, 8, 7, 10, 7, 7, 10, 7, 4, 10, 7, 4, 4}
                                              });
         // Cursor 0 has already received, through dynParam, the filter values together with the
         // current-row fields; the integer array is passed along unchanged. These pattern
         // variables right-trim each text filter and pad it with '%' to the column width, so ACME
         // becomes ACME followed by 146 '%' characters and works as a starts-with LIKE pattern.
         lV50FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV50FERecRznSocRecep), 150, "%");
         lV50FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV50FERecRznSocRecep), 150, "%");
         // The adenda pattern is padded the same way, but to 20000 characters.
         lV118FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV118FEAdenda), 20000, "%");
         lV41FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV41FEEmiRznSoc), 150, "%");
         // Values are passed by position, and several filters appear more than once in the list.
         // This cursor also receives the FechaResumen range (AV121, AV122), which cursor 1 does
         // not.
         pr_default.execute(0, new Object[] {AV45FEFechaAltaIni, AV44FEFechaAltafin, lV50FERecRznSocRecep, AV26ComprobantesExternos, AV50FERecRznSocRecep, lV50FERecRznSocRecep, AV26ComprobantesExternos, AV50FERecRznSocRecep, AV50FERecRznSocRecep, AV49FERECDOCRECEP, AV26ComprobantesExternos, AV49FERECDOCRECEP, AV49FERECDOCRECEP, AV26ComprobantesExternos, AV49FERECDOCRECEP, AV49FERECDOCRECEP, AV100soloConError, AV100soloConError, AV28empresaID, AV121FEFechaResumenIni, AV122FEFechaResumenFin, AV48FEIDDocTipoCFE, AV40FECabIdFiltro, AV46FEIDDocNro, AV47FEIDDocSerie, AV39FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, lV118FEAdenda, lV41FEEmiRznSoc, AV109SucursalCodDgiSuc});
         // Outer loop: one pass per group of rows that share receptor document type and number. A
         // getStatus value of 101 ends it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // BRK8E2 records whether the inner loop has already advanced the cursor, which decides
            // whether the outer loop must read again.
            BRK8E2 = false;
            // The current row is taken from element 0 of each buffer. A25 and A27 set here become
            // the group keys that the inner loop compares the following rows against.
            A1EmpresaId = P008E2_A1EmpresaId[0];
            A27FERECDocRecep = P008E2_A27FERECDocRecep[0];
            n27FERECDocRecep = P008E2_n27FERECDocRecep[0];
            A25FERECTipoDocRecep = P008E2_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P008E2_n25FERECTipoDocRecep[0];
            A4FEIDDocTipoCFE = P008E2_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P008E2_n4FEIDDocTipoCFE[0];
            A34FETOTTpoMoneda = P008E2_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P008E2_n34FETOTTpoMoneda[0];
            A46FETOTMntIVATasaBasica = P008E2_A46FETOTMntIVATasaBasica[0];
            n46FETOTMntIVATasaBasica = P008E2_n46FETOTMntIVATasaBasica[0];
            A35FETOTTpoCambio = P008E2_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P008E2_n35FETOTTpoCambio[0];
            A384FERespuestaConfirmada = P008E2_A384FERespuestaConfirmada[0];
            n384FERespuestaConfirmada = P008E2_n384FERespuestaConfirmada[0];
            A21FEEMICdgDGISucur = P008E2_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P008E2_n21FEEMICdgDGISucur[0];
            A310FEFacturaEsExterna = P008E2_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P008E2_n310FEFacturaEsExterna[0];
            A14FEEMIRUCEmisor = P008E2_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P008E2_n14FEEMIRUCEmisor[0];
            A28FERECRznSocRecep = P008E2_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P008E2_n28FERECRznSocRecep[0];
            A15FEEMIRznSoc = P008E2_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P008E2_n15FEEMIRznSoc[0];
            A179FEAdenda = P008E2_A179FEAdenda[0];
            n179FEAdenda = P008E2_n179FEAdenda[0];
            A321FEFacturaIdUnico = P008E2_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = P008E2_n321FEFacturaIdUnico[0];
            A232FEEstadoEntreEmpresas = P008E2_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = P008E2_n232FEEstadoEntreEmpresas[0];
            A103FECabEstadoFactura = P008E2_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P008E2_n103FECabEstadoFactura[0];
            A5FEIDDocSerie = P008E2_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P008E2_n5FEIDDocSerie[0];
            A6FEIDDocNro = P008E2_A6FEIDDocNro[0];
            n6FEIDDocNro = P008E2_n6FEIDDocNro[0];
            A3FECabId = P008E2_A3FECabId[0];
            A104FECabFechaResumen = P008E2_A104FECabFechaResumen[0];
            n104FECabFechaResumen = P008E2_n104FECabFechaResumen[0];
            A7FEIDDocFchEmis = P008E2_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P008E2_n7FEIDDocFchEmis[0];
            A2FEFechaAlta = P008E2_A2FEFechaAlta[0];
            // Per-group state: nothing is written unless a row of the wanted types turns up, and
            // the sum starts at zero for each document.
            AV120Existe = false;
            AV117FETotMntIVATasaBasica = 0;
            // Inner loop: it runs while the next rows keep the same A25/A27 pair. Its first pass
            // is always on the row just loaded, because the keys were copied from it, so each
            // group reads at least one row. The grouping holds only when rows with equal keys
            // arrive together; otherwise one document produces more than one line.
            while ( (pr_default.getStatus(0) != 101) && ( P008E2_A25FERECTipoDocRecep[0] == A25FERECTipoDocRecep ) && ( StringUtil.StrCmp(P008E2_A27FERECDocRecep[0], A27FERECDocRecep) == 0 ) )
            {
               BRK8E2 = false;
               // Only the values the sum needs are refreshed for each row; the text columns keep
               // the values of the group's first row, and for A27 that is the same value anyway.
               A1EmpresaId = P008E2_A1EmpresaId[0];
               A4FEIDDocTipoCFE = P008E2_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P008E2_n4FEIDDocTipoCFE[0];
               A34FETOTTpoMoneda = P008E2_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P008E2_n34FETOTTpoMoneda[0];
               A46FETOTMntIVATasaBasica = P008E2_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P008E2_n46FETOTMntIVATasaBasica[0];
               A35FETOTTpoCambio = P008E2_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P008E2_n35FETOTTpoCambio[0];
               A3FECabId = P008E2_A3FECabId[0];
               A2FEFechaAlta = P008E2_A2FEFechaAlta[0];
               // Only types 111, 112 and 113 count in this section. Rows of any other type are
               // read and passed over here and are summed by the cursor 1 loop instead.
               if ( (A4FEIDDocTipoCFE == 111) || (A4FEIDDocTipoCFE == 112) || (A4FEIDDocTipoCFE == 113) )
               {
                  AV120Existe = true;
                  // Types 102, 202, 112 and 212 are subtracted. Inside this section only 112 can
                  // reach the else branch, so 111 and 113 add and 112 subtracts.
                  if ( ! ( (A4FEIDDocTipoCFE == 102) || (A4FEIDDocTipoCFE == 202) || (A4FEIDDocTipoCFE == 112) || (A4FEIDDocTipoCFE == 212) ) )
                  {
                     // Amounts in UYU are taken as they are, and any other currency is multiplied
                     // by the row's exchange rate. Example for one document: 111 in UYU with 100,
                     // 111 in USD with 10 at rate 40, and 112 in UYU with 50 give 100 + 400 − 50 =
                     // 450.
                     if ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 )
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica+A46FETOTMntIVATasaBasica);
                     }
                     else
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica+A46FETOTMntIVATasaBasica*A35FETOTTpoCambio);
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 )
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica-A46FETOTMntIVATasaBasica);
                     }
                     else
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica-A46FETOTMntIVATasaBasica*A35FETOTTpoCambio);
                     }
                  }
               }
               // The cursor advances inside the group. BRK8E2 set to true tells the outer loop not
               // to read again, so no row is skipped.
               BRK8E2 = true;
               pr_default.readNext(0);
            }
            // Only groups with at least one qualifying row get a line, and each line moves one row
            // down: the first at row 6, the next at row 7. Column 1 holds only the A27 text, so
            // two groups that differ only in A25 show the same document number.
            if ( AV120Existe )
            {
               AV25CellRow = (int)(AV25CellRow+1);
               AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+1, 1, 1).Text = A27FERECDocRecep;
               // The decimal total is cast to double for the cell, so a total with many digits may
               // not be stored exactly.
               AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+2, 1, 1).Number = (double)(AV117FETotMntIVATasaBasica);
            }
            // The next row is read here only if the inner loop did not read it; because the inner
            // loop always takes its first pass, BRK8E2 is already true at this point.
            if ( ! BRK8E2 )
            {
               BRK8E2 = true;
               pr_default.readNext(0);
            }
         }
         // Cursor 0 is closed before cursor 1 is bound and executed.
         pr_default.close(0);
         // Resetting to the heading row makes the second section start at row 6, beside the first
         // section rather than below it.
         AV25CellRow = 5;
         /* Using cursor P008E3 */
         pr_default.dynParam(1, new Object[]{ new Object[]{AV48FEIDDocTipoCFE, AV40FECabIdFiltro, AV46FEIDDocNro, AV47FEIDDocSerie, AV39FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, AV118FEAdenda, AV41FEEmiRznSoc, AV26ComprobantesExternos, AV109SucursalCodDgiSuc, AV51Ferespuestaconfirmada, A4FEIDDocTipoCFE, A3FECabId, A6FEIDDocNro, A5FEIDDocSerie, A103FECabEstadoFactura, A232FEEstadoEntreEmpresas, A321FEFacturaIdUnico, A179FEAdenda, A15FEEMIRznSoc, A310FEFacturaEsExterna, A21FEEMICdgDGISucur, A384FERespuestaConfirmada, A7FEIDDocFchEmis, AV45FEFechaAltaIni, AV44FEFechaAltafin, A28FERECRznSocRecep, AV50FERecRznSocRecep, A27FERECDocRecep, AV49FERECDOCRECEP, A14FEEMIRUCEmisor, AV100soloConError, A1EmpresaId, AV28empresaID},
                                              new int[]{2, 4, 3, 7, 7, 7, 7, 7, 7, 10, 2, 2, 2, 10, 4, 3, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 7, 10, 2, 10, 2, 10, 10, 10, 8, 10, 8, 8, 7, 10, 7, 7, 10, 7, 4, 10, 7, 4, 4}
                                              });
         // Same pattern padding for cursor 1. Neither its dynParam list nor its execute list
         // includes AV121 or AV122, so no FechaResumen range reaches this query.
         lV50FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV50FERecRznSocRecep), 150, "%");
         lV50FERecRznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV50FERecRznSocRecep), 150, "%");
         lV118FEAdenda = StringUtil.PadR( StringUtil.RTrim( AV118FEAdenda), 20000, "%");
         lV41FEEmiRznSoc = StringUtil.PadR( StringUtil.RTrim( AV41FEEmiRznSoc), 150, "%");
         // Same positional list as cursor 0, minus the two resumen dates.
         pr_default.execute(1, new Object[] {AV45FEFechaAltaIni, AV44FEFechaAltafin, lV50FERecRznSocRecep, AV26ComprobantesExternos, AV50FERecRznSocRecep, lV50FERecRznSocRecep, AV26ComprobantesExternos, AV50FERecRznSocRecep, AV50FERecRznSocRecep, AV49FERECDOCRECEP, AV26ComprobantesExternos, AV49FERECDOCRECEP, AV49FERECDOCRECEP, AV26ComprobantesExternos, AV49FERECDOCRECEP, AV49FERECDOCRECEP, AV100soloConError, AV100soloConError, AV28empresaID, AV48FEIDDocTipoCFE, AV40FECabIdFiltro, AV46FEIDDocNro, AV47FEIDDocSerie, AV39FECabEstadoFactura, AV42FEEstadoEntreEmpresas, AV43FEFacturaIDUnico, lV118FEAdenda, lV41FEEmiRznSoc, AV109SucursalCodDgiSuc});
         // Same control break as cursor 0, again keyed on A25/A27, with BRK8E4 as its read flag.
         while ( (pr_default.getStatus(1) != 101) )
         {
            BRK8E4 = false;
            A1EmpresaId = P008E3_A1EmpresaId[0];
            A27FERECDocRecep = P008E3_A27FERECDocRecep[0];
            n27FERECDocRecep = P008E3_n27FERECDocRecep[0];
            A25FERECTipoDocRecep = P008E3_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P008E3_n25FERECTipoDocRecep[0];
            A4FEIDDocTipoCFE = P008E3_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P008E3_n4FEIDDocTipoCFE[0];
            A34FETOTTpoMoneda = P008E3_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P008E3_n34FETOTTpoMoneda[0];
            A46FETOTMntIVATasaBasica = P008E3_A46FETOTMntIVATasaBasica[0];
            n46FETOTMntIVATasaBasica = P008E3_n46FETOTMntIVATasaBasica[0];
            A35FETOTTpoCambio = P008E3_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P008E3_n35FETOTTpoCambio[0];
            A384FERespuestaConfirmada = P008E3_A384FERespuestaConfirmada[0];
            n384FERespuestaConfirmada = P008E3_n384FERespuestaConfirmada[0];
            A21FEEMICdgDGISucur = P008E3_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P008E3_n21FEEMICdgDGISucur[0];
            A310FEFacturaEsExterna = P008E3_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P008E3_n310FEFacturaEsExterna[0];
            A14FEEMIRUCEmisor = P008E3_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P008E3_n14FEEMIRUCEmisor[0];
            A28FERECRznSocRecep = P008E3_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P008E3_n28FERECRznSocRecep[0];
            A15FEEMIRznSoc = P008E3_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P008E3_n15FEEMIRznSoc[0];
            A179FEAdenda = P008E3_A179FEAdenda[0];
            n179FEAdenda = P008E3_n179FEAdenda[0];
            A321FEFacturaIdUnico = P008E3_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = P008E3_n321FEFacturaIdUnico[0];
            A232FEEstadoEntreEmpresas = P008E3_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = P008E3_n232FEEstadoEntreEmpresas[0];
            A103FECabEstadoFactura = P008E3_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P008E3_n103FECabEstadoFactura[0];
            A5FEIDDocSerie = P008E3_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P008E3_n5FEIDDocSerie[0];
            A6FEIDDocNro = P008E3_A6FEIDDocNro[0];
            n6FEIDDocNro = P008E3_n6FEIDDocNro[0];
            A3FECabId = P008E3_A3FECabId[0];
            A7FEIDDocFchEmis = P008E3_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P008E3_n7FEIDDocFchEmis[0];
            A2FEFechaAlta = P008E3_A2FEFechaAlta[0];
            // Both values are reset at every new document in this section, as in the first.
            AV120Existe = false;
            AV117FETotMntIVATasaBasica = 0;
            while ( (pr_default.getStatus(1) != 101) && ( P008E3_A25FERECTipoDocRecep[0] == A25FERECTipoDocRecep ) && ( StringUtil.StrCmp(P008E3_A27FERECDocRecep[0], A27FERECDocRecep) == 0 ) )
            {
               BRK8E4 = false;
               A1EmpresaId = P008E3_A1EmpresaId[0];
               A4FEIDDocTipoCFE = P008E3_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P008E3_n4FEIDDocTipoCFE[0];
               A34FETOTTpoMoneda = P008E3_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P008E3_n34FETOTTpoMoneda[0];
               A46FETOTMntIVATasaBasica = P008E3_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P008E3_n46FETOTMntIVATasaBasica[0];
               A35FETOTTpoCambio = P008E3_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P008E3_n35FETOTTpoCambio[0];
               A3FECabId = P008E3_A3FECabId[0];
               A2FEFechaAlta = P008E3_A2FEFechaAlta[0];
               // This is the complement of the first section: every type except 111, 112 and 113
               // is summed here.
               if ( (A4FEIDDocTipoCFE != 111) && (A4FEIDDocTipoCFE != 112) && (A4FEIDDocTipoCFE != 113) )
               {
                  AV120Existe = true;
                  // Here 102, 202 and 212 subtract, since 112 is already excluded. Example: 101 in
                  // UYU with 200 and 102 in UYU with 30 for one document give 170.
                  if ( ! ( (A4FEIDDocTipoCFE == 102) || (A4FEIDDocTipoCFE == 202) || (A4FEIDDocTipoCFE == 112) || (A4FEIDDocTipoCFE == 212) ) )
                  {
                     // Non-UYU rows are converted with the row's exchange rate, as in the first
                     // section.
                     if ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 )
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica+A46FETOTMntIVATasaBasica);
                     }
                     else
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica+A46FETOTMntIVATasaBasica*A35FETOTTpoCambio);
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") == 0 )
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica-A46FETOTMntIVATasaBasica);
                     }
                     else
                     {
                        AV117FETotMntIVATasaBasica = (decimal)(AV117FETotMntIVATasaBasica-A46FETOTMntIVATasaBasica*A35FETOTTpoCambio);
                     }
                  }
               }
               BRK8E4 = true;
               pr_default.readNext(1);
            }
            // Lines go into columns 5–6 from row 6 down. The two sections count rows
            // independently, so the document in column 5 bears no relation to the one in column 1
            // on the same row.
            if ( AV120Existe )
            {
               AV25CellRow = (int)(AV25CellRow+1);
               AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+5, 1, 1).Text = A27FERECDocRecep;
               AV38ExcelDocument.get_Cells(AV25CellRow, AV54FirstColumn+6, 1, 1).Number = (double)(AV117FETotMntIVATasaBasica);
            }
            // As with BRK8E2, the inner loop has already advanced the cursor, so this read is
            // skipped.
            if ( ! BRK8E4 )
            {
               BRK8E4 = true;
               pr_default.readNext(1);
            }
         }
         pr_default.close(1);
         // Save writes the workbook, and S11158 checks ErrCode once more, so a failed save returns
         // an empty filename together with the error description.
         AV38ExcelDocument.Save();
         /* Execute user subroutine: 'H111' */
         S11158 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The document is closed here only on the success path; on the error path S11158 has
         // already closed it.
         AV38ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// Error gate shared by both checks in executePrivate. On a non-zero ErrCode it blanks
      /// Filename, copies ErrDescription into ErrorMessage, closes the document and sets
      /// returnInSub, which the caller tests right after the call. Nothing in this class resets
      /// returnInSub, so once set it stays set on this instance.
      /// </summary>
      protected void S11158( )
      {
         if ( AV38ExcelDocument.ErrCode != 0 )
         {
            // The blank filename tells callers that no usable file was produced; together with a
            // non-empty ErrorMessage it marks the failed run.
            AV53Filename = "";
            AV37ErrorMessage = AV38ExcelDocument.ErrDescription;
            AV38ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs on every exit from executePrivate. CloseOpenCursors has an empty body, because the
      /// cursors are closed explicitly in executePrivate. Connections are closed only when this
      /// instance created its own context, and exitApplication is called last.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         // With a shared context, IsMain is false, so the caller's connections stay open for its
         // own further work.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares one run: creates the Excel document, blanks the text fields and sets the date
      /// fields to DateTime.MinValue, allocates one-element buffers for each cursor column and
      /// builds pr_default over them. Each entry point calls it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         // Each call creates a new document object; the previous one, if any, is dropped.
         AV38ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         lV50FERecRznSocRecep = "";
         scmdbuf = "";
         lV118FEAdenda = "";
         lV41FEEmiRznSoc = "";
         AV118FEAdenda = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A103FECabEstadoFactura = "";
         A232FEEstadoEntreEmpresas = "";
         A321FEFacturaIdUnico = "";
         A179FEAdenda = "";
         A15FEEMIRznSoc = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A28FERECRznSocRecep = "";
         A27FERECDocRecep = "";
         // Each cursor column gets a one-element array, and after every read the loops take
         // element 0. Each value array is paired with a bool array whose element is copied into
         // the matching n field.
         P008E2_A1EmpresaId = new long[1] ;
         P008E2_A27FERECDocRecep = new string[] {""} ;
         P008E2_n27FERECDocRecep = new bool[] {false} ;
         P008E2_A25FERECTipoDocRecep = new short[1] ;
         P008E2_n25FERECTipoDocRecep = new bool[] {false} ;
         P008E2_A4FEIDDocTipoCFE = new short[1] ;
         P008E2_n4FEIDDocTipoCFE = new bool[] {false} ;
         P008E2_A34FETOTTpoMoneda = new string[] {""} ;
         P008E2_n34FETOTTpoMoneda = new bool[] {false} ;
         P008E2_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P008E2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P008E2_A35FETOTTpoCambio = new decimal[1] ;
         P008E2_n35FETOTTpoCambio = new bool[] {false} ;
         P008E2_A384FERespuestaConfirmada = new bool[] {false} ;
         P008E2_n384FERespuestaConfirmada = new bool[] {false} ;
         P008E2_A21FEEMICdgDGISucur = new short[1] ;
         P008E2_n21FEEMICdgDGISucur = new bool[] {false} ;
         P008E2_A310FEFacturaEsExterna = new short[1] ;
         P008E2_n310FEFacturaEsExterna = new bool[] {false} ;
         P008E2_A14FEEMIRUCEmisor = new long[1] ;
         P008E2_n14FEEMIRUCEmisor = new bool[] {false} ;
         P008E2_A28FERECRznSocRecep = new string[] {""} ;
         P008E2_n28FERECRznSocRecep = new bool[] {false} ;
         P008E2_A15FEEMIRznSoc = new string[] {""} ;
         P008E2_n15FEEMIRznSoc = new bool[] {false} ;
         P008E2_A179FEAdenda = new string[] {""} ;
         P008E2_n179FEAdenda = new bool[] {false} ;
         P008E2_A321FEFacturaIdUnico = new string[] {""} ;
         P008E2_n321FEFacturaIdUnico = new bool[] {false} ;
         P008E2_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P008E2_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         P008E2_A103FECabEstadoFactura = new string[] {""} ;
         P008E2_n103FECabEstadoFactura = new bool[] {false} ;
         P008E2_A5FEIDDocSerie = new string[] {""} ;
         P008E2_n5FEIDDocSerie = new bool[] {false} ;
         P008E2_A6FEIDDocNro = new int[1] ;
         P008E2_n6FEIDDocNro = new bool[] {false} ;
         P008E2_A3FECabId = new long[1] ;
         P008E2_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         P008E2_n104FECabFechaResumen = new bool[] {false} ;
         P008E2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P008E2_n7FEIDDocFchEmis = new bool[] {false} ;
         P008E2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         A34FETOTTpoMoneda = "";
         A2FEFechaAlta = DateTime.MinValue;
         P008E3_A1EmpresaId = new long[1] ;
         P008E3_A27FERECDocRecep = new string[] {""} ;
         P008E3_n27FERECDocRecep = new bool[] {false} ;
         P008E3_A25FERECTipoDocRecep = new short[1] ;
         P008E3_n25FERECTipoDocRecep = new bool[] {false} ;
         P008E3_A4FEIDDocTipoCFE = new short[1] ;
         P008E3_n4FEIDDocTipoCFE = new bool[] {false} ;
         P008E3_A34FETOTTpoMoneda = new string[] {""} ;
         P008E3_n34FETOTTpoMoneda = new bool[] {false} ;
         P008E3_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P008E3_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P008E3_A35FETOTTpoCambio = new decimal[1] ;
         P008E3_n35FETOTTpoCambio = new bool[] {false} ;
         P008E3_A384FERespuestaConfirmada = new bool[] {false} ;
         P008E3_n384FERespuestaConfirmada = new bool[] {false} ;
         P008E3_A21FEEMICdgDGISucur = new short[1] ;
         P008E3_n21FEEMICdgDGISucur = new bool[] {false} ;
         P008E3_A310FEFacturaEsExterna = new short[1] ;
         P008E3_n310FEFacturaEsExterna = new bool[] {false} ;
         P008E3_A14FEEMIRUCEmisor = new long[1] ;
         P008E3_n14FEEMIRUCEmisor = new bool[] {false} ;
         P008E3_A28FERECRznSocRecep = new string[] {""} ;
         P008E3_n28FERECRznSocRecep = new bool[] {false} ;
         P008E3_A15FEEMIRznSoc = new string[] {""} ;
         P008E3_n15FEEMIRznSoc = new bool[] {false} ;
         P008E3_A179FEAdenda = new string[] {""} ;
         P008E3_n179FEAdenda = new bool[] {false} ;
         P008E3_A321FEFacturaIdUnico = new string[] {""} ;
         P008E3_n321FEFacturaIdUnico = new bool[] {false} ;
         P008E3_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P008E3_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         P008E3_A103FECabEstadoFactura = new string[] {""} ;
         P008E3_n103FECabEstadoFactura = new bool[] {false} ;
         P008E3_A5FEIDDocSerie = new string[] {""} ;
         P008E3_n5FEIDDocSerie = new bool[] {false} ;
         P008E3_A6FEIDDocNro = new int[1] ;
         P008E3_n6FEIDDocNro = new bool[] {false} ;
         P008E3_A3FECabId = new long[1] ;
         P008E3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P008E3_n7FEIDDocFchEmis = new bool[] {false} ;
         P008E3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         // The buffer lists are positional, one per cursor: index 0 serves P008E2 and index 1
         // serves P008E3, which are the cursor numbers used in dynParam, execute, getStatus,
         // readNext and close. Only the cursor 0 list includes FECabFechaResumen.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.exportwwfacturaiva__default(),
            new Object[][] {
                new Object[] {
               P008E2_A1EmpresaId, P008E2_A27FERECDocRecep, P008E2_n27FERECDocRecep, P008E2_A25FERECTipoDocRecep, P008E2_n25FERECTipoDocRecep, P008E2_A4FEIDDocTipoCFE, P008E2_n4FEIDDocTipoCFE, P008E2_A34FETOTTpoMoneda, P008E2_n34FETOTTpoMoneda, P008E2_A46FETOTMntIVATasaBasica,
               P008E2_n46FETOTMntIVATasaBasica, P008E2_A35FETOTTpoCambio, P008E2_n35FETOTTpoCambio, P008E2_A384FERespuestaConfirmada, P008E2_n384FERespuestaConfirmada, P008E2_A21FEEMICdgDGISucur, P008E2_n21FEEMICdgDGISucur, P008E2_A310FEFacturaEsExterna, P008E2_n310FEFacturaEsExterna, P008E2_A14FEEMIRUCEmisor,
               P008E2_n14FEEMIRUCEmisor, P008E2_A28FERECRznSocRecep, P008E2_n28FERECRznSocRecep, P008E2_A15FEEMIRznSoc, P008E2_n15FEEMIRznSoc, P008E2_A179FEAdenda, P008E2_n179FEAdenda, P008E2_A321FEFacturaIdUnico, P008E2_n321FEFacturaIdUnico, P008E2_A232FEEstadoEntreEmpresas,
               P008E2_n232FEEstadoEntreEmpresas, P008E2_A103FECabEstadoFactura, P008E2_n103FECabEstadoFactura, P008E2_A5FEIDDocSerie, P008E2_n5FEIDDocSerie, P008E2_A6FEIDDocNro, P008E2_n6FEIDDocNro, P008E2_A3FECabId, P008E2_A104FECabFechaResumen, P008E2_n104FECabFechaResumen,
               P008E2_A7FEIDDocFchEmis, P008E2_n7FEIDDocFchEmis, P008E2_A2FEFechaAlta
               }
               , new Object[] {
               P008E3_A1EmpresaId, P008E3_A27FERECDocRecep, P008E3_n27FERECDocRecep, P008E3_A25FERECTipoDocRecep, P008E3_n25FERECTipoDocRecep, P008E3_A4FEIDDocTipoCFE, P008E3_n4FEIDDocTipoCFE, P008E3_A34FETOTTpoMoneda, P008E3_n34FETOTTpoMoneda, P008E3_A46FETOTMntIVATasaBasica,
               P008E3_n46FETOTMntIVATasaBasica, P008E3_A35FETOTTpoCambio, P008E3_n35FETOTTpoCambio, P008E3_A384FERespuestaConfirmada, P008E3_n384FERespuestaConfirmada, P008E3_A21FEEMICdgDGISucur, P008E3_n21FEEMICdgDGISucur, P008E3_A310FEFacturaEsExterna, P008E3_n310FEFacturaEsExterna, P008E3_A14FEEMIRUCEmisor,
               P008E3_n14FEEMIRUCEmisor, P008E3_A28FERECRznSocRecep, P008E3_n28FERECRznSocRecep, P008E3_A15FEEMIRznSoc, P008E3_n15FEEMIRznSoc, P008E3_A179FEAdenda, P008E3_n179FEAdenda, P008E3_A321FEFacturaIdUnico, P008E3_n321FEFacturaIdUnico, P008E3_A232FEEstadoEntreEmpresas,
               P008E3_n232FEEstadoEntreEmpresas, P008E3_A103FECabEstadoFactura, P008E3_n103FECabEstadoFactura, P008E3_A5FEIDDocSerie, P008E3_n5FEIDDocSerie, P008E3_A6FEIDDocNro, P008E3_n6FEIDDocNro, P008E3_A3FECabId, P008E3_A7FEIDDocFchEmis, P008E3_n7FEIDDocFchEmis,
               P008E3_A2FEFechaAlta
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The AV fields hold the filter arguments and working values, while the A fields hold the
      /// values of the row currently read from a cursor.
      /// </summary>
      private short AV48FEIDDocTipoCFE ;
      private short AV109SucursalCodDgiSuc ;
      private int AV46FEIDDocNro ;
      private short AV51Ferespuestaconfirmada ;
      private short A4FEIDDocTipoCFE ;
      private short A310FEFacturaEsExterna ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private int A6FEIDDocNro ;
      /// <summary>
      /// Used only for the file-name suffix.
      /// </summary>
      private int AV89Random ;
      /// <summary>
      /// The current sheet row, shared by both sections and reset to 5 between them, so each
      /// section's first line lands at row 6.
      /// </summary>
      private int AV25CellRow ;
      /// <summary>
      /// Always 0 here; each written column is this value plus 1, 2, 5 or 6.
      /// </summary>
      private int AV54FirstColumn ;
      private long AV28empresaID ;
      private long AV40FECabIdFiltro ;
      private long A3FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A1EmpresaId ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A35FETOTTpoCambio ;
      /// <summary>
      /// Running total for the current group, reset to 0 at each group start and written only when
      /// AV120Existe is true.
      /// </summary>
      private decimal AV117FETotMntIVATasaBasica ;
      private string AV39FECabEstadoFactura ;
      private string AV42FEEstadoEntreEmpresas ;
      /// <summary>
      /// Passed to both cursors, twice in each list, and not read anywhere else in this class.
      /// </summary>
      private string AV100soloConError ;
      private string scmdbuf ;
      private string A103FECabEstadoFactura ;
      private string A232FEEstadoEntreEmpresas ;
      private DateTime AV44FEFechaAltafin ;
      private DateTime AV45FEFechaAltaIni ;
      private DateTime AV121FEFechaResumenIni ;
      private DateTime AV122FEFechaResumenFin ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A2FEFechaAlta ;
      private bool AV26ComprobantesExternos ;
      /// <summary>
      /// Set by S11158 when Excel reports an error; executePrivate checks it after each S11158 call
      /// to stop the run.
      /// </summary>
      private bool returnInSub ;
      private bool A384FERespuestaConfirmada ;
      /// <summary>
      /// True once the cursor 0 inner loop has read ahead, which tells the outer loop to skip its
      /// own readNext.
      /// </summary>
      private bool BRK8E2 ;
      /// <summary>
      /// Null flags copied from the cursor alongside each value; the totaling code never consults
      /// them.
      /// </summary>
      private bool n27FERECDocRecep ;
      private bool n25FERECTipoDocRecep ;
      private bool n4FEIDDocTipoCFE ;
      private bool n34FETOTTpoMoneda ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n35FETOTTpoCambio ;
      private bool n384FERespuestaConfirmada ;
      private bool n21FEEMICdgDGISucur ;
      private bool n310FEFacturaEsExterna ;
      private bool n14FEEMIRUCEmisor ;
      private bool n28FERECRznSocRecep ;
      private bool n15FEEMIRznSoc ;
      private bool n179FEAdenda ;
      private bool n321FEFacturaIdUnico ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n103FECabEstadoFactura ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n104FECabFechaResumen ;
      private bool n7FEIDDocFchEmis ;
      /// <summary>
      /// Whether the current group had at least one row of the section's types; it decides whether
      /// a line is written.
      /// </summary>
      private bool AV120Existe ;
      /// <summary>
      /// Read-ahead flag for cursor 1, used like BRK8E2.
      /// </summary>
      private bool BRK8E4 ;
      private string AV41FEEmiRznSoc ;
      private string AV43FEFacturaIDUnico ;
      private string AV47FEIDDocSerie ;
      private string AV49FERECDOCRECEP ;
      private string AV50FERecRznSocRecep ;
      private string AV37ErrorMessage ;
      private string AV53Filename ;
      /// <summary>
      /// LIKE patterns rebuilt from the text filters before each of the two execute calls.
      /// </summary>
      private string lV50FERecRznSocRecep ;
      private string lV118FEAdenda ;
      private string lV41FEEmiRznSoc ;
      private string AV118FEAdenda ;
      private string A5FEIDDocSerie ;
      private string A321FEFacturaIdUnico ;
      private string A179FEAdenda ;
      private string A15FEEMIRznSoc ;
      private string A28FERECRznSocRecep ;
      private string A27FERECDocRecep ;
      private string A34FETOTTpoMoneda ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These fields mirror the method parameters. The execute methods assign their own parameters
      /// rather than these fields, except executeUdp, which writes aP20_ErrorMessage here.
      /// </summary>
      private long aP0_empresaID ;
      private string aP1_FECabEstadoFactura ;
      private string aP2_FEEmiRznSoc ;
      private string aP3_FEEstadoEntreEmpresas ;
      private string aP4_FEFacturaIDUnico ;
      private DateTime aP5_FEFechaAltafin ;
      private DateTime aP6_FEFechaAltaIni ;
      private DateTime aP7_FEFechaResumenIni ;
      private DateTime aP8_FEFechaResumenFin ;
      private int aP9_FEIDDocNro ;
      private string aP10_FEIDDocSerie ;
      private short aP11_FEIDDocTipoCFE ;
      private string aP12_FERECDOCRECEP ;
      private string aP13_FERecRznSocRecep ;
      private short aP14_SucursalCodDgiSuc ;
      private long aP15_FECabIdFiltro ;
      private string aP16_soloConError ;
      private short aP17_Ferespuestaconfirmada ;
      private bool aP18_ComprobantesExternos ;
      /// <summary>
      /// Built in initialize; cursor 0 is P008E2 and cursor 1 is P008E3.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer for cursor 0, filled anew on each read and copied into the A and n fields.
      /// </summary>
      private long[] P008E2_A1EmpresaId ;
      private string[] P008E2_A27FERECDocRecep ;
      private bool[] P008E2_n27FERECDocRecep ;
      private short[] P008E2_A25FERECTipoDocRecep ;
      private bool[] P008E2_n25FERECTipoDocRecep ;
      private short[] P008E2_A4FEIDDocTipoCFE ;
      private bool[] P008E2_n4FEIDDocTipoCFE ;
      private string[] P008E2_A34FETOTTpoMoneda ;
      private bool[] P008E2_n34FETOTTpoMoneda ;
      private decimal[] P008E2_A46FETOTMntIVATasaBasica ;
      private bool[] P008E2_n46FETOTMntIVATasaBasica ;
      private decimal[] P008E2_A35FETOTTpoCambio ;
      private bool[] P008E2_n35FETOTTpoCambio ;
      private bool[] P008E2_A384FERespuestaConfirmada ;
      private bool[] P008E2_n384FERespuestaConfirmada ;
      private short[] P008E2_A21FEEMICdgDGISucur ;
      private bool[] P008E2_n21FEEMICdgDGISucur ;
      private short[] P008E2_A310FEFacturaEsExterna ;
      private bool[] P008E2_n310FEFacturaEsExterna ;
      private long[] P008E2_A14FEEMIRUCEmisor ;
      private bool[] P008E2_n14FEEMIRUCEmisor ;
      private string[] P008E2_A28FERECRznSocRecep ;
      private bool[] P008E2_n28FERECRznSocRecep ;
      private string[] P008E2_A15FEEMIRznSoc ;
      private bool[] P008E2_n15FEEMIRznSoc ;
      private string[] P008E2_A179FEAdenda ;
      private bool[] P008E2_n179FEAdenda ;
      private string[] P008E2_A321FEFacturaIdUnico ;
      private bool[] P008E2_n321FEFacturaIdUnico ;
      private string[] P008E2_A232FEEstadoEntreEmpresas ;
      private bool[] P008E2_n232FEEstadoEntreEmpresas ;
      private string[] P008E2_A103FECabEstadoFactura ;
      private bool[] P008E2_n103FECabEstadoFactura ;
      private string[] P008E2_A5FEIDDocSerie ;
      private bool[] P008E2_n5FEIDDocSerie ;
      private int[] P008E2_A6FEIDDocNro ;
      private bool[] P008E2_n6FEIDDocNro ;
      private long[] P008E2_A3FECabId ;
      private DateTime[] P008E2_A104FECabFechaResumen ;
      private bool[] P008E2_n104FECabFechaResumen ;
      private DateTime[] P008E2_A7FEIDDocFchEmis ;
      private bool[] P008E2_n7FEIDDocFchEmis ;
      private DateTime[] P008E2_A2FEFechaAlta ;
      /// <summary>
      /// Row buffer for cursor 1, laid out like cursor 0's but without FECabFechaResumen.
      /// </summary>
      private long[] P008E3_A1EmpresaId ;
      private string[] P008E3_A27FERECDocRecep ;
      private bool[] P008E3_n27FERECDocRecep ;
      private short[] P008E3_A25FERECTipoDocRecep ;
      private bool[] P008E3_n25FERECTipoDocRecep ;
      private short[] P008E3_A4FEIDDocTipoCFE ;
      private bool[] P008E3_n4FEIDDocTipoCFE ;
      private string[] P008E3_A34FETOTTpoMoneda ;
      private bool[] P008E3_n34FETOTTpoMoneda ;
      private decimal[] P008E3_A46FETOTMntIVATasaBasica ;
      private bool[] P008E3_n46FETOTMntIVATasaBasica ;
      private decimal[] P008E3_A35FETOTTpoCambio ;
      private bool[] P008E3_n35FETOTTpoCambio ;
      private bool[] P008E3_A384FERespuestaConfirmada ;
      private bool[] P008E3_n384FERespuestaConfirmada ;
      private short[] P008E3_A21FEEMICdgDGISucur ;
      private bool[] P008E3_n21FEEMICdgDGISucur ;
      private short[] P008E3_A310FEFacturaEsExterna ;
      private bool[] P008E3_n310FEFacturaEsExterna ;
      private long[] P008E3_A14FEEMIRUCEmisor ;
      private bool[] P008E3_n14FEEMIRUCEmisor ;
      private string[] P008E3_A28FERECRznSocRecep ;
      private bool[] P008E3_n28FERECRznSocRecep ;
      private string[] P008E3_A15FEEMIRznSoc ;
      private bool[] P008E3_n15FEEMIRznSoc ;
      private string[] P008E3_A179FEAdenda ;
      private bool[] P008E3_n179FEAdenda ;
      private string[] P008E3_A321FEFacturaIdUnico ;
      private bool[] P008E3_n321FEFacturaIdUnico ;
      private string[] P008E3_A232FEEstadoEntreEmpresas ;
      private bool[] P008E3_n232FEEstadoEntreEmpresas ;
      private string[] P008E3_A103FECabEstadoFactura ;
      private bool[] P008E3_n103FECabEstadoFactura ;
      private string[] P008E3_A5FEIDDocSerie ;
      private bool[] P008E3_n5FEIDDocSerie ;
      private int[] P008E3_A6FEIDDocNro ;
      private bool[] P008E3_n6FEIDDocNro ;
      private long[] P008E3_A3FECabId ;
      private DateTime[] P008E3_A7FEIDDocFchEmis ;
      private bool[] P008E3_n7FEIDDocFchEmis ;
      private DateTime[] P008E3_A2FEFechaAlta ;
      private string aP19_Filename ;
      private string aP20_ErrorMessage ;
      /// <summary>
      /// Created in initialize and opened in executePrivate. It is closed either by S11158 on error
      /// or at the end of executePrivate on success.
      /// </summary>
      private GeneXus.Office.ExcelDocumentI AV38ExcelDocument ;
   }

}
