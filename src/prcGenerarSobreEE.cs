/*
 * Builds one envelope for an electronic invoice exchanged between companies and records it in
 * SobreEE. executePrivate first reads the company's email. It then fetches the invoice keyed by
 * company, registration date and header id, and uses the ENVIAEESIEMPRE parameter and the invoice
 * state to decide whether the invoice may go. For an accepted invoice, S11127 builds the envelope
 * header, reserves a new envelope id and inserts the SobreEE row. The signed XML, wrapped with its
 * addenda, is spliced into the serialized header and written to that row, and the invoice is
 * tagged with the envelope id. cleanup commits everything, and callers get the envelope id, or 0.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure whose working state lives in instance fields that initialize resets, so
   /// an instance serves one run at a time; executeSubmit builds a separate instance for its queued
   /// run.
   /// </summary>
   public class prcgenerarsobreee : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates and owns a fresh context, loads its data stores and sets
      /// IsMain, so cleanup also closes the connections at the end.
      /// </summary>
      public prcgenerarsobreee( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = (IGxDataStore) context.GetDataStore("CouldAPP");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested construction: shares the caller's context and connections; IsMain is false, so
      /// cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public prcgenerarsobreee( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = (IGxDataStore) context.GetDataStore("CouldAPP");
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the three invoice keys, resets the output to 0, prepares cursors
      /// and runs the procedure; aP3_SobreEEId receives the envelope id, which stays 0 when the
      /// invoice is rejected or the header key info cannot be obtained.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out long aP3_SobreEEId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV10FEFechaAlta = aP1_FEFechaAlta;
         this.AV11FECabId = aP2_FECabId;
         this.AV24SobreEEId = 0 ;
         // initialize must run before executePrivate because it creates pr_default and the fetch
         // buffers the cursors fill.
         initialize();
         executePrivate();
         aP3_SobreEEId=this.AV24SobreEEId;
      }

      /// <summary>
      /// Same run as execute, but the envelope id comes back as the return value instead of through
      /// an out parameter.
      /// </summary>
      public long executeUdp( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV10FEFechaAlta = aP1_FEFechaAlta;
         this.AV11FECabId = aP2_FECabId;
         this.AV24SobreEEId = 0 ;
         initialize();
         executePrivate();
         aP3_SobreEEId=this.AV24SobreEEId;
         return AV24SobreEEId ;
      }

      /// <summary>
      /// Background entry: a new standalone instance receives the inputs, and executePrivate then
      /// runs on a thread-pool thread through executePrivateCatch, so this method returns before
      /// the envelope is built.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out long aP3_SobreEEId )
      {
         prcgenerarsobreee objprcgenerarsobreee;
         objprcgenerarsobreee = new prcgenerarsobreee();
         objprcgenerarsobreee.AV8EmpresaId = aP0_EmpresaId;
         objprcgenerarsobreee.AV10FEFechaAlta = aP1_FEFechaAlta;
         objprcgenerarsobreee.AV11FECabId = aP2_FECabId;
         objprcgenerarsobreee.AV24SobreEEId = 0 ;
         // The worker owns a separate context; its submit configuration is taken from this
         // instance's context before the worker is initialized and queued.
         objprcgenerarsobreee.context.SetSubmitInitialConfig(context);
         objprcgenerarsobreee.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objprcgenerarsobreee);
         aP3_SobreEEId=this.AV24SobreEEId;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the worker instance queued by executeSubmit, not this
      /// instance.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcgenerarsobreee)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown on the pool thread, where it would be
            // unhandled and end the process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Order matters here: the company email and the first invoice's values must be captured
      /// before S11127 reads them, and the invoice loop must finish before the envelope row is
      /// filled, because that step uses the count, the accumulated XML and the receiver values
      /// collected in the loop.
      /// </summary>
      void executePrivate( )
      {
         new prcdebug(context ).execute(  "GENERAR SOBRESee") ;
         // Example: company 5 and header 120 give "Empresa:5 Feha Alta:<date> CabId:120"; Str pads
         // each number to width 18 or 15, and Trim removes the padding.
         AV37Parametros = "Empresa:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpresaId), 18, 0)) + " Feha Alta:" + context.localUtil.DToC( AV10FEFechaAlta, 2, "/") + " CabId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11FECabId), 15, 0)) ;
         new prcdebugfile(context ).execute(  "prcGenerarSobreEE", AV37Parametros) ;
         // Resets the per-run accumulators: the envelope body, the first-invoice flag and the
         // captured receiver document.
         AV16ContenidoSobre = "";
         AV13primerFactura = true;
         AV25FERecDocRecep = "";
         /* Using cursor P001S2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // Loops until the provider reports status 101, its end-of-data status; an unknown company
         // leaves AV39EmpresaCorreo at its empty initial value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P001S2_A1EmpresaId[0];
            A174EmpresaCorreo = P001S2_A174EmpresaCorreo[0];
            AV39EmpresaCorreo = A174EmpresaCorreo;
            // Only the first fetched company row is used.
            if (true) break;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
         }
         pr_default.close(0);
         /* Using cursor P001S3 */
         pr_default.execute(1, new Object[] {AV8EmpresaId, AV10FEFechaAlta, AV11FECabId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A232FEEstadoEntreEmpresas = P001S3_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = P001S3_n232FEEstadoEntreEmpresas[0];
            A103FECabEstadoFactura = P001S3_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P001S3_n103FECabEstadoFactura[0];
            A3FECabId = P001S3_A3FECabId[0];
            A2FEFechaAlta = P001S3_A2FEFechaAlta[0];
            A1EmpresaId = P001S3_A1EmpresaId[0];
            A27FERECDocRecep = P001S3_A27FERECDocRecep[0];
            n27FERECDocRecep = P001S3_n27FERECDocRecep[0];
            A14FEEMIRUCEmisor = P001S3_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P001S3_n14FEEMIRUCEmisor[0];
            A102FECabTmstFirma = P001S3_A102FECabTmstFirma[0];
            n102FECabTmstFirma = P001S3_n102FECabTmstFirma[0];
            A512FECertificadoThumbPrint = P001S3_A512FECertificadoThumbPrint[0];
            n512FECertificadoThumbPrint = P001S3_n512FECertificadoThumbPrint[0];
            A179FEAdenda = P001S3_A179FEAdenda[0];
            n179FEAdenda = P001S3_n179FEAdenda[0];
            A236SobreEEId = P001S3_A236SobreEEId[0];
            n236SobreEEId = P001S3_n236SobreEEId[0];
            A341FENroOrdIdEE = P001S3_A341FENroOrdIdEE[0];
            n341FENroOrdIdEE = P001S3_n341FENroOrdIdEE[0];
            Console.WriteLine( "Encontro : " + StringUtil.Str( (decimal)(A1EmpresaId), 18, 0) + " " + context.localUtil.DToC( A2FEFechaAlta, 2, "/") + " " + StringUtil.Str( (decimal)(A3FECabId), 15, 0));
            // The company parameter ENVIAEESIEMPRE is read through the shared scratch GXt_char1
            // and then copied into AV42ENVIAENSIEMPRE.
            GXt_char1 = AV42ENVIAENSIEMPRE;
            new prcgetempresaparm(context ).execute(  AV8EmpresaId,  "ENVIAEESIEMPRE", out  GXt_char1) ;
            AV42ENVIAENSIEMPRE = GXt_char1;
            // Decides whether the invoice may go: value 1 sends regardless of state, and value 0
            // sends only when the invoice state is "AE". Example: "0" with state "BE" takes the
            // else branch and marks the row "NA"; any other numeric value also takes the else
            // branch.
            if ( ( NumberUtil.Val( AV42ENVIAENSIEMPRE, ".") == Convert.ToDecimal(1) ) || ( ( NumberUtil.Val( AV42ENVIAENSIEMPRE, ".") == Convert.ToDecimal(0) ) && ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 ) ) )
            {
               GXt_char1 = AV38FEXMLFirmadoSinSObre;
               // Gets the signed invoice XML without an envelope. On the first invoice, S11127
               // reads it to extract key info when no certificate thumbprint is stored, so this
               // call must come before S11127.
               new getxmlfirmadosinsobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
               AV38FEXMLFirmadoSinSObre = GXt_char1;
               // The first accepted invoice fixes the envelope's receiver, issuer RUC, signing
               // date and certificate, all captured here before S11127 reads them.
               if ( AV13primerFactura )
               {
                  Console.WriteLine( "primer factura") ;
                  GXt_char1 = AV28FECorreoReceptor;
                  // The receiver's email is looked up from the receiver document and later becomes
                  // the envelope's destination address.
                  new getempresaexternaemail(context ).execute(  A1EmpresaId,  A27FERECDocRecep, out  GXt_char1) ;
                  AV28FECorreoReceptor = GXt_char1;
                  AV15FEEMIRUCEmisor = A14FEEMIRUCEmisor;
                  AV25FERecDocRecep = A27FERECDocRecep;
                  // ResetTime drops the time part, so the header date and both SobreEE date fields
                  // carry only the signing day.
                  AV33fechaFirma = DateTimeUtil.ResetTime(A102FECabTmstFirma);
                  AV36CertificadoThumbPrint = A512FECertificadoThumbPrint;
                  /* Execute user subroutine: 'ENCABEZADO' */
                  S11127 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  // S11127 reports failure through AV30error. The invoice row is written back with
                  // the values it was read with, and the loop ends. AV24SobreEEId stays 0 because
                  // getsobreeeid was not called, and the final block only prints AV29errorMsg.
                  if ( AV30error )
                  {
                     Console.WriteLine( "Error : "+AV30error);
                     /* Using cursor P001S4 */
                     pr_default.execute(2, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                     pr_default.close(2);
                     // Marks FEFactura as updated in the data store's smart cache, so that cached
                     // reads of that table are refreshed after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
                     if (true) break;
                     /* Exiting from a For First loop. */
                  }
                  AV13primerFactura = false;
               }
               if ( StringUtil.StrCmp(AV25FERecDocRecep, A27FERECDocRecep) != 0 )
               {
                  Console.WriteLine( "Error : cambio de distinatario");
                  /* Using cursor P001S5 */
                  pr_default.execute(3, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
                  if (true) break;
               }
               if ( ( AV9cantidadFacturas == 1 ) || ( StringUtil.StrCmp(AV36CertificadoThumbPrint, A512FECertificadoThumbPrint) != 0 ) )
               {
                  /* Using cursor P001S6 */
                  pr_default.execute(4, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               // Counts the invoice. The count becomes the envelope's CFE total and this invoice's
               // order number inside it, so the first invoice gets order 1.
               AV9cantidadFacturas = (short)(AV9cantidadFacturas+1);
               // Adds an Adenda element only when the addenda is neither null nor blank after
               // RTrim. Example: addenda "X" gives "<CFE_Adenda>…signed
               // XML…<Adenda>X</Adenda></CFE_Adenda>"; a null addenda gives just the wrapped
               // signed XML.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A179FEAdenda)) || P001S3_n179FEAdenda[0] )
               {
                  AV35FEXMLFirmadoSinSobreAdenda = "<CFE_Adenda>" + AV38FEXMLFirmadoSinSObre + "</CFE_Adenda>";
               }
               else
               {
                  AV35FEXMLFirmadoSinSobreAdenda = "<CFE_Adenda>" + AV38FEXMLFirmadoSinSObre + "<Adenda>" + A179FEAdenda + "</Adenda></CFE_Adenda>";
               }
               // The accumulated body is spliced into the serialized header after the loop.
               AV16ContenidoSobre = AV16ContenidoSobre + AV35FEXMLFirmadoSinSobreAdenda;
               GX_msglist.addItem("sobre id generado  " + StringUtil.Str( (decimal)(AV24SobreEEId), 10, 0));
               // Tags the invoice "PS" with the envelope id and its order number. Setting the
               // n-flags to false makes the cursor 5 update write these values instead of nulls.
               A232FEEstadoEntreEmpresas = "PS";
               n232FEEstadoEntreEmpresas = false;
               A236SobreEEId = AV24SobreEEId;
               n236SobreEEId = false;
               A341FENroOrdIdEE = (short)(AV9cantidadFacturas);
               n341FENroOrdIdEE = false;
            }
            else
            {
               // Rejected path. States "BE", "ER" or empty mark the invoice "NA"; any other state
               // is left as read, and only the message is set. Both cases set AV30error and reset
               // the output id to 0, so no envelope row is filled.
               if ( ( StringUtil.StrCmp(A103FECabEstadoFactura, "BE") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "ER") == 0 ) || ( StringUtil.StrCmp(A103FECabEstadoFactura, "") == 0 ) )
               {
                  A232FEEstadoEntreEmpresas = "NA";
                  n232FEEstadoEntreEmpresas = false;
                  AV29errorMsg = "Comp rechazado o con error";
               }
               else
               {
                  AV29errorMsg = "Comp no se encuentra aceptado";
               }
               AV30error = true;
               AV24SobreEEId = 0;
            }
            /* Using cursor P001S7 */
            pr_default.execute(5, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
            // Leaves the loop after the first invoice row.
            if (true) break;
         }
         pr_default.close(1);
         // The envelope row is completed only when neither S11127 nor the rejection path raised an
         // error; otherwise the message is printed.
         if ( ! AV30error )
         {
            /* Using cursor P001S8 */
            pr_default.execute(6, new Object[] {AV8EmpresaId, AV24SobreEEId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A236SobreEEId = P001S8_A236SobreEEId[0];
               n236SobreEEId = P001S8_n236SobreEEId[0];
               A1EmpresaId = P001S8_A1EmpresaId[0];
               A309SobreEEIdEmisor = P001S8_A309SobreEEIdEmisor[0];
               n309SobreEEIdEmisor = P001S8_n309SobreEEIdEmisor[0];
               A238SobreEEFechaHora = P001S8_A238SobreEEFechaHora[0];
               n238SobreEEFechaHora = P001S8_n238SobreEEFechaHora[0];
               A237SobreEEFecha = P001S8_A237SobreEEFecha[0];
               n237SobreEEFecha = P001S8_n237SobreEEFecha[0];
               A196SobreEEXMLGenerado = P001S8_A196SobreEEXMLGenerado[0];
               n196SobreEEXMLGenerado = P001S8_n196SobreEEXMLGenerado[0];
               A239SobreEEIdReceptor = P001S8_A239SobreEEIdReceptor[0];
               n239SobreEEIdReceptor = P001S8_n239SobreEEIdReceptor[0];
               A240SobreEEEnviado = P001S8_A240SobreEEEnviado[0];
               n240SobreEEEnviado = P001S8_n240SobreEEEnviado[0];
               A305SobreEECantCFE = P001S8_A305SobreEECantCFE[0];
               n305SobreEECantCFE = P001S8_n305SobreEECantCFE[0];
               A241SobreEEEstado = P001S8_A241SobreEEEstado[0];
               n241SobreEEEstado = P001S8_n241SobreEEEstado[0];
               A242SobreEEACKSobreRecGen = P001S8_A242SobreEEACKSobreRecGen[0];
               n242SobreEEACKSobreRecGen = P001S8_n242SobreEEACKSobreRecGen[0];
               A243SobreEEACKCFERecGen = P001S8_A243SobreEEACKCFERecGen[0];
               n243SobreEEACKCFERecGen = P001S8_n243SobreEEACKCFERecGen[0];
               A244SobreEEACKSobre = P001S8_A244SobreEEACKSobre[0];
               n244SobreEEACKSobre = P001S8_n244SobreEEACKSobre[0];
               A245SobreEEACKCFE = P001S8_A245SobreEEACKCFE[0];
               n245SobreEEACKCFE = P001S8_n245SobreEEACKCFE[0];
               A306SobreEECorreoOrigen = P001S8_A306SobreEECorreoOrigen[0];
               n306SobreEECorreoOrigen = P001S8_n306SobreEECorreoOrigen[0];
               A248SobreEECorreoDestinatario = P001S8_A248SobreEECorreoDestinatario[0];
               n248SobreEECorreoDestinatario = P001S8_n248SobreEECorreoDestinatario[0];
               A304SobreEERUTEmisor = P001S8_A304SobreEERUTEmisor[0];
               n304SobreEERUTEmisor = P001S8_n304SobreEERUTEmisor[0];
               A303SobreEERUTReceptor = P001S8_A303SobreEERUTReceptor[0];
               n303SobreEERUTReceptor = P001S8_n303SobreEERUTReceptor[0];
               A308SobreeEENomArch = P001S8_A308SobreeEENomArch[0];
               n308SobreeEENomArch = P001S8_n308SobreeEENomArch[0];
               // The count and the emisor id, which equals the envelope id, must be set on the
               // header before it is serialized below.
               AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Cantcfe = (int)(AV9cantidadFacturas);
               A309SobreEEIdEmisor = A236SobreEEId;
               n309SobreEEIdEmisor = false;
               AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Idemisor = (int)(A309SobreEEIdEmisor);
               // Both the timestamp and the date column come from the signing day; after
               // ResetTime, the timestamp's time part is midnight.
               A238SobreEEFechaHora = DateTimeUtil.ResetTime(AV33fechaFirma);
               n238SobreEEFechaHora = false;
               A237SobreEEFecha = context.localUtil.YMDToD( DateTimeUtil.Year( A238SobreEEFechaHora), DateTimeUtil.Month( A238SobreEEFechaHora), DateTimeUtil.Day( A238SobreEEFechaHora));
               n237SobreEEFecha = false;
               // Serializes the header with root EnvioCFE_entreEmpresas in the cfe.dgi.gub.uy
               // namespace. Trim makes the text end at the closing root tag that the splice below
               // counts on.
               AV26sobreXML = StringUtil.Trim( AV14cfe_dgi_gub_uyEnvioCFE.ToXml(false, true, "EnvioCFE_entreEmpresas", "http://cfe.dgi.gub.uy"));
               AV17largoTot = StringUtil.Len( AV26sobreXML);
               // The 25 characters kept at the end match the length of
               // "</EnvioCFE_entreEmpresas>", so the body lands just inside the root element.
               // Example: a 300-character header gives AV18largo 275, and characters 1 to 275 are
               // followed by the body, then by characters 276 to the end. Changing the root name
               // passed to ToXml requires changing this offset.
               AV18largo = (long)(AV17largoTot-25);
               AV26sobreXML = StringUtil.Substring( AV26sobreXML, 1, (int)(AV18largo)) + AV16ContenidoSobre + StringUtil.Substring( AV26sobreXML, (int)(AV18largo+1), (int)(AV17largoTot));
               // Stores the full envelope XML. The receiver id, send flag, state and
               // acknowledgement columns start at 0 or empty.
               A196SobreEEXMLGenerado = AV26sobreXML;
               n196SobreEEXMLGenerado = false;
               A239SobreEEIdReceptor = 0;
               n239SobreEEIdReceptor = false;
               A240SobreEEEnviado = 0;
               n240SobreEEEnviado = false;
               A305SobreEECantCFE = AV9cantidadFacturas;
               n305SobreEECantCFE = false;
               A241SobreEEEstado = "";
               n241SobreEEEstado = false;
               A242SobreEEACKSobreRecGen = 0;
               n242SobreEEACKSobreRecGen = false;
               A243SobreEEACKCFERecGen = 0;
               n243SobreEEACKCFERecGen = false;
               A244SobreEEACKSobre = "";
               n244SobreEEACKSobre = false;
               A245SobreEEACKCFE = "";
               n245SobreEEACKCFE = false;
               // The origin address is the company email from cursor 0; the destination, issuer
               // RUC and receiver document come from the first accepted invoice.
               A306SobreEECorreoOrigen = AV39EmpresaCorreo;
               n306SobreEECorreoOrigen = false;
               A248SobreEECorreoDestinatario = AV28FECorreoReceptor;
               n248SobreEECorreoDestinatario = false;
               A304SobreEERUTEmisor = AV15FEEMIRUCEmisor;
               n304SobreEERUTEmisor = false;
               // The receiver document is held as text; Val converts it, with "." as the decimal
               // separator, for the numeric receiver RUT column.
               A303SobreEERUTReceptor = (long)(NumberUtil.Val( AV25FERecDocRecep, "."));
               n303SobreEERUTReceptor = false;
               GXt_char1 = AV32FechaStr;
               // The file name is built as "Sob_" + issuer RUC text + "_" + date text + "_" +
               // envelope id, each part trimmed; for envelope id 42 the name ends in "_42".
               new prcconvertirfechadateastringnum(context ).execute(  A237SobreEEFecha, out  GXt_char1) ;
               AV32FechaStr = GXt_char1;
               GXt_char1 = A308SobreeEENomArch;
               new numerica12string(context ).execute(  A304SobreEERUTEmisor, out  GXt_char1) ;
               A308SobreeEENomArch = "Sob_" + StringUtil.Trim( GXt_char1) + "_" + StringUtil.Trim( AV32FechaStr) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0));
               n308SobreeEENomArch = false;
               Console.WriteLine( "actualiza sobre");
               /* Using cursor P001S9 */
               pr_default.execute(7, new Object[] {n309SobreEEIdEmisor, A309SobreEEIdEmisor, n238SobreEEFechaHora, A238SobreEEFechaHora, n237SobreEEFecha, A237SobreEEFecha, n196SobreEEXMLGenerado, A196SobreEEXMLGenerado, n239SobreEEIdReceptor, A239SobreEEIdReceptor, n240SobreEEEnviado, A240SobreEEEnviado, n305SobreEECantCFE, A305SobreEECantCFE, n241SobreEEEstado, A241SobreEEEstado, n242SobreEEACKSobreRecGen, A242SobreEEACKSobreRecGen, n243SobreEEACKCFERecGen, A243SobreEEACKCFERecGen, n244SobreEEACKSobre, A244SobreEEACKSobre, n245SobreEEACKCFE, A245SobreEEACKCFE, n306SobreEECorreoOrigen, A306SobreEECorreoOrigen, n248SobreEECorreoDestinatario, A248SobreEECorreoDestinatario, n304SobreEERUTEmisor, A304SobreEERUTEmisor, n303SobreEERUTReceptor, A303SobreEERUTReceptor, n308SobreeEENomArch, A308SobreeEENomArch, A1EmpresaId, n236SobreEEId, A236SobreEEId});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
               if (true) break;
            }
            pr_default.close(6);
         }
         else
         {
            Console.WriteLine( "Error : "+AV29errorMsg);
         }
         // Commits every write of this run, whether or not an error was raised, before the
         // connections are closed.
         cleanup();
      }

      /// <summary>
      /// Builds the envelope header from the first invoice's captured values: issuer RUC, receiver
      /// document, signing date, thumbprint and signed XML. It obtains the certificate key info
      /// and, if that succeeds, reserves a new envelope id and inserts its SobreEE row. Failure is
      /// reported only through AV30error and AV29errorMsg.
      /// </summary>
      protected void S11127( )
      {
         /* 'ENCABEZADO' Routine */
         AV14cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFEEEVacio(context);
         GXt_char1 = "";
         new numerica12string(context ).execute(  AV15FEEMIRUCEmisor, out  GXt_char1) ;
         // The issuer RUC goes through numerica12string before it is placed in the header.
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rucemisor = GXt_char1;
         GXt_char1 = "";
         // The envelope version and the carátula version come from the system parameters
         // SOBRE_VERSION and SOBRE_CARATULA_VERSION.
         new prcgetparm(context ).execute(  "SOBRE_VERSION", out  GXt_char1) ;
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Version = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "SOBRE_CARATULA_VERSION", out  GXt_char1) ;
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Version = GXt_char1;
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rutreceptor = AV25FERecDocRecep;
         // The header date is the signing day, not the current clock time, so it agrees with the
         // SobreEE date fields written later.
         AV23FechaHoraActual = DateTimeUtil.ResetTime(AV33fechaFirma);
         GXt_char1 = "";
         new prcfechahoraastring(context ).execute(  AV23FechaHoraActual, out  GXt_char1) ;
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Fecha = StringUtil.Trim( GXt_char1);
         // Resets the invoice count; executePrivate increments it after this routine returns.
         AV9cantidadFacturas = 0;
         new prcdebugfile(context ).execute(  AV48Pgmname, "GET KEY INFO") ;
         // A stored certificate thumbprint selects getkeyinfocerttp; without one, the key info is
         // read from the signed invoice XML. Both helpers set AV21XMLKeyInfo, AV29errorMsg and
         // AV30error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36CertificadoThumbPrint)) )
         {
            new prcdebugfile(context ).execute(  AV48Pgmname, "getKeyInfoCertTP") ;
            new getkeyinfocerttp(context ).execute(  AV36CertificadoThumbPrint, out  AV21XMLKeyInfo, out  AV29errorMsg, out  AV30error) ;
         }
         else
         {
            new getkeyinfofromcfe(context ).execute(  AV38FEXMLFirmadoSinSObre, out  AV21XMLKeyInfo, out  AV29errorMsg, out  AV30error) ;
         }
         // The certificate is copied into the header even when the key-info call failed; the
         // caller then leaves the invoice loop on AV30error.
         AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_X509certificate = AV21XMLKeyInfo.gxTpr_X509certificate;
         if ( ! AV30error )
         {
            // Gets the next envelope id for the company and inserts the SobreEE row keyed by
            // company and that id through cursor 8; the later update in executePrivate finds the
            // row by the same key.
            A1EmpresaId = AV8EmpresaId;
            GXt_int2 = (long)(AV24SobreEEId);
            new getsobreeeid(context ).execute(  AV8EmpresaId, out  GXt_int2) ;
            AV24SobreEEId = (long)(GXt_int2);
            A236SobreEEId = AV24SobreEEId;
            n236SobreEEId = false;
            /* Using cursor P001S10 */
            pr_default.execute(8, new Object[] {A1EmpresaId, n236SobreEEId, A236SobreEEId});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message, and
            // any other status clears both. AV30error is not touched, so the caller continues
            // either way.
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            Console.WriteLine( "NO ERROR");
         }
         else
         {
            Console.WriteLine( "ERROR");
            Console.WriteLine( AV29errorMsg);
         }
      }

      /// <summary>
      /// Commits the context's data stores under this procedure's name, closes the connections only
      /// when this instance created its own context, and then exits.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores("prcGenerarSobreEE");
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields, allocates the one-element buffers the provider fills on each
      /// fetch, and creates pr_default. Each inner array lines up with the cursor at the same
      /// index, 0 to 8, and its buffer order must match the column order that cursor fetches.
      /// Indexes 2 to 5, 7 and 8 only write, so they have no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV37Parametros = "";
         AV16ContenidoSobre = "";
         AV25FERecDocRecep = "";
         scmdbuf = "";
         P001S2_A1EmpresaId = new long[1] ;
         P001S2_A174EmpresaCorreo = new string[] {""} ;
         A174EmpresaCorreo = "";
         AV39EmpresaCorreo = "";
         P001S3_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P001S3_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         P001S3_A103FECabEstadoFactura = new string[] {""} ;
         P001S3_n103FECabEstadoFactura = new bool[] {false} ;
         P001S3_A3FECabId = new long[1] ;
         P001S3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001S3_A1EmpresaId = new long[1] ;
         P001S3_A27FERECDocRecep = new string[] {""} ;
         P001S3_n27FERECDocRecep = new bool[] {false} ;
         P001S3_A14FEEMIRUCEmisor = new long[1] ;
         P001S3_n14FEEMIRUCEmisor = new bool[] {false} ;
         P001S3_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P001S3_n102FECabTmstFirma = new bool[] {false} ;
         P001S3_A512FECertificadoThumbPrint = new string[] {""} ;
         P001S3_n512FECertificadoThumbPrint = new bool[] {false} ;
         P001S3_A179FEAdenda = new string[] {""} ;
         P001S3_n179FEAdenda = new bool[] {false} ;
         P001S3_A236SobreEEId = new long[1] ;
         P001S3_n236SobreEEId = new bool[] {false} ;
         P001S3_A341FENroOrdIdEE = new short[1] ;
         P001S3_n341FENroOrdIdEE = new bool[] {false} ;
         A232FEEstadoEntreEmpresas = "";
         A103FECabEstadoFactura = "";
         A2FEFechaAlta = DateTime.MinValue;
         A27FERECDocRecep = "";
         A102FECabTmstFirma = (DateTime)(DateTime.MinValue);
         A512FECertificadoThumbPrint = "";
         A179FEAdenda = "";
         AV42ENVIAENSIEMPRE = "";
         AV38FEXMLFirmadoSinSObre = "";
         AV28FECorreoReceptor = "";
         AV33fechaFirma = (DateTime)(DateTime.MinValue);
         AV36CertificadoThumbPrint = "";
         AV35FEXMLFirmadoSinSobreAdenda = "";
         AV29errorMsg = "";
         P001S8_A236SobreEEId = new long[1] ;
         P001S8_n236SobreEEId = new bool[] {false} ;
         P001S8_A1EmpresaId = new long[1] ;
         P001S8_A309SobreEEIdEmisor = new long[1] ;
         P001S8_n309SobreEEIdEmisor = new bool[] {false} ;
         P001S8_A238SobreEEFechaHora = new DateTime[] {DateTime.MinValue} ;
         P001S8_n238SobreEEFechaHora = new bool[] {false} ;
         P001S8_A237SobreEEFecha = new DateTime[] {DateTime.MinValue} ;
         P001S8_n237SobreEEFecha = new bool[] {false} ;
         P001S8_A196SobreEEXMLGenerado = new string[] {""} ;
         P001S8_n196SobreEEXMLGenerado = new bool[] {false} ;
         P001S8_A239SobreEEIdReceptor = new long[1] ;
         P001S8_n239SobreEEIdReceptor = new bool[] {false} ;
         P001S8_A240SobreEEEnviado = new short[1] ;
         P001S8_n240SobreEEEnviado = new bool[] {false} ;
         P001S8_A305SobreEECantCFE = new short[1] ;
         P001S8_n305SobreEECantCFE = new bool[] {false} ;
         P001S8_A241SobreEEEstado = new string[] {""} ;
         P001S8_n241SobreEEEstado = new bool[] {false} ;
         P001S8_A242SobreEEACKSobreRecGen = new short[1] ;
         P001S8_n242SobreEEACKSobreRecGen = new bool[] {false} ;
         P001S8_A243SobreEEACKCFERecGen = new short[1] ;
         P001S8_n243SobreEEACKCFERecGen = new bool[] {false} ;
         P001S8_A244SobreEEACKSobre = new string[] {""} ;
         P001S8_n244SobreEEACKSobre = new bool[] {false} ;
         P001S8_A245SobreEEACKCFE = new string[] {""} ;
         P001S8_n245SobreEEACKCFE = new bool[] {false} ;
         P001S8_A306SobreEECorreoOrigen = new string[] {""} ;
         P001S8_n306SobreEECorreoOrigen = new bool[] {false} ;
         P001S8_A248SobreEECorreoDestinatario = new string[] {""} ;
         P001S8_n248SobreEECorreoDestinatario = new bool[] {false} ;
         P001S8_A304SobreEERUTEmisor = new long[1] ;
         P001S8_n304SobreEERUTEmisor = new bool[] {false} ;
         P001S8_A303SobreEERUTReceptor = new long[1] ;
         P001S8_n303SobreEERUTReceptor = new bool[] {false} ;
         P001S8_A308SobreeEENomArch = new string[] {""} ;
         P001S8_n308SobreeEENomArch = new bool[] {false} ;
         A238SobreEEFechaHora = (DateTime)(DateTime.MinValue);
         A237SobreEEFecha = DateTime.MinValue;
         A196SobreEEXMLGenerado = "";
         A241SobreEEEstado = "";
         A244SobreEEACKSobre = "";
         A245SobreEEACKCFE = "";
         A306SobreEECorreoOrigen = "";
         A248SobreEECorreoDestinatario = "";
         A308SobreeEENomArch = "";
         AV14cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFEEEVacio(context);
         AV26sobreXML = "";
         AV32FechaStr = "";
         AV23FechaHoraActual = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV48Pgmname = "";
         AV21XMLKeyInfo = new SdtXMLKeyInfo(context);
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new prcgenerarsobreee__default(),
            new Object[][] {
                new Object[] {
               P001S2_A1EmpresaId, P001S2_A174EmpresaCorreo
               }
               , new Object[] {
               P001S3_A232FEEstadoEntreEmpresas, P001S3_n232FEEstadoEntreEmpresas, P001S3_A103FECabEstadoFactura, P001S3_n103FECabEstadoFactura, P001S3_A3FECabId, P001S3_A2FEFechaAlta, P001S3_A1EmpresaId, P001S3_A27FERECDocRecep, P001S3_n27FERECDocRecep, P001S3_A14FEEMIRUCEmisor,
               P001S3_n14FEEMIRUCEmisor, P001S3_A102FECabTmstFirma, P001S3_n102FECabTmstFirma, P001S3_A512FECertificadoThumbPrint, P001S3_n512FECertificadoThumbPrint, P001S3_A179FEAdenda, P001S3_n179FEAdenda, P001S3_A236SobreEEId, P001S3_n236SobreEEId, P001S3_A341FENroOrdIdEE,
               P001S3_n341FENroOrdIdEE
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001S8_A236SobreEEId, P001S8_A1EmpresaId, P001S8_A309SobreEEIdEmisor, P001S8_n309SobreEEIdEmisor, P001S8_A238SobreEEFechaHora, P001S8_n238SobreEEFechaHora, P001S8_A237SobreEEFecha, P001S8_n237SobreEEFecha, P001S8_A196SobreEEXMLGenerado, P001S8_n196SobreEEXMLGenerado,
               P001S8_A239SobreEEIdReceptor, P001S8_n239SobreEEIdReceptor, P001S8_A240SobreEEEnviado, P001S8_n240SobreEEEnviado, P001S8_A305SobreEECantCFE, P001S8_n305SobreEECantCFE, P001S8_A241SobreEEEstado, P001S8_n241SobreEEEstado, P001S8_A242SobreEEACKSobreRecGen, P001S8_n242SobreEEACKSobreRecGen,
               P001S8_A243SobreEEACKCFERecGen, P001S8_n243SobreEEACKCFERecGen, P001S8_A244SobreEEACKSobre, P001S8_n244SobreEEACKSobre, P001S8_A245SobreEEACKCFE, P001S8_n245SobreEEACKCFE, P001S8_A306SobreEECorreoOrigen, P001S8_n306SobreEECorreoOrigen, P001S8_A248SobreEECorreoDestinatario, P001S8_n248SobreEECorreoDestinatario,
               P001S8_A304SobreEERUTEmisor, P001S8_n304SobreEERUTEmisor, P001S8_A303SobreEERUTReceptor, P001S8_n303SobreEERUTReceptor, P001S8_A308SobreeEENomArch, P001S8_n308SobreeEENomArch
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // AV48Pgmname names this procedure in the debug-file entries that S11127 writes.
         AV48Pgmname = "prcGenerarSobreEE";
         /* GeneXus formulas. */
         AV48Pgmname = "prcGenerarSobreEE";
         context.Gx_err = 0;
      }

      private short A341FENroOrdIdEE ;
      /// <summary>
      /// Number of invoices added to the envelope; it is reset in S11127 and stored as the
      /// envelope's CFE count.
      /// </summary>
      private short AV9cantidadFacturas ;
      private short A240SobreEEEnviado ;
      private short A305SobreEECantCFE ;
      private short A242SobreEEACKSobreRecGen ;
      private short A243SobreEEACKCFERecGen ;
      private int GX_INS40 ;
      private long AV8EmpresaId ;
      private long AV11FECabId ;
      /// <summary>
      /// Envelope id returned to callers. It is 0 until S11127 obtains one and is set back to 0 on
      /// rejection.
      /// </summary>
      private long AV24SobreEEId ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A236SobreEEId ;
      private long AV15FEEMIRUCEmisor ;
      private long A309SobreEEIdEmisor ;
      private long A239SobreEEIdReceptor ;
      private long A304SobreEERUTEmisor ;
      private long A303SobreEERUTReceptor ;
      private long AV17largoTot ;
      private long AV18largo ;
      private long GXt_int2 ;
      private string scmdbuf ;
      private string A232FEEstadoEntreEmpresas ;
      private string A103FECabEstadoFactura ;
      private string A241SobreEEEstado ;
      /// <summary>
      /// Scratch target for string out parameters, reused by every helper call before its value is
      /// copied to the real field.
      /// </summary>
      private string GXt_char1 ;
      private string AV48Pgmname ;
      private string Gx_emsg ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A238SobreEEFechaHora ;
      private DateTime AV23FechaHoraActual ;
      private DateTime AV10FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime AV33fechaFirma ;
      private DateTime A237SobreEEFecha ;
      /// <summary>
      /// True until the first accepted invoice has run S11127.
      /// </summary>
      private bool AV13primerFactura ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n103FECabEstadoFactura ;
      private bool n27FERECDocRecep ;
      private bool n14FEEMIRUCEmisor ;
      private bool n102FECabTmstFirma ;
      private bool n512FECertificadoThumbPrint ;
      private bool n179FEAdenda ;
      private bool n236SobreEEId ;
      private bool n341FENroOrdIdEE ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the key-info helpers or by a rejected invoice; it decides whether the envelope row
      /// is completed.
      /// </summary>
      private bool AV30error ;
      private bool n309SobreEEIdEmisor ;
      private bool n238SobreEEFechaHora ;
      private bool n237SobreEEFecha ;
      private bool n196SobreEEXMLGenerado ;
      private bool n239SobreEEIdReceptor ;
      private bool n240SobreEEEnviado ;
      private bool n305SobreEECantCFE ;
      private bool n241SobreEEEstado ;
      private bool n242SobreEEACKSobreRecGen ;
      private bool n243SobreEEACKCFERecGen ;
      private bool n244SobreEEACKSobre ;
      private bool n245SobreEEACKCFE ;
      private bool n306SobreEECorreoOrigen ;
      private bool n248SobreEECorreoDestinatario ;
      private bool n304SobreEERUTEmisor ;
      private bool n303SobreEERUTReceptor ;
      private bool n308SobreeEENomArch ;
      /// <summary>
      /// Accumulated CFE_Adenda elements that are spliced into the serialized header.
      /// </summary>
      private string AV16ContenidoSobre ;
      private string AV38FEXMLFirmadoSinSObre ;
      private string AV35FEXMLFirmadoSinSobreAdenda ;
      private string A196SobreEEXMLGenerado ;
      private string A244SobreEEACKSobre ;
      private string A245SobreEEACKCFE ;
      private string AV26sobreXML ;
      private string AV37Parametros ;
      /// <summary>
      /// Receiver document captured from the first accepted invoice; it feeds the header, the
      /// receiver RUT and the email lookup.
      /// </summary>
      private string AV25FERecDocRecep ;
      private string A174EmpresaCorreo ;
      private string AV39EmpresaCorreo ;
      private string A27FERECDocRecep ;
      private string A512FECertificadoThumbPrint ;
      private string A179FEAdenda ;
      private string AV42ENVIAENSIEMPRE ;
      private string AV28FECorreoReceptor ;
      private string AV36CertificadoThumbPrint ;
      private string AV29errorMsg ;
      private string A306SobreEECorreoOrigen ;
      private string A248SobreEECorreoDestinatario ;
      private string A308SobreeEENomArch ;
      private string AV32FechaStr ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P001S2_A1EmpresaId ;
      private string[] P001S2_A174EmpresaCorreo ;
      /// <summary>
      /// Fetch buffers for cursor 1; each n-prefixed array holds the null flag of the column with
      /// the same name.
      /// </summary>
      private string[] P001S3_A232FEEstadoEntreEmpresas ;
      private bool[] P001S3_n232FEEstadoEntreEmpresas ;
      private string[] P001S3_A103FECabEstadoFactura ;
      private bool[] P001S3_n103FECabEstadoFactura ;
      private long[] P001S3_A3FECabId ;
      private DateTime[] P001S3_A2FEFechaAlta ;
      private long[] P001S3_A1EmpresaId ;
      private string[] P001S3_A27FERECDocRecep ;
      private bool[] P001S3_n27FERECDocRecep ;
      private long[] P001S3_A14FEEMIRUCEmisor ;
      private bool[] P001S3_n14FEEMIRUCEmisor ;
      private DateTime[] P001S3_A102FECabTmstFirma ;
      private bool[] P001S3_n102FECabTmstFirma ;
      private string[] P001S3_A512FECertificadoThumbPrint ;
      private bool[] P001S3_n512FECertificadoThumbPrint ;
      private string[] P001S3_A179FEAdenda ;
      private bool[] P001S3_n179FEAdenda ;
      private long[] P001S3_A236SobreEEId ;
      private bool[] P001S3_n236SobreEEId ;
      private short[] P001S3_A341FENroOrdIdEE ;
      private bool[] P001S3_n341FENroOrdIdEE ;
      /// <summary>
      /// Fetch buffers for cursor 6, holding the SobreEE row before it is overwritten and written
      /// back by cursor 7.
      /// </summary>
      private long[] P001S8_A236SobreEEId ;
      private bool[] P001S8_n236SobreEEId ;
      private long[] P001S8_A1EmpresaId ;
      private long[] P001S8_A309SobreEEIdEmisor ;
      private bool[] P001S8_n309SobreEEIdEmisor ;
      private DateTime[] P001S8_A238SobreEEFechaHora ;
      private bool[] P001S8_n238SobreEEFechaHora ;
      private DateTime[] P001S8_A237SobreEEFecha ;
      private bool[] P001S8_n237SobreEEFecha ;
      private string[] P001S8_A196SobreEEXMLGenerado ;
      private bool[] P001S8_n196SobreEEXMLGenerado ;
      private long[] P001S8_A239SobreEEIdReceptor ;
      private bool[] P001S8_n239SobreEEIdReceptor ;
      private short[] P001S8_A240SobreEEEnviado ;
      private bool[] P001S8_n240SobreEEEnviado ;
      private short[] P001S8_A305SobreEECantCFE ;
      private bool[] P001S8_n305SobreEECantCFE ;
      private string[] P001S8_A241SobreEEEstado ;
      private bool[] P001S8_n241SobreEEEstado ;
      private short[] P001S8_A242SobreEEACKSobreRecGen ;
      private bool[] P001S8_n242SobreEEACKSobreRecGen ;
      private short[] P001S8_A243SobreEEACKCFERecGen ;
      private bool[] P001S8_n243SobreEEACKCFERecGen ;
      private string[] P001S8_A244SobreEEACKSobre ;
      private bool[] P001S8_n244SobreEEACKSobre ;
      private string[] P001S8_A245SobreEEACKCFE ;
      private bool[] P001S8_n245SobreEEACKCFE ;
      private string[] P001S8_A306SobreEECorreoOrigen ;
      private bool[] P001S8_n306SobreEECorreoOrigen ;
      private string[] P001S8_A248SobreEECorreoDestinatario ;
      private bool[] P001S8_n248SobreEECorreoDestinatario ;
      private long[] P001S8_A304SobreEERUTEmisor ;
      private bool[] P001S8_n304SobreEERUTEmisor ;
      private long[] P001S8_A303SobreEERUTReceptor ;
      private bool[] P001S8_n303SobreEERUTReceptor ;
      private string[] P001S8_A308SobreeEENomArch ;
      private bool[] P001S8_n308SobreeEENomArch ;
      private long aP3_SobreEEId ;
      /// <summary>
      /// Envelope header model; S11127 replaces it, and executePrivate completes and serializes it
      /// after the invoice loop.
      /// </summary>
      private Sdtcfe_dgi_gub_uyEnvioCFEEEVacio AV14cfe_dgi_gub_uyEnvioCFE ;
      private SdtXMLKeyInfo AV21XMLKeyInfo ;
   }

}
