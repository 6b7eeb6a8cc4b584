/*
 * Processes one stored invoice row of the FEFactura table, identified by company, registration
 * date and header id. It locks the row, checks the issuer tax id and the data, and obtains CAE
 * numbering. It then builds, signs and schema-checks the CFE XML, and writes status, hash, QR link
 * and QR image path back in one UPDATE. The public entry points copy their arguments into AV
 * fields, call initialize to allocate the cursor buffers, then call executePrivate, whose last
 * step, cleanup, commits and releases the context. procesarcfe__default supplies the two SQL
 * statements and maps the select's columns into the P00072 buffers that executePrivate copies into
 * A fields. Most checks are delegated to other procedures that share the same context, so their
 * database work joins the transaction that cleanup commits.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds one run's state in fields. The inputs are in AV8, AV9 and AV10, the row's columns in A
   /// fields with n null flags, and the returned status in AV32. An instance therefore serves one
   /// call at a time, and executeSubmit creates a fresh instance for background work rather than
   /// reusing this one.
   /// </summary>
   public class procesarcfe : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain.
      /// Because IsMain is true, cleanup also closes the connections this instance opened.
      /// </summary>
      public procesarcfe( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are fetched from the context here; dsDefault is used after the update
         // to flag the FEFactura cache.
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Used when another procedure calls this one. It shares the caller's context, so the UPDATE
      /// and the commit in cleanup happen on that shared context. The commit also covers any work
      /// the caller has pending on it. With IsMain false, cleanup leaves the connections open for
      /// the caller.
      /// </summary>
      public procesarcfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// GXProcedure.release
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP3 returns the row's final FECabEstadoFactura. It returns an
      /// empty string when the invoice is in use or no row matches, because AV32 is cleared before
      /// the run and set only inside the row loop.
      /// </summary>
      public void execute( long aP0_empresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_FECabEstadoFactura )
      {
         this.AV8empresaId = aP0_empresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV32FECabEstadoFactura = "" ;
         // initialize must run before executePrivate. It allocates the one-element buffers and the
         // data store provider that the select fills, and it sets the trace tag used by every log
         // call.
         initialize();
         executePrivate();
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
      }

      /// <summary>
      /// Same flow as execute, but the status is returned as the function result; the assignment to
      /// the aP3 field only mirrors it.
      /// </summary>
      public string executeUdp( long aP0_empresaId ,
                                DateTime aP1_FEFechaAlta ,
                                long aP2_FECabId )
      {
         this.AV8empresaId = aP0_empresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV32FECabEstadoFactura = "" ;
         initialize();
         executePrivate();
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
         return AV32FECabEstadoFactura ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a separate instance whose inputs are
      /// copied from the arguments. The call returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( long aP0_empresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out string aP3_FECabEstadoFactura )
      {
         procesarcfe objprocesarcfe;
         objprocesarcfe = new procesarcfe();
         objprocesarcfe.AV8empresaId = aP0_empresaId;
         objprocesarcfe.AV9FEFechaAlta = aP1_FEFechaAlta;
         objprocesarcfe.AV10FECabId = aP2_FECabId;
         objprocesarcfe.AV32FECabEstadoFactura = "" ;
         // Copies the submit settings from this instance's context into the new instance's context
         // before initialize allocates its buffers.
         objprocesarcfe.context.SetSubmitInitialConfig(context);
         objprocesarcfe.initialize();
         // The queued callback receives objprocesarcfe as its state argument, so the work runs on
         // that instance's fields and context, not on this one.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objprocesarcfe);
         aP3_FECabEstadoFactura=this.AV32FECabEstadoFactura;
      }

      /// <summary>
      /// The exception is logged under "Design" and not rethrown: left unhandled on the pool
      /// thread, it would end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // Casts the state object back to the instance queued by executeSubmit and runs the whole
         // flow on it, including cleanup.
         try
         {
            ((procesarcfe)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main flow. It logs the inputs and skips all work if getfacturaenuso reports the invoice in
      /// use. Otherwise it selects the row under an update lock, decides the new status and field
      /// values, and writes them back with a single UPDATE. Every path that reaches the row ends in
      /// that UPDATE, including error paths, so state ER and the FEError text are persisted rather
      /// than thrown to the caller.
      /// </summary>
      void executePrivate( )
      {
         // prcdebugfile calls tagged with AV95Pgmname trace each step and do not affect the
         // result. The next few messages are fixed text, not values read from the row.
         new prcdebugfile(context ).execute(  AV95Pgmname, "EMpresaID = " + StringUtil.Str( (decimal)(AV8empresaId), 18, 0)) ;
         new prcdebugfile(context ).execute(  AV95Pgmname, "FEFechaAlta = " + context.localUtil.DToC( AV9FEFechaAlta, 2, "/")) ;
         new prcdebugfile(context ).execute(  AV95Pgmname, "FECabId = " + StringUtil.Str( (decimal)(AV10FECabId), 15, 0)) ;
         new prcdebugfile(context ).execute(  AV95Pgmname, "EstadoFactura = PS AS '' ") ;
         new prcdebugfile(context ).execute(  AV95Pgmname, "FEFacturaEsExterna = 0") ;
         new prcdebugfile(context ).execute(  AV95Pgmname, "Campos actualizados") ;
         // When the invoice is reported in use, the whole block is skipped: no row is read or
         // updated, and the caller gets an empty status.
         new getfacturaenuso(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out AV86FacturaEnUso) ;
         if ( ! AV86FacturaEnUso )
         {
            /* Using cursor P00072 */
            pr_default.execute(0, new Object[] {AV8empresaId, AV9FEFechaAlta, AV10FECabId});
            // The select filters on all three key columns, and the body ends with break, so at
            // most one row is processed per call. If nothing matches, the body never runs and
            // nothing is updated.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the row from the one-element P00072 buffers into A fields, and each n flag
               // records whether that column was NULL. Later steps change the A values, and the
               // UPDATE sends them back together with their flags.
               A310FEFacturaEsExterna = P00072_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P00072_n310FEFacturaEsExterna[0];
               A103FECabEstadoFactura = P00072_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P00072_n103FECabEstadoFactura[0];
               A3FECabId = P00072_A3FECabId[0];
               A2FEFechaAlta = P00072_A2FEFechaAlta[0];
               A1EmpresaId = P00072_A1EmpresaId[0];
               A316FEQRImageType = P00072_A316FEQRImageType[0];
               n316FEQRImageType = P00072_n316FEQRImageType[0];
               A315FEQRImageName = P00072_A315FEQRImageName[0];
               n315FEQRImageName = P00072_n315FEQRImageName[0];
               A224FECabAptaResumen = P00072_A224FECabAptaResumen[0];
               n224FECabAptaResumen = P00072_n224FECabAptaResumen[0];
               A225FECabSuperaTope = P00072_A225FECabSuperaTope[0];
               n225FECabSuperaTope = P00072_n225FECabSuperaTope[0];
               A4FEIDDocTipoCFE = P00072_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P00072_n4FEIDDocTipoCFE[0];
               A14FEEMIRUCEmisor = P00072_A14FEEMIRUCEmisor[0];
               n14FEEMIRUCEmisor = P00072_n14FEEMIRUCEmisor[0];
               A154FEError = P00072_A154FEError[0];
               n154FEError = P00072_n154FEError[0];
               A104FECabFechaResumen = P00072_A104FECabFechaResumen[0];
               n104FECabFechaResumen = P00072_n104FECabFechaResumen[0];
               A527FECAEEspecial = P00072_A527FECAEEspecial[0];
               n527FECAEEspecial = P00072_n527FECAEEspecial[0];
               A6FEIDDocNro = P00072_A6FEIDDocNro[0];
               n6FEIDDocNro = P00072_n6FEIDDocNro[0];
               A5FEIDDocSerie = P00072_A5FEIDDocSerie[0];
               n5FEIDDocSerie = P00072_n5FEIDDocSerie[0];
               A542FEFacturaEstacionTrabajo = P00072_A542FEFacturaEstacionTrabajo[0];
               n542FEFacturaEstacionTrabajo = P00072_n542FEFacturaEstacionTrabajo[0];
               A21FEEMICdgDGISucur = P00072_A21FEEMICdgDGISucur[0];
               n21FEEMICdgDGISucur = P00072_n21FEEMICdgDGISucur[0];
               A12FEIDDocFmaPago = P00072_A12FEIDDocFmaPago[0];
               n12FEIDDocFmaPago = P00072_n12FEIDDocFmaPago[0];
               A107FECAENA = P00072_A107FECAENA[0];
               n107FECAENA = P00072_n107FECAENA[0];
               A105FECAEDnro = P00072_A105FECAEDnro[0];
               n105FECAEDnro = P00072_n105FECAEDnro[0];
               A106FECAEHnro = P00072_A106FECAEHnro[0];
               n106FECAEHnro = P00072_n106FECAEHnro[0];
               A108FECAEFA = P00072_A108FECAEFA[0];
               n108FECAEFA = P00072_n108FECAEFA[0];
               A109FECAEFVD = P00072_A109FECAEFVD[0];
               n109FECAEFVD = P00072_n109FECAEFVD[0];
               A528FECAECausalCAEEsp = P00072_A528FECAECausalCAEEsp[0];
               n528FECAECausalCAEEsp = P00072_n528FECAECausalCAEEsp[0];
               A505FECAEncriptada = P00072_A505FECAEncriptada[0];
               n505FECAEncriptada = P00072_n505FECAEncriptada[0];
               A512FECertificadoThumbPrint = P00072_A512FECertificadoThumbPrint[0];
               n512FECertificadoThumbPrint = P00072_n512FECertificadoThumbPrint[0];
               A102FECabTmstFirma = P00072_A102FECabTmstFirma[0];
               n102FECabTmstFirma = P00072_n102FECabTmstFirma[0];
               A232FEEstadoEntreEmpresas = P00072_A232FEEstadoEntreEmpresas[0];
               n232FEEstadoEntreEmpresas = P00072_n232FEEstadoEntreEmpresas[0];
               A27FERECDocRecep = P00072_A27FERECDocRecep[0];
               n27FERECDocRecep = P00072_n27FERECDocRecep[0];
               A180FECorreoReceptor = P00072_A180FECorreoReceptor[0];
               n180FECorreoReceptor = P00072_n180FECorreoReceptor[0];
               A42FETOTMntNetoIVAOtra = P00072_A42FETOTMntNetoIVAOtra[0];
               n42FETOTMntNetoIVAOtra = P00072_n42FETOTMntNetoIVAOtra[0];
               A41FETOTMntNetoIVATasaBasica = P00072_A41FETOTMntNetoIVATasaBasica[0];
               n41FETOTMntNetoIVATasaBasica = P00072_n41FETOTMntNetoIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = P00072_A40FETOTMntNetoIvaTasaMin[0];
               n40FETOTMntNetoIvaTasaMin = P00072_n40FETOTMntNetoIvaTasaMin[0];
               A39FETOTMntIVaenSusp = P00072_A39FETOTMntIVaenSusp[0];
               n39FETOTMntIVaenSusp = P00072_n39FETOTMntIVaenSusp[0];
               A38FETOTMntImpuestoPerc = P00072_A38FETOTMntImpuestoPerc[0];
               n38FETOTMntImpuestoPerc = P00072_n38FETOTMntImpuestoPerc[0];
               A37FETOTMntExpoyAsim = P00072_A37FETOTMntExpoyAsim[0];
               n37FETOTMntExpoyAsim = P00072_n37FETOTMntExpoyAsim[0];
               A36FETOTMntNoGrv = P00072_A36FETOTMntNoGrv[0];
               n36FETOTMntNoGrv = P00072_n36FETOTMntNoGrv[0];
               A35FETOTTpoCambio = P00072_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P00072_n35FETOTTpoCambio[0];
               A34FETOTTpoMoneda = P00072_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P00072_n34FETOTTpoMoneda[0];
               A7FEIDDocFchEmis = P00072_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P00072_n7FEIDDocFchEmis[0];
               A312FEIDDocModVenta = P00072_A312FEIDDocModVenta[0];
               n312FEIDDocModVenta = P00072_n312FEIDDocModVenta[0];
               A156FEXMLFirmadoSinSobre = P00072_A156FEXMLFirmadoSinSobre[0];
               n156FEXMLFirmadoSinSobre = P00072_n156FEXMLFirmadoSinSobre[0];
               A231FEHash = P00072_A231FEHash[0];
               n231FEHash = P00072_n231FEHash[0];
               A49FETOTMntTotRetenido = P00072_A49FETOTMntTotRetenido[0];
               n49FETOTMntTotRetenido = P00072_n49FETOTMntTotRetenido[0];
               A48FETOTMntTotal = P00072_A48FETOTMntTotal[0];
               n48FETOTMntTotal = P00072_n48FETOTMntTotal[0];
               A55FETOTMntPagar = P00072_A55FETOTMntPagar[0];
               n55FETOTMntPagar = P00072_n55FETOTMntPagar[0];
               A259FEQRLink = P00072_A259FEQRLink[0];
               n259FEQRLink = P00072_n259FEQRLink[0];
               A209FEXMLFirmadoSinSobreAdenda = P00072_A209FEXMLFirmadoSinSobreAdenda[0];
               n209FEXMLFirmadoSinSobreAdenda = P00072_n209FEXMLFirmadoSinSobreAdenda[0];
               A314FEQRImage = P00072_A314FEQRImage[0];
               n314FEQRImage = P00072_n314FEQRImage[0];
               // Logged once a matching row has been found and all its values copied.
               new prcdebugfile(context ).execute(  AV95Pgmname, "Encontro Comprobante a Procesar") ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "Sigue logica") ;
               // Both fields are reset to 0 with a non-null flag on every run, so only this run's
               // outcome can raise them. AptaResumen becomes 1 for state AE, and SuperaTope
               // becomes 1 when prcverificaui reports the limit exceeded.
               A224FECabAptaResumen = 0;
               n224FECabAptaResumen = false;
               A225FECabSuperaTope = 0;
               n225FECabSuperaTope = false;
               new prcdebugfile(context ).execute(  AV95Pgmname, "Todavia no se invoca a ningun otro proceso, la tabla deberia de seguir bloqueada") ;
               // The document type drives both the XML builder dispatch and the choice of CAE
               // source below. It is kept in AV30 so the later type tests read one stable value.
               AV30FEIDDocTipoCFE = A4FEIDDocTipoCFE;
               // Server time is taken once. AV24 becomes the signing timestamp, and its date part
               // AV23 is used for the summary mark, the CAE request, the summary date, the QR link
               // and the CAE cancellation.
               AV24FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
               AV23fechaActual = context.localUtil.YMDToD( DateTimeUtil.Year( AV24FechaHoraActual), DateTimeUtil.Month( AV24FechaHoraActual), DateTimeUtil.Day( AV24FechaHoraActual));
               // Called on every processed row before any check, with the row's company and
               // today's date, whether or not this invoice later fails.
               new marcarresumencomopendiente(context ).execute(  A1EmpresaId,  AV23fechaActual) ;
               // GXt_int1 carries prcgetruc's out value; the preload from AV20 is overwritten by
               // the call.
               GXt_int1 = AV20FEEMIRUCEmisor;
               new prcgetruc(context ).execute(  AV8empresaId, out  GXt_int1) ;
               AV20FEEMIRUCEmisor = GXt_int1;
               // The issuer tax id stored in the row must equal the one prcgetruc returns for the
               // company. On a mismatch the row is marked ER, the reason goes to FEError, and
               // prcvalidadatos is not called.
               if ( A14FEEMIRUCEmisor != AV20FEEMIRUCEmisor )
               {
                  AV35FEError = "No coincide RUC de Factura de entrada con RUC Emisor";
                  AV36datosOk = false;
                  A103FECabEstadoFactura = "ER";
                  n103FECabEstadoFactura = false;
                  A154FEError = AV35FEError;
                  n154FEError = false;
                  // The value is set, then the null flag is set to false and at once to true. The
                  // flag ends up true, so the UPDATE writes NULL into FECabFechaResumen. The same
                  // three-step pattern recurs below for other columns.
                  A104FECabFechaResumen = DateTime.MinValue;
                  n104FECabFechaResumen = false;
                  n104FECabFechaResumen = true;
               }
               else
               {
                  AV36datosOk = true;
                  GXt_boolean2 = AV40error;
                  // prcvalidadatos receives the invoice key and returns an error text in
                  // AV35FEError plus an error flag. datosOk is the negation of that flag, so
                  // AV40error is false whenever the processing branch below starts.
                  new prcvalidadatos(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV35FEError, out  GXt_boolean2) ;
                  AV40error = GXt_boolean2;
                  AV36datosOk = (bool)(!AV40error);
               }
               new prcdebugfile(context ).execute(  AV95Pgmname, "procesando CFE") ;
               // Everything from here down to the QR image runs only for rows that passed both the
               // tax-id check and prcvalidadatos.
               if ( AV36datosOk )
               {
                  new prcdebugfile(context ).execute(  AV95Pgmname, "obtiene el nombre de certificado : " + AV37CertName) ;
                  // Picks the builder that fills AV22 from the stored invoice, based on type
                  // ranges. Example: type 112 fails the first test and matches 111 to 113, so
                  // facturabdaefactxml runs and AV45efactura is set. A type outside every range
                  // calls no builder, leaves every kind flag false, and keeps AV22 as allocated in
                  // initialize.
                  if ( ( ( AV30FEIDDocTipoCFE >= 101 ) && ( AV30FEIDDocTipoCFE <= 103 ) ) || ( ( AV30FEIDDocTipoCFE >= 201 ) && ( AV30FEIDDocTipoCFE <= 203 ) ) )
                  {
                     // AV44eticket later enables the ticket-limit check. It is set only for types
                     // 101 to 103 and 201 to 203.
                     AV44eticket = true;
                     new facturabdaetckxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                  }
                  else
                  {
                     if ( ( ( AV30FEIDDocTipoCFE >= 111 ) && ( AV30FEIDDocTipoCFE <= 113 ) ) || ( ( AV30FEIDDocTipoCFE >= 211 ) && ( AV30FEIDDocTipoCFE <= 213 ) ) )
                     {
                        AV45efactura = true;
                        new facturabdaefactxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                     }
                     else
                     {
                        if ( ( ( AV30FEIDDocTipoCFE >= 121 ) && ( AV30FEIDDocTipoCFE <= 123 ) ) || ( ( AV30FEIDDocTipoCFE >= 221 ) && ( AV30FEIDDocTipoCFE <= 223 ) ) )
                        {
                           AV65efacturaExp = true;
                           new facturabdaefact_expxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                        }
                        else
                        {
                           if ( ( AV30FEIDDocTipoCFE == 181 ) || ( AV30FEIDDocTipoCFE == 281 ) )
                           {
                              // AV46eremito, and further down AV47eresguardo and AV66eremitoExp,
                              // later choose which amount is placed in the QR link.
                              AV46eremito = true;
                              new facturabdaeremxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                           }
                           else
                           {
                              if ( ( AV30FEIDDocTipoCFE == 124 ) || ( AV30FEIDDocTipoCFE == 224 ) )
                              {
                                 AV66eremitoExp = true;
                                 new facturabdaerem_expxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                              }
                              else
                              {
                                 if ( ( AV30FEIDDocTipoCFE == 182 ) || ( AV30FEIDDocTipoCFE == 282 ) )
                                 {
                                    AV47eresguardo = true;
                                    new facturabdaeresgxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                                 }
                                 else
                                 {
                                    if ( ( ( AV30FEIDDocTipoCFE >= 151 ) && ( AV30FEIDDocTipoCFE <= 153 ) ) || ( ( AV30FEIDDocTipoCFE >= 251 ) && ( AV30FEIDDocTipoCFE <= 253 ) ) )
                                    {
                                       AV73eboleta = true;
                                       new facturabdaeboletaxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                                    }
                                    else
                                    {
                                       // Types 131 to 133 and 231 to 233 reuse facturabdaetckxml,
                                       // and types 141 to 143 and 241 to 243 reuse
                                       // facturabdaefactxml. The header step below writes those
                                       // types into the Etck and Efact sections to match.
                                       if ( ( AV30FEIDDocTipoCFE >= 131 ) && ( AV30FEIDDocTipoCFE <= 133 ) || ( AV30FEIDDocTipoCFE >= 231 ) && ( AV30FEIDDocTipoCFE <= 233 ) )
                                       {
                                          AV45efactura = true;
                                          new facturabdaetckxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                                       }
                                       else
                                       {
                                          if ( ( AV30FEIDDocTipoCFE >= 141 ) && ( AV30FEIDDocTipoCFE <= 143 ) || ( AV30FEIDDocTipoCFE >= 241 ) && ( AV30FEIDDocTipoCFE <= 243 ) )
                                          {
                                             AV45efactura = true;
                                             new facturabdaefactxml(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId, out  AV22cfe_dgi_gub_uyCFEDefType) ;
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
                  // The schema version comes from the CFEVer parameter. The same value becomes the
                  // version attribute of the wrapper built later for schema validation.
                  GXt_char3 = "";
                  new prcgetparm(context ).execute(  "CFEVer", out  GXt_char3) ;
                  AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Version = GXt_char3;
                  // Starts from the row's special-CAE value. prcdamecae receives it by ref, and
                  // the other CAE sources overwrite it.
                  AV90CAESCAEEspecial = A527FECAEEspecial;
                  // Types below 200 get their numbering from the CAE ranges. Types 200 and above
                  // keep their stored series and number and only look up the matching CAE data.
                  if ( AV30FEIDDocTipoCFE < 200 )
                  {
                     GXt_char3 = AV74USARCAEEXTERNO;
                     new prcgetempresaparm(context ).execute(  AV8empresaId, "USARCAEEXTERNO", out  GXt_char3) ;
                     AV74USARCAEEXTERNO = StringUtil.Trim( GXt_char3);
                     // Applies when company parameter USARCAEEXTERNO is S and the row already has
                     // a non-zero, non-null number. In that case prcdamecaemodificado gets CAE
                     // data for the existing series and number, which it takes by ref and may
                     // change. Otherwise prcdamecae assigns a new series and number from the type,
                     // payment form, date, branch and workstation.
                     if ( ( StringUtil.StrCmp(AV74USARCAEEXTERNO, "S") == 0 ) && ( ! (0==A6FEIDDocNro) && ! P00072_n6FEIDDocNro[0] && ( A6FEIDDocNro != 0 ) ) )
                     {
                        GXt_boolean2 = AV13CAEOK;
                        // GXt_dtime4 passes today's date, with the time reset, as a date-time
                        // argument.
                        GXt_dtime4 = DateTimeUtil.ResetTime( AV23fechaActual ) ;
                        new prcdamecaemodificado(context ).execute(  A1EmpresaId,  A4FEIDDocTipoCFE,  GXt_dtime4, ref  A5FEIDDocSerie, ref  A6FEIDDocNro, out  AV14CAEFA, out  AV15CAEFVD, out  AV16CAEDNro, out  AV17CAEHNro, out  AV18CAENA, out  AV90CAESCAEEspecial, ref  AV89CAESCausalCAEEsp, out  GXt_boolean2) ;
                        AV13CAEOK = GXt_boolean2;
                        // Copies the possibly updated series and number into AV19 and AV21, so
                        // both branches leave their results in the same variables.
                        AV19FEIDDocSerie = A5FEIDDocSerie;
                        AV21FEIDDocNro = A6FEIDDocNro;
                     }
                     else
                     {
                        // Logs the header id to a separate CAE trace before numbering is
                        // requested.
                        new prcdebugfilecaes(context ).execute(  "prcDAMECAE", "PARA FECABID  " + StringUtil.Str( (decimal)(AV10FECabId), 15, 0)) ;
                        new prcdamecae(context ).execute(  A1EmpresaId,  A4FEIDDocTipoCFE,  A12FEIDDocFmaPago,  DateTimeUtil.ResetTime(AV23fechaActual),  A21FEEMICdgDGISucur,  A542FEFacturaEstacionTrabajo, out  AV14CAEFA, out  AV15CAEFVD, out  AV16CAEDNro, out  AV17CAEHNro, out  AV18CAENA, out  AV19FEIDDocSerie, out  AV21FEIDDocNro, ref  AV90CAESCAEEspecial, out  AV89CAESCausalCAEEsp, out  AV13CAEOK) ;
                     }
                     // The assigned series and number replace the row's values with non-null
                     // flags, so the UPDATE stores them even if signing later fails.
                     A5FEIDDocSerie = AV19FEIDDocSerie;
                     n5FEIDDocSerie = false;
                     A6FEIDDocNro = AV21FEIDDocNro;
                     n6FEIDDocNro = false;
                  }
                  else
                  {
                     // Looks up CAE data for the row's existing series and number; the number
                     // itself is not changed by this branch.
                     new prcdatoscae(context ).execute(  A1EmpresaId,  A4FEIDDocTipoCFE,  A5FEIDDocSerie,  A6FEIDDocNro, out  AV14CAEFA, out  AV15CAEFVD, out  AV16CAEDNro, out  AV17CAEHNro, out  AV18CAENA, out  AV90CAESCAEEspecial, out  AV89CAESCausalCAEEsp, out  AV13CAEOK) ;
                     AV21FEIDDocNro = A6FEIDDocNro;
                     AV19FEIDDocSerie = A5FEIDDocSerie;
                     // When prcdatoscae finds nothing, the CAE values already stored in the row
                     // are used instead.
                     if ( ! AV13CAEOK )
                     {
                        new prcdebugfile(context ).execute(  AV95Pgmname, "No se encuentra CAE de contingencia, se tomaran los datos de tabla de Facturas") ;
                        AV18CAENA = A107FECAENA;
                        AV16CAEDNro = A105FECAEDnro;
                        AV17CAEHNro = A106FECAEHnro;
                        AV14CAEFA = A108FECAEFA;
                        AV15CAEFVD = A109FECAEFVD;
                        AV90CAESCAEEspecial = A527FECAEEspecial;
                        AV89CAESCausalCAEEsp = A528FECAECausalCAEEsp;
                     }
                     // CAEOK is forced to true here, so for types 200 and above the no-CAE branch
                     // further down is never taken.
                     AV13CAEOK = true;
                  }
                  // Without a CAE, which only types below 200 can reach, the row goes to ER with a
                  // fixed message, and no XML is built or signed.
                  if ( AV13CAEOK )
                  {
                     new prcdebugfile(context ).execute(  AV95Pgmname, "CAE OK") ;
                     // Fills the numbering, timestamp and CAE block of the section that matches
                     // the type. The type lists repeat the builder dispatch above, so each section
                     // written here is the one its builder filled. A type in no list leaves AV22
                     // without these values, but it is still serialized.
                     if ( ( AV30FEIDDocTipoCFE == 101 ) || ( AV30FEIDDocTipoCFE == 102 ) || ( AV30FEIDDocTipoCFE == 103 ) || ( AV30FEIDDocTipoCFE == 201 ) || ( AV30FEIDDocTipoCFE == 202 ) || ( AV30FEIDDocTipoCFE == 203 ) || ( AV30FEIDDocTipoCFE == 131 ) || ( AV30FEIDDocTipoCFE == 132 ) || ( AV30FEIDDocTipoCFE == 133 ) || ( AV30FEIDDocTipoCFE == 231 ) || ( AV30FEIDDocTipoCFE == 232 ) || ( AV30FEIDDocTipoCFE == 233 ) )
                     {
                        // Every section gets the same fields. These are number, series and type;
                        // the signing timestamp as text from prcfechahoraastring; the CAE id and
                        // range bounds; and the expiry date as text from prcfechaastring with the
                        // time reset.
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                        GXt_char3 = "";
                        new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                        GXt_char3 = "";
                        new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                        AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                        // The special-CAE value and its cause are added only when non-zero, so a
                        // zero leaves those elements unset in the XML.
                        if ( AV90CAESCAEEspecial != 0 )
                        {
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                        }
                        if ( AV89CAESCausalCAEEsp != 0 )
                        {
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Etck.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                        }
                     }
                     else
                     {
                        // Same fields as the Etck block, written into the Efact section for types
                        // 111 to 113, 211 to 213, 141 to 143 and 241 to 243.
                        if ( ( AV30FEIDDocTipoCFE == 111 ) || ( AV30FEIDDocTipoCFE == 112 ) || ( AV30FEIDDocTipoCFE == 113 ) || ( AV30FEIDDocTipoCFE == 211 ) || ( AV30FEIDDocTipoCFE == 212 ) || ( AV30FEIDDocTipoCFE == 213 ) || ( AV30FEIDDocTipoCFE == 141 ) || ( AV30FEIDDocTipoCFE == 142 ) || ( AV30FEIDDocTipoCFE == 143 ) || ( AV30FEIDDocTipoCFE == 241 ) || ( AV30FEIDDocTipoCFE == 242 ) || ( AV30FEIDDocTipoCFE == 243 ) )
                        {
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                           GXt_char3 = "";
                           new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                           GXt_char3 = "";
                           new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                           AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                           if ( AV90CAESCAEEspecial != 0 )
                           {
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                           }
                           if ( AV89CAESCausalCAEEsp != 0 )
                           {
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                           }
                        }
                        else
                        {
                           // Same fields again, written into the Erem section for types 181 and
                           // 281.
                           if ( ( AV30FEIDDocTipoCFE == 181 ) || ( AV30FEIDDocTipoCFE == 281 ) )
                           {
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                              GXt_char3 = "";
                              new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                              GXt_char3 = "";
                              new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                              AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                              if ( AV90CAESCAEEspecial != 0 )
                              {
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                              }
                              if ( AV89CAESCausalCAEEsp != 0 )
                              {
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                              }
                           }
                           else
                           {
                              // Same fields, written into the Eresg section for types 182 and 282.
                              if ( ( AV30FEIDDocTipoCFE == 182 ) || ( AV30FEIDDocTipoCFE == 282 ) )
                              {
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                                 GXt_char3 = "";
                                 new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                                 GXt_char3 = "";
                                 new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                                 AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                                 if ( AV90CAESCAEEspecial != 0 )
                                 {
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                                 }
                                 if ( AV89CAESCausalCAEEsp != 0 )
                                 {
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                                 }
                              }
                              else
                              {
                                 // Same fields, written into the Efact_exp section for types 121
                                 // to 123 and 221 to 223.
                                 if ( ( AV30FEIDDocTipoCFE == 121 ) || ( AV30FEIDDocTipoCFE == 122 ) || ( AV30FEIDDocTipoCFE == 123 ) || ( AV30FEIDDocTipoCFE == 221 ) || ( AV30FEIDDocTipoCFE == 222 ) || ( AV30FEIDDocTipoCFE == 223 ) )
                                 {
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                                    GXt_char3 = "";
                                    new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                                    GXt_char3 = "";
                                    new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                                    AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                                    if ( AV90CAESCAEEspecial != 0 )
                                    {
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                                    }
                                    if ( AV89CAESCausalCAEEsp != 0 )
                                    {
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                                    }
                                 }
                                 else
                                 {
                                    // Same fields, written into the Erem_exp section for types 124
                                    // and 224.
                                    if ( ( AV30FEIDDocTipoCFE == 124 ) || ( AV30FEIDDocTipoCFE == 224 ) )
                                    {
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                                       GXt_char3 = "";
                                       new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                                       GXt_char3 = "";
                                       new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                                       AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                                       if ( AV90CAESCAEEspecial != 0 )
                                       {
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                                       }
                                       if ( AV89CAESCausalCAEEsp != 0 )
                                       {
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                                       }
                                    }
                                    else
                                    {
                                       // Same fields, written into the Eboleta section for types
                                       // 151 to 153 and 251 to 253.
                                       if ( ( AV30FEIDDocTipoCFE == 151 ) || ( AV30FEIDDocTipoCFE == 152 ) || ( AV30FEIDDocTipoCFE == 153 ) || ( AV30FEIDDocTipoCFE == 251 ) || ( AV30FEIDDocTipoCFE == 252 ) || ( AV30FEIDDocTipoCFE == 253 ) )
                                       {
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV21FEIDDocNro;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV19FEIDDocSerie;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV30FEIDDocTipoCFE;
                                          GXt_char3 = "";
                                          new prcfechahoraastring(context ).execute(  AV24FechaHoraActual, out  GXt_char3) ;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Tmstfirma = StringUtil.Trim( GXt_char3);
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Cae_id = AV18CAENA;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Dnro = AV16CAEDNro;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Hnro = AV17CAEHNro;
                                          GXt_char3 = "";
                                          new prcfechaastring(context ).execute(  DateTimeUtil.ResetTime(AV15CAEFVD), out  GXt_char3) ;
                                          AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Fecvenc = StringUtil.Trim( GXt_char3);
                                          if ( AV90CAESCAEEspecial != 0 )
                                          {
                                             AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Caeespecial = AV90CAESCAEEspecial;
                                          }
                                          if ( AV89CAESCausalCAEEsp != 0 )
                                          {
                                             AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Caedata.gxTpr_Causalcaeesp = AV89CAESCausalCAEEsp;
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Serializes AV22 with root name CFE and the fixed namespace. This text is
                     // what gets encrypted when that option is on, and then signed.
                     AV38Xml = ((GeneXus.Utils.GxUserType)(AV22cfe_dgi_gub_uyCFEDefType)).ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy");
                     // When FECAEncriptada is 1, the XML is written to a per-record file in DirCriptCA,
                     // run through an external program, and replaced by the contents of the output
                     // file. The signed text is therefore the program's output, not the serialized
                     // object.
                     if ( A505FECAEncriptada == 1 )
                     {
                        // The working directory comes from company parameter DirCriptCA, read
                        // through prcgetempresaparm.
                        GXt_char3 = AV79DirCryptCA;
                        new prcgetempresaparm(context ).execute(  AV8empresaId, "DirCriptCA", out  GXt_char3) ;
                        AV79DirCryptCA = GXt_char3;
                        // Example: company 7 and header 123 give the prefix CFE_7123, so the input
                        // file is CFE_7123_EnvioCfe_net_sin_encriptar.xml. Company and header are
                        // joined without a separator.
                        AV80prefixName = "CFE_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8empresaId), 18, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV10FECabId), 15, 0));
                        // The file names are built from AV80prefixName and are
                        // appended directly to DirCriptCA, so that parameter must end with a
                        // separator.
                        AV81ArchSinEncrypt = AV79DirCryptCA + AV80prefixName + "_EnvioCfe_net_sin_encriptar.xml";
                        AV82ArchEncrypt = AV79DirCryptCA + AV80prefixName + "_EnvioCfe_net_encriptado.xml";
                        // Writes the XML to the input file. A write failure sets AV40error and
                        // puts its text in AV78ErrorDescription.
                        new prcgrabararchivo(context ).execute(  AV81ArchSinEncrypt,  AV38Xml, out  AV78ErrorDescription, out  AV40error) ;
                        // Types 131 to 133 and 231 to 233 use CryptographyCAtck.exe, and all other
                        // types use CryptographyCA.exe. Both receive the quoted input and output
                        // paths, and the exit code lands in AV77ret.
                        if ( A4FEIDDocTipoCFE == 131 || A4FEIDDocTipoCFE == 132 || A4FEIDDocTipoCFE == 133 || A4FEIDDocTipoCFE == 231 || A4FEIDDocTipoCFE == 232 || A4FEIDDocTipoCFE == 233 )
                        {
                           AV77ret = (short)(GXUtil.Shell( "C:\\inetpub\\wwwroot\\CryptographyCAtck.exe \"" + AV81ArchSinEncrypt + "\" \"" + AV82ArchEncrypt + "\"", 1));
                        }
                        else
                        {
                           AV77ret = (short)(GXUtil.Shell( "C:\\inetpub\\wwwroot\\CryptographyCA.exe \"" + AV81ArchSinEncrypt + "\" \"" + AV82ArchEncrypt + "\"", 1));
                        }
                        // The output file is read back into AV38Xml only when the write succeeded
                        // and the program exited with 0. Any other combination marks the step as
                        // failed.
                        if ( ! AV40error && ( AV77ret == 0 ) )
                        {
                           new prccargararchivo(context ).execute(  AV82ArchEncrypt, out  AV38Xml, out  AV78ErrorDescription, out  AV40error) ;
                        }
                        else
                        {
                           AV40error = true;
                        }
                        // The message joins a fixed prefix with AV78ErrorDescription, which holds
                        // whatever prcgrabararchivo or prccargararchivo last reported.
                        if ( AV40error )
                        {
                           AV35FEError = "No se pudo encriptar el CFE: " + StringUtil.Trim( AV78ErrorDescription);
                        }
                     }
                     // When the encryption step did not fail, AV40error is reassigned here, so
                     // from this point it reflects only signing and then schema validation.
                     if ( ! AV40error )
                     {
                        // firmarxml signs the text for the company and returns the signed XML, the
                        // certificate thumbprint, and an error text and flag.
                        new firmarxml(context ).execute(  AV8empresaId,  AV38Xml,  "CFE",  true, out  AV28XMLFirmado, out  AV83CertificadoThumbPrint, out  AV35FEError, out  AV40error) ;
                     }
                     // The thumbprint is copied to the row even when encryption or signing failed.
                     // In that case AV83 holds its value from initialize or from the failed call.
                     A512FECertificadoThumbPrint = AV83CertificadoThumbPrint;
                     n512FECertificadoThumbPrint = false;
                     // On a good signature the CAE data is copied to the row before the schema
                     // check, and that check alone can still turn the result into an error.
                     if ( ! AV40error )
                     {
                        new prcdebugfile(context ).execute(  AV95Pgmname, "continua sin error...") ;
                        A105FECAEDnro = AV16CAEDNro;
                        n105FECAEDnro = false;
                        A106FECAEHnro = AV17CAEHNro;
                        n106FECAEHnro = false;
                        A107FECAENA = AV18CAENA;
                        n107FECAENA = false;
                        A108FECAEFA = AV14CAEFA;
                        n108FECAEFA = false;
                        A109FECAEFVD = AV15CAEFVD;
                        n109FECAEFVD = false;
                        // A zero special value clears both special-CAE columns to NULL; otherwise
                        // both are stored together with non-null flags.
                        if ( AV90CAESCAEEspecial != 0 )
                        {
                           A527FECAEEspecial = AV90CAESCAEEspecial;
                           n527FECAEEspecial = false;
                           A528FECAECausalCAEEsp = AV89CAESCausalCAEEsp;
                           n528FECAECausalCAEEsp = false;
                        }
                        else
                        {
                           A527FECAEEspecial = 0;
                           n527FECAEEspecial = false;
                           n527FECAEEspecial = true;
                           A528FECAECausalCAEEsp = 0;
                           n528FECAECausalCAEEsp = false;
                           n528FECAECausalCAEEsp = true;
                        }
                        // The schema file path is DIRECTORIOESQUEMAS followed directly by XSDCFE,
                        // both trimmed, so the directory parameter must end with a separator. The
                        // namespace used for validation comes from NAMESPACECFE.
                        GXt_char3 = AV31archivoDelEsquema;
                        new prcgetparm(context ).execute(  "DIRECTORIOESQUEMAS", out  GXt_char3) ;
                        AV31archivoDelEsquema = GXt_char3;
                        GXt_char3 = AV33nameSpace;
                        new prcgetparm(context ).execute(  "NAMESPACECFE", out  GXt_char3) ;
                        AV33nameSpace = GXt_char3;
                        GXt_char3 = AV31archivoDelEsquema;
                        new prcgetparm(context ).execute(  "XSDCFE", out  GXt_char3) ;
                        AV31archivoDelEsquema = StringUtil.Trim( AV31archivoDelEsquema) + StringUtil.Trim( GXt_char3);
                        // Parses the signed document. The two Read calls move to the first element
                        // under the root, and the two ReadRawXML calls take that element and the
                        // one after it, the content and its signature. Both are wrapped in a new
                        // CFE root carrying the namespace and the CFEVer version.
                        AV26xmlreader.OpenFromString(AV28XMLFirmado);
                        AV26xmlreader.Read();
                        AV26xmlreader.Read();
                        AV48XmlFirmadoSinCFE = AV26xmlreader.ReadRawXML();
                        AV52signature = AV26xmlreader.ReadRawXML();
                        AV50XMLAValidar = "<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"" + StringUtil.Trim( AV22cfe_dgi_gub_uyCFEDefType.gxTpr_Version) + "\">" + AV48XmlFirmadoSinCFE + AV52signature + "</CFE>";
                        new prcdebugfile(context ).execute(  AV95Pgmname, "Verficando esquema") ;
                        new prcdebugfile(context ).execute(  AV95Pgmname, "xml a validar " + AV50XMLAValidar) ;
                        // verificarelesquema overwrites AV35FEError and AV40error, so a schema
                        // failure reaches the error branch just as a signing failure does.
                        new verificarelesquema(context ).execute(  AV31archivoDelEsquema,  AV33nameSpace,  AV50XMLAValidar, out  AV35FEError, out  AV40error) ;
                        new prcdebugfile(context ).execute(  AV95Pgmname, " El error al verificar el esquema es : " + AV35FEError) ;
                     }
                     // Success path. The row becomes FS, with the signing time and today's date as
                     // summary date, and then the inter-company state and the ticket limit may
                     // refine it.
                     if ( ! AV40error )
                     {
                        new prcdebugfile(context ).execute(  AV95Pgmname, "no hay error.. continua...") ;
                        A102FECabTmstFirma = AV24FechaHoraActual;
                        n102FECabTmstFirma = false;
                        A104FECabFechaResumen = AV23fechaActual;
                        n104FECabFechaResumen = false;
                        A103FECabEstadoFactura = "FS";
                        n103FECabEstadoFactura = false;
                        // FEEstadoEntreEmpresas is cleared first, then getempresaexternaemail
                        // looks up an address for the receiver document. A found address is stored
                        // and sets the state to FS. Failing that, an address already on the row
                        // also gives FS, and with none the state is NA.
                        A232FEEstadoEntreEmpresas = "";
                        n232FEEstadoEntreEmpresas = false;
                        new getempresaexternaemail(context ).execute(  AV8empresaId,  A27FERECDocRecep, out  AV62FECorreoReceptor) ;
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV62FECorreoReceptor), "") != 0 )
                        {
                           A232FEEstadoEntreEmpresas = "FS";
                           n232FEEstadoEntreEmpresas = false;
                           A180FECorreoReceptor = AV62FECorreoReceptor;
                           n180FECorreoReceptor = false;
                        }
                        else
                        {
                           if ( ! n180FECorreoReceptor && ( StringUtil.Len( StringUtil.RTrim( A180FECorreoReceptor)) > 0 ) )
                           {
                              A232FEEstadoEntreEmpresas = "FS";
                              n232FEEstadoEntreEmpresas = false;
                           }
                           else
                           {
                              A232FEEstadoEntreEmpresas = "NA";
                              n232FEEstadoEntreEmpresas = false;
                           }
                        }
                        // Runs only for rows flagged AV44eticket. It sums seven amount columns,
                        // converts the sum with the row's currency and exchange rate, and asks
                        // prcverificaui whether the converted total exceeds the limit for the
                        // emission date. Example: A41 of 1000 and A36 of 100, with the others 0,
                        // give 1100 before conversion.
                        if ( AV44eticket )
                        {
                           AV42totalSinTransformar = A36FETOTMntNoGrv + A37FETOTMntExpoyAsim + A38FETOTMntImpuestoPerc + A39FETOTMntIVaenSusp + A40FETOTMntNetoIvaTasaMin + A41FETOTMntNetoIVATasaBasica + A42FETOTMntNetoIVAOtra;
                           GXt_decimal5 = AV43total;
                           new prcconvertirtotal(context ).execute(  AV42totalSinTransformar,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal5) ;
                           AV43total = GXt_decimal5;
                           new prcverificaui(context ).execute(  A7FEIDDocFchEmis,  AV43total, out  AV41supera) ;
                           // Below the limit, sale mode 80 or 90 keeps FS. Otherwise
                           // ENVIARTICKETSDGI equal to S keeps FS, and any other value gives AE,
                           // which later sets FECabAptaResumen to 1. Above the limit the state
                           // stays FS and FECabSuperaTope becomes 1.
                           if ( ! AV41supera )
                           {
                              if ( A312FEIDDocModVenta == 80 || A312FEIDDocModVenta == 90 )
                              {
                                 A103FECabEstadoFactura = "FS";
                                 n103FECabEstadoFactura = false;
                              }
                              else
                              {
                                 AV92EnviarTodosTickets = "";
                                 new prcgetempresaparm(context ).execute(  AV8empresaId, "ENVIARTICKETSDGI", out  AV92EnviarTodosTickets) ;
                                 if ( StringUtil.StrCmp(AV92EnviarTodosTickets, "S") == 0 )
                                 {
                                    A103FECabEstadoFactura = "FS";
                                    n103FECabEstadoFactura = false;
                                 }
                                 else
                                 {
                                    A103FECabEstadoFactura = "AE";
                                    n103FECabEstadoFactura = false;
                                 }
                              }
                           }
                           else
                           {
                              A225FECabSuperaTope = 1;
                              n225FECabSuperaTope = false;
                           }
                        }
                        // FEError ends as NULL on success. The CAE columns are written again with
                        // the same values set before the schema check.
                        A154FEError = "";
                        n154FEError = false;
                        n154FEError = true;
                        A105FECAEDnro = AV16CAEDNro;
                        n105FECAEDnro = false;
                        A106FECAEHnro = AV17CAEHNro;
                        n106FECAEHnro = false;
                        A107FECAENA = AV18CAENA;
                        n107FECAENA = false;
                        A108FECAEFA = AV14CAEFA;
                        n108FECAEFA = false;
                        A109FECAEFVD = AV15CAEFVD;
                        n109FECAEFVD = false;
                        new prcdebugfile(context ).execute(  AV95Pgmname, "ok") ;
                     }
                     else
                     {
                        // Error path after a CAE was obtained. prcanularcae receives the company,
                        // type, series, number, today and branch, and the row goes to ER with a
                        // null signing time and summary date.
                        new prcdebugfile(context ).execute(  AV95Pgmname, "error") ;
                        new prcanularcae(context ).execute(  A1EmpresaId,  AV30FEIDDocTipoCFE,  AV19FEIDDocSerie,  A6FEIDDocNro,  AV23fechaActual,  A21FEEMICdgDGISucur) ;
                        new prcdebugfile(context ).execute(  AV95Pgmname, "error") ;
                        // Taking 1999 characters from position 1 keeps the text within the
                        // 2000-character FEError parameter of the UPDATE.
                        A154FEError = StringUtil.Substring( AV35FEError, 1, 1999);
                        n154FEError = false;
                        A102FECabTmstFirma = DateTime.MinValue;
                        n102FECabTmstFirma = false;
                        n102FECabTmstFirma = true;
                        A103FECabEstadoFactura = "ER";
                        n103FECabEstadoFactura = false;
                        A104FECabFechaResumen = DateTime.MinValue;
                        n104FECabFechaResumen = false;
                        n104FECabFechaResumen = true;
                     }
                  }
                  else
                  {
                     new prcdebugfile(context ).execute(  AV95Pgmname, "no hay cae") ;
                     A102FECabTmstFirma = DateTime.MinValue;
                     n102FECabTmstFirma = false;
                     n102FECabTmstFirma = true;
                     A103FECabEstadoFactura = "ER";
                     n103FECabEstadoFactura = false;
                     A154FEError = "no existe CAE disponible";
                     n154FEError = false;
                     A104FECabFechaResumen = DateTime.MinValue;
                     n104FECabFechaResumen = false;
                     n104FECabFechaResumen = true;
                  }
                  // Runs for every row that passed validation, whatever the signing outcome. On
                  // error paths AV28XMLFirmado may still be empty, and that value is what gets
                  // stored and hashed.
                  new prcdebugfile(context ).execute(  AV95Pgmname, "en busca del hash") ;
                  GXt_char3 = AV91FIRMARDOCUMENTOSENTABLAEXTERNA;
                  new prcgetparm(context ).execute(  "FIRMARDOCUMENTOSENTABLAEXTERNA", out  GXt_char3) ;
                  AV91FIRMARDOCUMENTOSENTABLAEXTERNA = GXt_char3;
                  GXt_char3 = AV97Mantenerqrentablafe;
                  new prcgetparm(context ).execute(  "MANTENERQRENTABLAFE", out  GXt_char3) ;
                  AV97Mantenerqrentablafe = GXt_char3;
                  // If FIRMARDOCUMENTOSENTABLAEXTERNA is anything but S, the signed XML goes into
                  // the row. If it is S, the XML goes through setxmlfirmadosinsobre instead, and
                  // the row's column keeps the value that was read.
                  if ( StringUtil.StrCmp(AV91FIRMARDOCUMENTOSENTABLAEXTERNA, "S") != 0 )
                  {
                     A156FEXMLFirmadoSinSobre = AV28XMLFirmado;
                     n156FEXMLFirmadoSinSobre = false;
                  }
                  else
                  {
                     new setxmlfirmadosinsobre(context ).execute(  A1EmpresaId,  AV9FEFechaAlta,  AV10FECabId,  AV28XMLFirmado) ;
                  }
                  // The row keeps the first six characters of the hash, matching the six-character
                  // FEHash column. The full value is then percent-encoded for the link: + becomes
                  // %2B, / becomes %2F and = becomes %3D. For example, ab+c/d= becomes
                  // ab%2Bc%2Fd%3D.
                  GXt_char3 = AV55FEHash;
                  new prcobtenerdigitoshash(context ).execute(  AV28XMLFirmado, out  GXt_char3) ;
                  AV55FEHash = GXt_char3;
                  A231FEHash = StringUtil.Substring( AV55FEHash, 1, 6);
                  n231FEHash = false;
                  AV55FEHash = StringUtil.StringReplace( AV55FEHash, "+", "%2B");
                  AV55FEHash = StringUtil.StringReplace( AV55FEHash, "/", "%2F");
                  AV55FEHash = StringUtil.StringReplace( AV55FEHash, "=", "%3D");
                  // Chooses the amount for the QR link. It is 0 for AV46eremito, A49 for
                  // AV47eresguardo, A48 for AV66eremitoExp, and A55 for every other kind,
                  // including a type that matched no builder.
                  if ( AV46eremito )
                  {
                     AV64montoQR = 0;
                  }
                  else
                  {
                     if ( AV47eresguardo )
                     {
                        AV64montoQR = A49FETOTMntTotRetenido;
                     }
                     else
                     {
                        if ( AV66eremitoExp )
                        {
                           AV64montoQR = A48FETOTMntTotal;
                        }
                        else
                        {
                           AV64montoQR = A55FETOTMntPagar;
                        }
                     }
                  }
                  // GXt_char3, GXt_char6 and GXt_char7 receive the tax id text and the day and
                  // month texts; their preloads from AV54 are overwritten by the calls.
                  GXt_char3 = AV54FEQRLink;
                  new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char3) ;
                  GXt_char6 = AV54FEQRLink;
                  new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Day( AV23fechaActual)), out  GXt_char6) ;
                  GXt_char7 = AV54FEQRLink;
                  new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Month( AV23fechaActual)), out  GXt_char7) ;
                  // The query part is joined with commas: tax id, type, series, number, amount
                  // with two decimals, the date as day%2Fmonth%2Fyear, and the encoded hash.
                  // Example: type 111, series A, number 45 and amount 1234.5 contribute
                  // 111,A,45,1234.50. The date used is the processing date, not the emission date.
                  AV54FEQRLink = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + StringUtil.Trim( GXt_char3) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + "," + StringUtil.Trim( A5FEIDDocSerie) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "," + StringUtil.Trim( StringUtil.Str( AV64montoQR, 17, 2)) + "," + GXt_char6 + "%2F" + GXt_char7 + "%2F" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV23fechaActual)), 10, 0)) + "," + AV55FEHash;
                  A259FEQRLink = AV54FEQRLink;
                  n259FEQRLink = false;
                  A259FEQRLink = AV54FEQRLink;
                  n259FEQRLink = false;
                  // getserverpath supplies the base directory, and the image goes under its cbb
                  // folder. Example: tax id 123, number 45, series A and type 111 give
                  // cbb\123-45-A111.bmp.
                  new getserverpath(context ).execute( ref  AV95Pgmname, ref  AV58AbsolutePath) ;
                  AV58AbsolutePath = StringUtil.Trim( AV58AbsolutePath) + "cbb\\" + StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "-" + StringUtil.Trim( A5FEIDDocSerie) + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + ".bmp";
                  // Any exception while generating or saving the QR bitmap is caught, and its text
                  // is kept in AV61ErrDes for the trace below. Processing continues, and the path
                  // is still stored even if no file was written.
                  try
                  {
                     GxCbb = new SdtGxCbb(context);
                     // Renders the trimmed QR link stored in A259FEQRLink; the other arguments are
                     // passed to SdtGxCbb as they stand.
                     GxCbb.generateimage("Byte", 2, 7, "L", StringUtil.Trim( A259FEQRLink));
                     GxCbb.save(AV58AbsolutePath);
                  }
                  catch ( Exception e )
                  {
                     AV60ErrCode = 2;
                     AV61ErrDes = e.ToString();
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61ErrDes)) )
                  {
                     new prcdebugfiletemp(context ).execute(  AV95Pgmname,  AV61ErrDes) ;
                  }
                  new prcdebugfile(context ).execute(  AV95Pgmname, "Generando QR") ;
                  // A GENERATEJPGQR value of 1 selects a JPEG copy, and a NOGRABARQRENBASE value
                  // of 0 allows the image path to be stored. Both parameters are parsed with
                  // NumberUtil.Val.
                  GXt_char7 = "";
                  new prcgetparm(context ).execute(  "GENERATEJPGQR", out  GXt_char7) ;
                  AV68GenerarJPG = (short)(NumberUtil.Val( GXt_char7, "."));
                  GXt_char7 = "";
                  new prcgetparm(context ).execute(  "NOGRABARQRENBASE", out  GXt_char7) ;
                  AV85noGrabarQR = (short)(NumberUtil.Val( GXt_char7, "."));
                  if ( AV68GenerarJPG == 1 )
                  {
                     new prcdebugfile(context ).execute(  AV95Pgmname, "Es JPG") ;
                     // The JPEG path is the bitmap path with .bmp replaced by .JPG, and
                     // changeformat writes the file at quality 100.
                     AV67AbsolutePathJPG = StringUtil.StringReplace( AV58AbsolutePath, ".bmp", ".JPG");
                     new SdtImageTools(context).changeformat(AV58AbsolutePath, AV67AbsolutePathJPG, 100, "image/jpeg");
                     new prcdebugfile(context ).execute(  AV95Pgmname, "la ruta asignada es : ") ;
                     new prcdebugfile(context ).execute(  AV95Pgmname,  AV67AbsolutePathJPG) ;
                     // Decides where the path is stored. Without FIRMARDOCUMENTOSENTABLAEXTERNA
                     // equal to S, it goes into FEQRImage. With S, it is sent through setfeqrimage
                     // and is also kept in the row only if MANTENERQRENTABLAFE is S.
                     if ( AV85noGrabarQR == 0 )
                     {
                        if ( StringUtil.StrCmp(AV91FIRMARDOCUMENTOSENTABLAEXTERNA, "S") != 0 )
                        {
                           A314FEQRImage = AV67AbsolutePathJPG;
                           n314FEQRImage = false;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV97Mantenerqrentablafe, "S") == 0 )
                           {
                              A314FEQRImage = AV67AbsolutePathJPG;
                              n314FEQRImage = false;
                           }
                           new setfeqrimage(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId,  AV67AbsolutePathJPG) ;
                        }
                     }
                  }
                  else
                  {
                     new prcdebugfile(context ).execute(  AV95Pgmname, "no es JPG ") ;
                     new prcdebugfile(context ).execute(  AV95Pgmname, "la ruta asignada es : ") ;
                     new prcdebugfile(context ).execute(  AV95Pgmname,  AV58AbsolutePath) ;
                     // Same storage rules as the JPEG case, applied to the bitmap path.
                     if ( AV85noGrabarQR == 0 )
                     {
                        if ( StringUtil.StrCmp(AV91FIRMARDOCUMENTOSENTABLAEXTERNA, "S") != 0 )
                        {
                           A314FEQRImage = AV58AbsolutePath;
                           n314FEQRImage = false;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV97Mantenerqrentablafe, "S") == 0 )
                           {
                              A314FEQRImage = AV58AbsolutePath;
                              n314FEQRImage = false;
                           }
                           new setfeqrimage(context ).execute(  AV8empresaId,  AV9FEFechaAlta,  AV10FECabId,  AV58AbsolutePath) ;
                        }
                     }
                  }
               }
               else
               {
                  // Rows that failed the tax-id check or prcvalidadatos go to ER with a null
                  // signing time and summary date. The error text is truncated, trimmed and
                  // prefixed with a fixed message.
                  A154FEError = StringUtil.Substring( AV35FEError, 1, 1999);
                  n154FEError = false;
                  A102FECabTmstFirma = DateTime.MinValue;
                  n102FECabTmstFirma = false;
                  n102FECabTmstFirma = true;
                  A103FECabEstadoFactura = "ER";
                  n103FECabEstadoFactura = false;
                  A154FEError = "no cumple Formato de la DGI : " + StringUtil.Trim( A154FEError);
                  n154FEError = false;
                  A104FECabFechaResumen = DateTime.MinValue;
                  n104FECabFechaResumen = false;
                  n104FECabFechaResumen = true;
               }
               // The returned status is the row's final state, read after all branches. State AE
               // also marks the row apt for the summary.
               AV32FECabEstadoFactura = A103FECabEstadoFactura;
               if ( StringUtil.StrCmp(A103FECabEstadoFactura, "AE") == 0 )
               {
                  A224FECabAptaResumen = 1;
                  n224FECabAptaResumen = false;
               }
               // Trace dump of the values about to be written; it does not change them.
               new prcdebugfile(context ).execute(  AV95Pgmname, "Campos actualizados") ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabEstadoFactura" + A103FECabEstadoFactura) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabAptaResumen" + StringUtil.Str( (decimal)(A224FECabAptaResumen), 1, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabSuperaTope" + StringUtil.Str( (decimal)(A225FECabSuperaTope), 1, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEEMIRUCEmisor" + StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEError" + A154FEError) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabFechaResumen" + context.localUtil.DToC( A104FECabFechaResumen, 2, "/")) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEIDDocSerie" + A5FEIDDocSerie) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEIDDocNro" + StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECAENA" + StringUtil.Str( (decimal)(A107FECAENA), 11, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECAEDnro" + StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECAEHnro" + StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECAEFA" + context.localUtil.DToC( A108FECAEFA, 2, "/")) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECAEFVD" + context.localUtil.DToC( A109FECAEFVD, 2, "/")) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabTmstFirma" + context.localUtil.TToC( A102FECabTmstFirma, 8, 5, 0, 3, "/", ":", " ")) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEEstadoEntreEmpresas" + A232FEEstadoEntreEmpresas) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECorreoReceptor" + A180FECorreoReceptor) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEXMLFirmadoSinSobre" + A156FEXMLFirmadoSinSobre) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEHash" + A231FEHash) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEQRLink" + A259FEQRLink) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEXMLFirmadoSinSobreAdenda" + A209FEXMLFirmadoSinSobreAdenda) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEQRImageName" + A315FEQRImageName) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEQRImageType" + A316FEQRImageType) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "EmpresaId" + StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FEFechaAlta" + context.localUtil.DToC( A2FEFechaAlta, 2, "/")) ;
               new prcdebugfile(context ).execute(  AV95Pgmname, "FECabId" + StringUtil.Str( (decimal)(A3FECabId), 15, 0)) ;
               // The image name and type are derived from whatever FEQRImage holds now. That may
               // be the value read from the row if this run did not set the path.
               A315FEQRImageName = FileUtil.GetFileName( A314FEQRImage);
               n315FEQRImageName = false;
               A316FEQRImageType = FileUtil.GetFileType( A314FEQRImage);
               n316FEQRImageType = false;
               /* Using cursor P00074 */
               pr_default.execute(1, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n224FECabAptaResumen, A224FECabAptaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n154FEError, A154FEError, n104FECabFechaResumen, A104FECabFechaResumen, n527FECAEEspecial, A527FECAEEspecial, n6FEIDDocNro, A6FEIDDocNro, n5FEIDDocSerie, A5FEIDDocSerie, n107FECAENA, A107FECAENA, n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n108FECAEFA, A108FECAEFA, n109FECAEFVD, A109FECAEFVD, n528FECAECausalCAEEsp, A528FECAECausalCAEEsp, n512FECertificadoThumbPrint, A512FECertificadoThumbPrint, n102FECabTmstFirma, A102FECabTmstFirma, n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n180FECorreoReceptor, A180FECorreoReceptor, n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n231FEHash, A231FEHash, n259FEQRLink, A259FEQRLink, n314FEQRImage, A314FEQRImage, n315FEQRImageName, A315FEQRImageName, n316FEQRImageType, A316FEQRImageType, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // The UPDATE just run sends each column with its null flag, keyed by the row's own
               // EmpresaId, FEFechaAlta and FECabId. Cursor 1 is then closed, and SetUpdated tells
               // the smart cache that FEFactura changed.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
               /* Exiting from a FOR EACH loop. */
               break;
            }
            // Closes the select cursor. The update lock taken by the select lasts until the
            // transaction ends, so the commit in cleanup is what releases it.
            pr_default.close(0);
         }
         // cleanup runs on every path that returns normally, including the in-use exit, so each
         // such call commits once.
         this.cleanup();
      }

      /// <summary>
      /// Commits all data stores of the context under the name procesarCFE. It then closes
      /// connections only when this instance created the context, and ends with exitApplication.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores("procesarCFE");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty; executePrivate closes both cursors itself before cleanup runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets fields to their defaults and allocates one-element buffers for every selected
      /// column. It then binds them to the data store provider and sets the trace tag.
      /// </summary>
      public override void initialize( )
      {
         AV95Pgmname = "";
         scmdbuf = "";
         P00072_A310FEFacturaEsExterna = new short[1] ;
         P00072_n310FEFacturaEsExterna = new bool[] {false} ;
         P00072_A103FECabEstadoFactura = new string[] {""} ;
         P00072_n103FECabEstadoFactura = new bool[] {false} ;
         P00072_A3FECabId = new long[1] ;
         P00072_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00072_A1EmpresaId = new long[1] ;
         P00072_A316FEQRImageType = new string[] {""} ;
         P00072_n316FEQRImageType = new bool[] {false} ;
         P00072_A315FEQRImageName = new string[] {""} ;
         P00072_n315FEQRImageName = new bool[] {false} ;
         P00072_A224FECabAptaResumen = new short[1] ;
         P00072_n224FECabAptaResumen = new bool[] {false} ;
         P00072_A225FECabSuperaTope = new short[1] ;
         P00072_n225FECabSuperaTope = new bool[] {false} ;
         P00072_A4FEIDDocTipoCFE = new short[1] ;
         P00072_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00072_A14FEEMIRUCEmisor = new long[1] ;
         P00072_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00072_A154FEError = new string[] {""} ;
         P00072_n154FEError = new bool[] {false} ;
         P00072_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         P00072_n104FECabFechaResumen = new bool[] {false} ;
         P00072_A527FECAEEspecial = new short[1] ;
         P00072_n527FECAEEspecial = new bool[] {false} ;
         P00072_A6FEIDDocNro = new int[1] ;
         P00072_n6FEIDDocNro = new bool[] {false} ;
         P00072_A5FEIDDocSerie = new string[] {""} ;
         P00072_n5FEIDDocSerie = new bool[] {false} ;
         P00072_A542FEFacturaEstacionTrabajo = new string[] {""} ;
         P00072_n542FEFacturaEstacionTrabajo = new bool[] {false} ;
         P00072_A21FEEMICdgDGISucur = new short[1] ;
         P00072_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00072_A12FEIDDocFmaPago = new short[1] ;
         P00072_n12FEIDDocFmaPago = new bool[] {false} ;
         P00072_A107FECAENA = new long[1] ;
         P00072_n107FECAENA = new bool[] {false} ;
         P00072_A105FECAEDnro = new int[1] ;
         P00072_n105FECAEDnro = new bool[] {false} ;
         P00072_A106FECAEHnro = new int[1] ;
         P00072_n106FECAEHnro = new bool[] {false} ;
         P00072_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         P00072_n108FECAEFA = new bool[] {false} ;
         P00072_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00072_n109FECAEFVD = new bool[] {false} ;
         P00072_A528FECAECausalCAEEsp = new short[1] ;
         P00072_n528FECAECausalCAEEsp = new bool[] {false} ;
         P00072_A505FECAEncriptada = new short[1] ;
         P00072_n505FECAEncriptada = new bool[] {false} ;
         P00072_A512FECertificadoThumbPrint = new string[] {""} ;
         P00072_n512FECertificadoThumbPrint = new bool[] {false} ;
         P00072_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00072_n102FECabTmstFirma = new bool[] {false} ;
         P00072_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P00072_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         P00072_A27FERECDocRecep = new string[] {""} ;
         P00072_n27FERECDocRecep = new bool[] {false} ;
         P00072_A180FECorreoReceptor = new string[] {""} ;
         P00072_n180FECorreoReceptor = new bool[] {false} ;
         P00072_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         P00072_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         P00072_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00072_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P00072_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00072_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P00072_A39FETOTMntIVaenSusp = new decimal[1] ;
         P00072_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P00072_A38FETOTMntImpuestoPerc = new decimal[1] ;
         P00072_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         P00072_A37FETOTMntExpoyAsim = new decimal[1] ;
         P00072_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P00072_A36FETOTMntNoGrv = new decimal[1] ;
         P00072_n36FETOTMntNoGrv = new bool[] {false} ;
         P00072_A35FETOTTpoCambio = new decimal[1] ;
         P00072_n35FETOTTpoCambio = new bool[] {false} ;
         P00072_A34FETOTTpoMoneda = new string[] {""} ;
         P00072_n34FETOTTpoMoneda = new bool[] {false} ;
         P00072_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00072_n7FEIDDocFchEmis = new bool[] {false} ;
         P00072_A312FEIDDocModVenta = new short[1] ;
         P00072_n312FEIDDocModVenta = new bool[] {false} ;
         P00072_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         P00072_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         P00072_A231FEHash = new string[] {""} ;
         P00072_n231FEHash = new bool[] {false} ;
         P00072_A49FETOTMntTotRetenido = new decimal[1] ;
         P00072_n49FETOTMntTotRetenido = new bool[] {false} ;
         P00072_A48FETOTMntTotal = new decimal[1] ;
         P00072_n48FETOTMntTotal = new bool[] {false} ;
         P00072_A55FETOTMntPagar = new decimal[1] ;
         P00072_n55FETOTMntPagar = new bool[] {false} ;
         P00072_A259FEQRLink = new string[] {""} ;
         P00072_n259FEQRLink = new bool[] {false} ;
         P00072_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
         P00072_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
         P00072_A314FEQRImage = new string[] {""} ;
         P00072_n314FEQRImage = new bool[] {false} ;
         A103FECabEstadoFactura = "";
         A2FEFechaAlta = DateTime.MinValue;
         A316FEQRImageType = "";
         A315FEQRImageName = "";
         A154FEError = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A542FEFacturaEstacionTrabajo = "";
         A108FECAEFA = DateTime.MinValue;
         A109FECAEFVD = DateTime.MinValue;
         A512FECertificadoThumbPrint = "";
         A102FECabTmstFirma = (DateTime)(DateTime.MinValue);
         A232FEEstadoEntreEmpresas = "";
         A27FERECDocRecep = "";
         A180FECorreoReceptor = "";
         A34FETOTTpoMoneda = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A156FEXMLFirmadoSinSobre = "";
         A231FEHash = "";
         A259FEQRLink = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         A314FEQRImage = "";
         AV24FechaHoraActual = (DateTime)(DateTime.MinValue);
         AV23fechaActual = DateTime.MinValue;
         AV35FEError = "";
         AV37CertName = "";
         // A fresh document object is created for each run; the chosen builder fills it through
         // its out parameter.
         AV22cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context);
         AV74USARCAEEXTERNO = "";
         AV14CAEFA = DateTime.MinValue;
         AV15CAEFVD = DateTime.MinValue;
         AV19FEIDDocSerie = "";
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         AV38Xml = "";
         AV79DirCryptCA = "";
         AV80prefixName = "";
         AV81ArchSinEncrypt = "";
         AV82ArchEncrypt = "";
         AV78ErrorDescription = "";
         AV28XMLFirmado = "";
         AV83CertificadoThumbPrint = "";
         AV31archivoDelEsquema = "";
         AV33nameSpace = "";
         // The XML reader is created with the context's physical path as its base.
         AV26xmlreader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
         AV48XmlFirmadoSinCFE = "";
         AV52signature = "";
         AV50XMLAValidar = "";
         AV62FECorreoReceptor = "";
         AV92EnviarTodosTickets = "";
         AV91FIRMARDOCUMENTOSENTABLAEXTERNA = "";
         AV97Mantenerqrentablafe = "";
         AV55FEHash = "";
         AV54FEQRLink = "";
         GXt_char3 = "";
         GXt_char6 = "";
         AV58AbsolutePath = "";
         GxCbb = new SdtGxCbb(context);
         AV61ErrDes = "";
         GXt_char7 = "";
         AV67AbsolutePathJPG = "";
         // The order of this array must match the buf indexes in procesarcfe__default.getResults.
         // buf[0] is P00072_A310FEFacturaEsExterna, buf[1] its null flag, and so on up to buf[96].
         // Reordering either side would mix up columns. Cursor 1, the UPDATE, gets an empty list
         // because it returns no values.
         pr_default = new DataStoreProvider(context, new procesarcfe__default(),
            new Object[][] {
                new Object[] {
               P00072_A310FEFacturaEsExterna, P00072_n310FEFacturaEsExterna, P00072_A103FECabEstadoFactura, P00072_n103FECabEstadoFactura, P00072_A3FECabId, P00072_A2FEFechaAlta, P00072_A1EmpresaId, P00072_A316FEQRImageType, P00072_n316FEQRImageType, P00072_A315FEQRImageName,
               P00072_n315FEQRImageName, P00072_A224FECabAptaResumen, P00072_n224FECabAptaResumen, P00072_A225FECabSuperaTope, P00072_n225FECabSuperaTope, P00072_A4FEIDDocTipoCFE, P00072_n4FEIDDocTipoCFE, P00072_A14FEEMIRUCEmisor, P00072_n14FEEMIRUCEmisor, P00072_A154FEError,
               P00072_n154FEError, P00072_A104FECabFechaResumen, P00072_n104FECabFechaResumen, P00072_A527FECAEEspecial, P00072_n527FECAEEspecial, P00072_A6FEIDDocNro, P00072_n6FEIDDocNro, P00072_A5FEIDDocSerie, P00072_n5FEIDDocSerie, P00072_A542FEFacturaEstacionTrabajo,
               P00072_n542FEFacturaEstacionTrabajo, P00072_A21FEEMICdgDGISucur, P00072_n21FEEMICdgDGISucur, P00072_A12FEIDDocFmaPago, P00072_n12FEIDDocFmaPago, P00072_A107FECAENA, P00072_n107FECAENA, P00072_A105FECAEDnro, P00072_n105FECAEDnro, P00072_A106FECAEHnro,
               P00072_n106FECAEHnro, P00072_A108FECAEFA, P00072_n108FECAEFA, P00072_A109FECAEFVD, P00072_n109FECAEFVD, P00072_A528FECAECausalCAEEsp, P00072_n528FECAECausalCAEEsp, P00072_A505FECAEncriptada, P00072_n505FECAEncriptada, P00072_A512FECertificadoThumbPrint,
               P00072_n512FECertificadoThumbPrint, P00072_A102FECabTmstFirma, P00072_n102FECabTmstFirma, P00072_A232FEEstadoEntreEmpresas, P00072_n232FEEstadoEntreEmpresas, P00072_A27FERECDocRecep, P00072_n27FERECDocRecep, P00072_A180FECorreoReceptor, P00072_n180FECorreoReceptor, P00072_A42FETOTMntNetoIVAOtra,
               P00072_n42FETOTMntNetoIVAOtra, P00072_A41FETOTMntNetoIVATasaBasica, P00072_n41FETOTMntNetoIVATasaBasica, P00072_A40FETOTMntNetoIvaTasaMin, P00072_n40FETOTMntNetoIvaTasaMin, P00072_A39FETOTMntIVaenSusp, P00072_n39FETOTMntIVaenSusp, P00072_A38FETOTMntImpuestoPerc, P00072_n38FETOTMntImpuestoPerc, P00072_A37FETOTMntExpoyAsim,
               P00072_n37FETOTMntExpoyAsim, P00072_A36FETOTMntNoGrv, P00072_n36FETOTMntNoGrv, P00072_A35FETOTTpoCambio, P00072_n35FETOTTpoCambio, P00072_A34FETOTTpoMoneda, P00072_n34FETOTTpoMoneda, P00072_A7FEIDDocFchEmis, P00072_n7FEIDDocFchEmis, P00072_A312FEIDDocModVenta,
               P00072_n312FEIDDocModVenta, P00072_A156FEXMLFirmadoSinSobre, P00072_n156FEXMLFirmadoSinSobre, P00072_A231FEHash, P00072_n231FEHash, P00072_A49FETOTMntTotRetenido, P00072_n49FETOTMntTotRetenido, P00072_A48FETOTMntTotal, P00072_n48FETOTMntTotal, P00072_A55FETOTMntPagar,
               P00072_n55FETOTMntPagar, P00072_A259FEQRLink, P00072_n259FEQRLink, P00072_A209FEXMLFirmadoSinSobreAdenda, P00072_n209FEXMLFirmadoSinSobreAdenda, P00072_A314FEQRImage, P00072_n314FEQRImage
               }
               , new Object[] {
               }
            }
         );
         // This name tags every trace call and is passed by ref to getserverpath.
         AV95Pgmname = "procesarCFE";
         /* GeneXus formulas. */
         AV95Pgmname = "procesarCFE";
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Exit code of the encryption program; only 0 counts as success.
      /// </summary>
      private short AV77ret ;
      /// <summary>
      /// A fields hold the current row's column values. They are read from the P00072 buffers,
      /// changed by executePrivate and sent back by the UPDATE.
      /// </summary>
      private short A310FEFacturaEsExterna ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A4FEIDDocTipoCFE ;
      private short A527FECAEEspecial ;
      private short A21FEEMICdgDGISucur ;
      private short A12FEIDDocFmaPago ;
      private short A528FECAECausalCAEEsp ;
      private short A505FECAEncriptada ;
      private short A312FEIDDocModVenta ;
      /// <summary>
      /// Copy of the document type that every type-based branch tests.
      /// </summary>
      private short AV30FEIDDocTipoCFE ;
      /// <summary>
      /// Special-CAE value and cause chosen by the CAE step; zero means not set, in both the XML
      /// and the row.
      /// </summary>
      private short AV90CAESCAEEspecial ;
      private short AV89CAESCausalCAEEsp ;
      /// <summary>
      /// Set to 2 when QR image generation throws.
      /// </summary>
      private short AV60ErrCode ;
      /// <summary>
      /// Parsed GENERATEJPGQR and NOGRABARQRENBASE parameters.
      /// </summary>
      private short AV68GenerarJPG ;
      private short AV85noGrabarQR ;
      private int A6FEIDDocNro ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      /// <summary>
      /// CAE range bounds from the CAE step, written to the XML and the row.
      /// </summary>
      private int AV16CAEDNro ;
      private int AV17CAEHNro ;
      /// <summary>
      /// Number assigned or confirmed by the CAE step and placed in the XML header.
      /// </summary>
      private int AV21FEIDDocNro ;
      /// <summary>
      /// AV8empresaId, AV10FECabId and AV9FEFechaAlta are the inputs. Together they form the
      /// select's filter and match the row key the UPDATE uses.
      /// </summary>
      private long AV8empresaId ;
      private long AV10FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      /// <summary>
      /// Company tax id from prcgetruc, compared with the row's issuer tax id.
      /// </summary>
      private long AV20FEEMIRUCEmisor ;
      /// <summary>
      /// GXt_ fields carry out parameters of called procedures before each result is copied into
      /// its AV field.
      /// </summary>
      private long GXt_int1 ;
      /// <summary>
      /// CAE id from the CAE step; AV14 and AV15 hold the CAE dates.
      /// </summary>
      private long AV18CAENA ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A35FETOTTpoCambio ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A48FETOTMntTotal ;
      private decimal A55FETOTMntPagar ;
      /// <summary>
      /// Sum of the seven amount columns before conversion; AV43 holds the converted total tested
      /// by prcverificaui.
      /// </summary>
      private decimal AV42totalSinTransformar ;
      private decimal AV43total ;
      private decimal GXt_decimal5 ;
      /// <summary>
      /// Amount placed in the QR link, formatted with two decimals.
      /// </summary>
      private decimal AV64montoQR ;
      /// <summary>
      /// Result returned to callers; it stays empty unless a row is processed.
      /// </summary>
      private string AV32FECabEstadoFactura ;
      private string AV95Pgmname ;
      private string scmdbuf ;
      private string A103FECabEstadoFactura ;
      private string A232FEEstadoEntreEmpresas ;
      private string AV74USARCAEEXTERNO ;
      private string AV78ErrorDescription ;
      private string GXt_char3 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private DateTime A102FECabTmstFirma ;
      private DateTime AV24FechaHoraActual ;
      private DateTime GXt_dtime4 ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A108FECAEFA ;
      private DateTime A109FECAEFVD ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime AV23fechaActual ;
      private DateTime AV14CAEFA ;
      private DateTime AV15CAEFVD ;
      /// <summary>
      /// True when getfacturaenuso reports the invoice in use, in which case nothing is read or
      /// written.
      /// </summary>
      private bool AV86FacturaEnUso ;
      /// <summary>
      /// n flags: true means the matching A column is NULL, both as read and as sent in the UPDATE.
      /// </summary>
      private bool n310FEFacturaEsExterna ;
      private bool n103FECabEstadoFactura ;
      private bool n316FEQRImageType ;
      private bool n315FEQRImageName ;
      private bool n224FECabAptaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n4FEIDDocTipoCFE ;
      private bool n14FEEMIRUCEmisor ;
      private bool n154FEError ;
      private bool n104FECabFechaResumen ;
      private bool n527FECAEEspecial ;
      private bool n6FEIDDocNro ;
      private bool n5FEIDDocSerie ;
      private bool n542FEFacturaEstacionTrabajo ;
      private bool n21FEEMICdgDGISucur ;
      private bool n12FEIDDocFmaPago ;
      private bool n107FECAENA ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n108FECAEFA ;
      private bool n109FECAEFVD ;
      private bool n528FECAECausalCAEEsp ;
      private bool n505FECAEncriptada ;
      private bool n512FECertificadoThumbPrint ;
      private bool n102FECabTmstFirma ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n27FERECDocRecep ;
      private bool n180FECorreoReceptor ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n36FETOTMntNoGrv ;
      private bool n35FETOTTpoCambio ;
      private bool n34FETOTTpoMoneda ;
      private bool n7FEIDDocFchEmis ;
      private bool n312FEIDDocModVenta ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n231FEHash ;
      private bool n49FETOTMntTotRetenido ;
      private bool n48FETOTMntTotal ;
      private bool n55FETOTMntPagar ;
      private bool n259FEQRLink ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      private bool n314FEQRImage ;
      /// <summary>
      /// True when the row passed the tax-id check and prcvalidadatos.
      /// </summary>
      private bool AV36datosOk ;
      /// <summary>
      /// Shared error flag, reused in turn by prcvalidadatos, file writing, encryption, reading
      /// back, signing and schema validation.
      /// </summary>
      private bool AV40error ;
      /// <summary>
      /// Kind flags set by the builder dispatch; at most one of them is set per run.
      /// </summary>
      private bool AV44eticket ;
      private bool AV45efactura ;
      private bool AV65efacturaExp ;
      private bool AV46eremito ;
      private bool AV66eremitoExp ;
      private bool AV47eresguardo ;
      private bool AV73eboleta ;
      /// <summary>
      /// Whether CAE data is available; it is forced to true for types 200 and above.
      /// </summary>
      private bool AV13CAEOK ;
      /// <summary>
      /// Result of prcverificaui: true when the converted total exceeds the limit for the emission
      /// date.
      /// </summary>
      private bool AV41supera ;
      private bool GXt_boolean2 ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string AV38Xml ;
      /// <summary>
      /// Signed XML from firmarxml; it is stored, hashed and used for the schema check.
      /// </summary>
      private string AV28XMLFirmado ;
      private string AV48XmlFirmadoSinCFE ;
      private string AV52signature ;
      /// <summary>
      /// Content plus signature rewrapped in a CFE root; this is what is validated against the
      /// schema.
      /// </summary>
      private string AV50XMLAValidar ;
      private string A316FEQRImageType ;
      private string A315FEQRImageName ;
      private string A154FEError ;
      private string A5FEIDDocSerie ;
      private string A542FEFacturaEstacionTrabajo ;
      private string A512FECertificadoThumbPrint ;
      private string A27FERECDocRecep ;
      private string A180FECorreoReceptor ;
      private string A34FETOTTpoMoneda ;
      private string A231FEHash ;
      private string A259FEQRLink ;
      /// <summary>
      /// Error text from whichever step failed last; it is written to FEError on error paths.
      /// </summary>
      private string AV35FEError ;
      private string AV37CertName ;
      private string AV19FEIDDocSerie ;
      /// <summary>
      /// Directory, prefix and file paths used by the encryption step.
      /// </summary>
      private string AV79DirCryptCA ;
      private string AV80prefixName ;
      private string AV81ArchSinEncrypt ;
      private string AV82ArchEncrypt ;
      private string AV83CertificadoThumbPrint ;
      private string AV31archivoDelEsquema ;
      private string AV33nameSpace ;
      private string AV62FECorreoReceptor ;
      private string AV92EnviarTodosTickets ;
      /// <summary>
      /// Parameters deciding whether the signed XML and the QR path go into the row or through
      /// setxmlfirmadosinsobre and setfeqrimage.
      /// </summary>
      private string AV91FIRMARDOCUMENTOSENTABLAEXTERNA ;
      private string AV97Mantenerqrentablafe ;
      private string AV55FEHash ;
      private string AV54FEQRLink ;
      /// <summary>
      /// Bitmap path for the QR image; AV67 holds its JPEG variant.
      /// </summary>
      private string AV58AbsolutePath ;
      private string AV61ErrDes ;
      private string AV67AbsolutePathJPG ;
      private string A314FEQRImage ;
      /// <summary>
      /// Data stores obtained in the constructors; dsDefault's cache is flagged after the update.
      /// </summary>
      IGxDataStore dsCouldAPP ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Executes the select and the update defined in procesarcfe__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills for the current row; executePrivate reads index 0
      /// of each.
      /// </summary>
      private short[] P00072_A310FEFacturaEsExterna ;
      private bool[] P00072_n310FEFacturaEsExterna ;
      private string[] P00072_A103FECabEstadoFactura ;
      private bool[] P00072_n103FECabEstadoFactura ;
      private long[] P00072_A3FECabId ;
      private DateTime[] P00072_A2FEFechaAlta ;
      private long[] P00072_A1EmpresaId ;
      private string[] P00072_A316FEQRImageType ;
      private bool[] P00072_n316FEQRImageType ;
      private string[] P00072_A315FEQRImageName ;
      private bool[] P00072_n315FEQRImageName ;
      private short[] P00072_A224FECabAptaResumen ;
      private bool[] P00072_n224FECabAptaResumen ;
      private short[] P00072_A225FECabSuperaTope ;
      private bool[] P00072_n225FECabSuperaTope ;
      private short[] P00072_A4FEIDDocTipoCFE ;
      private bool[] P00072_n4FEIDDocTipoCFE ;
      private long[] P00072_A14FEEMIRUCEmisor ;
      private bool[] P00072_n14FEEMIRUCEmisor ;
      private string[] P00072_A154FEError ;
      private bool[] P00072_n154FEError ;
      private DateTime[] P00072_A104FECabFechaResumen ;
      private bool[] P00072_n104FECabFechaResumen ;
      private short[] P00072_A527FECAEEspecial ;
      private bool[] P00072_n527FECAEEspecial ;
      private int[] P00072_A6FEIDDocNro ;
      private bool[] P00072_n6FEIDDocNro ;
      private string[] P00072_A5FEIDDocSerie ;
      private bool[] P00072_n5FEIDDocSerie ;
      private string[] P00072_A542FEFacturaEstacionTrabajo ;
      private bool[] P00072_n542FEFacturaEstacionTrabajo ;
      private short[] P00072_A21FEEMICdgDGISucur ;
      private bool[] P00072_n21FEEMICdgDGISucur ;
      private short[] P00072_A12FEIDDocFmaPago ;
      private bool[] P00072_n12FEIDDocFmaPago ;
      private long[] P00072_A107FECAENA ;
      private bool[] P00072_n107FECAENA ;
      private int[] P00072_A105FECAEDnro ;
      private bool[] P00072_n105FECAEDnro ;
      private int[] P00072_A106FECAEHnro ;
      private bool[] P00072_n106FECAEHnro ;
      private DateTime[] P00072_A108FECAEFA ;
      private bool[] P00072_n108FECAEFA ;
      private DateTime[] P00072_A109FECAEFVD ;
      private bool[] P00072_n109FECAEFVD ;
      private short[] P00072_A528FECAECausalCAEEsp ;
      private bool[] P00072_n528FECAECausalCAEEsp ;
      private short[] P00072_A505FECAEncriptada ;
      private bool[] P00072_n505FECAEncriptada ;
      private string[] P00072_A512FECertificadoThumbPrint ;
      private bool[] P00072_n512FECertificadoThumbPrint ;
      private DateTime[] P00072_A102FECabTmstFirma ;
      private bool[] P00072_n102FECabTmstFirma ;
      private string[] P00072_A232FEEstadoEntreEmpresas ;
      private bool[] P00072_n232FEEstadoEntreEmpresas ;
      private string[] P00072_A27FERECDocRecep ;
      private bool[] P00072_n27FERECDocRecep ;
      private string[] P00072_A180FECorreoReceptor ;
      private bool[] P00072_n180FECorreoReceptor ;
      private decimal[] P00072_A42FETOTMntNetoIVAOtra ;
      private bool[] P00072_n42FETOTMntNetoIVAOtra ;
      private decimal[] P00072_A41FETOTMntNetoIVATasaBasica ;
      private bool[] P00072_n41FETOTMntNetoIVATasaBasica ;
      private decimal[] P00072_A40FETOTMntNetoIvaTasaMin ;
      private bool[] P00072_n40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00072_A39FETOTMntIVaenSusp ;
      private bool[] P00072_n39FETOTMntIVaenSusp ;
      private decimal[] P00072_A38FETOTMntImpuestoPerc ;
      private bool[] P00072_n38FETOTMntImpuestoPerc ;
      private decimal[] P00072_A37FETOTMntExpoyAsim ;
      private bool[] P00072_n37FETOTMntExpoyAsim ;
      private decimal[] P00072_A36FETOTMntNoGrv ;
      private bool[] P00072_n36FETOTMntNoGrv ;
      private decimal[] P00072_A35FETOTTpoCambio ;
      private bool[] P00072_n35FETOTTpoCambio ;
      private string[] P00072_A34FETOTTpoMoneda ;
      private bool[] P00072_n34FETOTTpoMoneda ;
      private DateTime[] P00072_A7FEIDDocFchEmis ;
      private bool[] P00072_n7FEIDDocFchEmis ;
      private short[] P00072_A312FEIDDocModVenta ;
      private bool[] P00072_n312FEIDDocModVenta ;
      private string[] P00072_A156FEXMLFirmadoSinSobre ;
      private bool[] P00072_n156FEXMLFirmadoSinSobre ;
      private string[] P00072_A231FEHash ;
      private bool[] P00072_n231FEHash ;
      private decimal[] P00072_A49FETOTMntTotRetenido ;
      private bool[] P00072_n49FETOTMntTotRetenido ;
      private decimal[] P00072_A48FETOTMntTotal ;
      private bool[] P00072_n48FETOTMntTotal ;
      private decimal[] P00072_A55FETOTMntPagar ;
      private bool[] P00072_n55FETOTMntPagar ;
      private string[] P00072_A259FEQRLink ;
      private bool[] P00072_n259FEQRLink ;
      private string[] P00072_A209FEXMLFirmadoSinSobreAdenda ;
      private bool[] P00072_n209FEXMLFirmadoSinSobreAdenda ;
      private string[] P00072_A314FEQRImage ;
      private bool[] P00072_n314FEQRImage ;
      /// <summary>
      /// Assigned by execute and executeUdp, mirroring the out value.
      /// </summary>
      private string aP3_FECabEstadoFactura ;
      /// <summary>
      /// Reader used to split the signed XML into content and signature.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV26xmlreader ;
      /// <summary>
      /// Document object filled by the chosen builder, then by the header step, then serialized.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType AV22cfe_dgi_gub_uyCFEDefType ;
      /// <summary>
      /// Object that renders the QR link into an image file.
      /// </summary>
      private SdtGxCbb GxCbb ;
   }

   /// <summary>
   /// Defines the two statements procesarcfe uses: a locking select of one FEFactura row and an
   /// update of that row. It also copies the select's results into the caller's buffers.
   /// </summary>
   public class procesarcfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns cursor 0 as a for-each cursor over the select and cursor 1 as an update cursor.
      /// These indexes are the ones the pr_default.execute calls in executePrivate use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances; cursorDefinitions builds it on first use, and it is reused
    /// afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Definitions are built only while def is null; later calls keep the existing array.
      if ( def == null )
      {
         Object[] prmP00072;
         // The select parameters bind the three key inputs in the order of the placeholders in the
         // WHERE clause.
         prmP00072 = new Object[] {
         new ParDef("AV8empresaId",GXType.Int64,18,0) ,
         new ParDef("AV9FEFechaAlta",GXType.Date,8,0) ,
         new ParDef("AV10FECabId",GXType.Int64,15,0)
         };
         Object[] prmP00074;
         // The update parameters follow the SET list in order and end with the three key columns.
         // The sizes bound the values, for example 2000 characters for FEError and 6 for FEHash,
         // and every SET value may be NULL.
         prmP00074 = new Object[] {
         new ParDef("FECabEstadoFactura",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("FECabAptaResumen",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("FECabSuperaTope",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("FEError",GXType.NVarChar,2000,0){Nullable=true} ,
         new ParDef("FECabFechaResumen",GXType.Date,8,5){Nullable=true} ,
         new ParDef("FECAEEspecial",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("FEIDDocNro",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("FEIDDocSerie",GXType.NChar,1,0){Nullable=true} ,
         new ParDef("FECAENA",GXType.Int64,11,0){Nullable=true} ,
         new ParDef("FECAEDnro",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("FECAEHnro",GXType.Int32,7,0){Nullable=true} ,
         new ParDef("FECAEFA",GXType.Date,8,5){Nullable=true} ,
         new ParDef("FECAEFVD",GXType.Date,8,5){Nullable=true} ,
         new ParDef("FECAECausalCAEEsp",GXType.Int16,3,0){Nullable=true} ,
         new ParDef("FECertificadoThumbPrint",GXType.NVarChar,100,0){Nullable=true} ,
         new ParDef("FECabTmstFirma",GXType.NDateTime,8,5){Nullable=true} ,
         new ParDef("FEEstadoEntreEmpresas",GXType.NChar,2,0){Nullable=true} ,
         new ParDef("FECorreoReceptor",GXType.NChar,100,0){Nullable=true} ,
         new ParDef("FEXMLFirmadoSinSobre",GXType.NVarChar,8000,0){Nullable=true} ,
         new ParDef("FEHash",GXType.NChar,6,0){Nullable=true} ,
         new ParDef("FEQRLink",GXType.NVarChar,500,0){Nullable=true} ,
         new ParDef("FEQRImage",GXType.NVarChar,2048,0){Nullable=true} ,
         new ParDef("FEQRImageName",GXType.NVarChar,2048,0){Nullable=true} ,
         new ParDef("FEQRImageType",GXType.NVarChar,255,0){Nullable=true} ,
         new ParDef("EmpresaId",GXType.Int64,18,0) ,
         new ParDef("FEFechaAlta",GXType.Date,8,0) ,
         new ParDef("FECabId",GXType.Int64,15,0)
         };
         // The select uses WITH (UPDLOCK), so another transaction asking for an update lock on
         // this row waits until this one commits. FEQRImage is the fiftieth column, which
         // getResults reads as a file.
         def= new CursorDef[] {
             new CursorDef("P00072", "SELECT T1.[FEFacturaEsExterna], T1.[FECabEstadoFactura], T1.[FECabId], T1.[FEFechaAlta], T1.[EmpresaId], T1.[FEQRImageType], T1.[FEQRImageName], T1.[FECabAptaResumen], T1.[FECabSuperaTope], T1.[FEIDDocTipoCFE], T1.[FEEMIRUCEmisor], T1.[FEError], T1.[FECabFechaResumen], T1.[FECAEEspecial], T1.[FEIDDocNro], T1.[FEIDDocSerie], T1.[FEFacturaEstacionTrabajo], T1.[FEEMICdgDGISucur], T1.[FEIDDocFmaPago], T1.[FECAENA], T1.[FECAEDnro], T1.[FECAEHnro], T1.[FECAEFA], T1.[FECAEFVD], T1.[FECAECausalCAEEsp], T1.[FECAEncriptada], T1.[FECertificadoThumbPrint], T1.[FECabTmstFirma], T1.[FEEstadoEntreEmpresas], T1.[FERECDocRecep], T1.[FECorreoReceptor], T1.[FETOTMntNetoIVAOtra], T1.[FETOTMntNetoIVATasaBasica], T1.[FETOTMntNetoIvaTasaMin], T1.[FETOTMntIVaenSusp], T1.[FETOTMntImpuestoPerc], T1.[FETOTMntExpoyAsim], T1.[FETOTMntNoGrv], T1.[FETOTTpoCambio], T1.[FETOTTpoMoneda], T1.[FEIDDocFchEmis], T1.[FEIDDocModVenta], T1.[FEXMLFirmadoSinSobre], T1.[FEHash], T1.[FETOTMntTotRetenido], T1.[FETOTMntTotal], T1.[FETOTMntPagar], T1.[FEQRLink], T1.[FEXMLFirmadoSinSobreAdenda], T1.[FEQRImage] FROM [FEFactura] T1 WITH (UPDLOCK) WHERE T1.[EmpresaId] = @AV8empresaId and T1.[FEFechaAlta] = @AV9FEFechaAlta and T1.[FECabId] = @AV10FECabId ORDER BY T1.[FEFechaAlta], T1.[EmpresaId], T1.[FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00072,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00074", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura, [FECabAptaResumen]=@FECabAptaResumen, [FECabSuperaTope]=@FECabSuperaTope, [FEError]=@FEError, [FECabFechaResumen]=@FECabFechaResumen, [FECAEEspecial]=@FECAEEspecial, [FEIDDocNro]=@FEIDDocNro, [FEIDDocSerie]=@FEIDDocSerie, [FECAENA]=@FECAENA, [FECAEDnro]=@FECAEDnro, [FECAEHnro]=@FECAEHnro, [FECAEFA]=@FECAEFA, [FECAEFVD]=@FECAEFVD, [FECAECausalCAEEsp]=@FECAECausalCAEEsp, [FECertificadoThumbPrint]=@FECertificadoThumbPrint, [FECabTmstFirma]=@FECabTmstFirma, [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [FECorreoReceptor]=@FECorreoReceptor, [FEXMLFirmadoSinSobre]=@FEXMLFirmadoSinSobre, [FEHash]=@FEHash, [FEQRLink]=@FEQRLink, [FEQRImage]=@FEQRImage, [FEQRImageName]=@FEQRImageName, [FEQRImageType]=@FEQRImageType  WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00074)
          };
       }
    }

    /// <summary>
    /// Copies one select row into buf for cursor 0. Each value is read by its 1-based column
    /// position, and for nullable columns the next slot gets wasNull. The key columns 3 to 5 have
    /// no null flag, and any other cursor number copies nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // getString with a length, such as column 2 with length 2, reads fixed-length text.
             // Column 50 is read by getBLOBFile, which receives the values of columns 6 and 7 as
             // type and name for the file.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((short[]) buf[11])[0] = rslt.getShort(8);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((short[]) buf[13])[0] = rslt.getShort(9);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((long[]) buf[17])[0] = rslt.getLong(11);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getVarchar(12);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((DateTime[]) buf[21])[0] = rslt.getGXDate(13);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((short[]) buf[23])[0] = rslt.getShort(14);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((int[]) buf[25])[0] = rslt.getInt(15);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((string[]) buf[27])[0] = rslt.getString(16, 1);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((string[]) buf[29])[0] = rslt.getString(17, 15);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((short[]) buf[31])[0] = rslt.getShort(18);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((short[]) buf[33])[0] = rslt.getShort(19);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((long[]) buf[35])[0] = rslt.getLong(20);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((int[]) buf[37])[0] = rslt.getInt(21);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((int[]) buf[39])[0] = rslt.getInt(22);
                ((bool[]) buf[40])[0] = rslt.wasNull();
                ((DateTime[]) buf[41])[0] = rslt.getGXDate(23);
                ((bool[]) buf[42])[0] = rslt.wasNull();
                ((DateTime[]) buf[43])[0] = rslt.getGXDate(24);
                ((bool[]) buf[44])[0] = rslt.wasNull();
                ((short[]) buf[45])[0] = rslt.getShort(25);
                ((bool[]) buf[46])[0] = rslt.wasNull();
                ((short[]) buf[47])[0] = rslt.getShort(26);
                ((bool[]) buf[48])[0] = rslt.wasNull();
                ((string[]) buf[49])[0] = rslt.getVarchar(27);
                ((bool[]) buf[50])[0] = rslt.wasNull();
                ((DateTime[]) buf[51])[0] = rslt.getGXDateTime(28);
                ((bool[]) buf[52])[0] = rslt.wasNull();
                ((string[]) buf[53])[0] = rslt.getString(29, 2);
                ((bool[]) buf[54])[0] = rslt.wasNull();
                ((string[]) buf[55])[0] = rslt.getString(30, 15);
                ((bool[]) buf[56])[0] = rslt.wasNull();
                ((string[]) buf[57])[0] = rslt.getString(31, 100);
                ((bool[]) buf[58])[0] = rslt.wasNull();
                ((decimal[]) buf[59])[0] = rslt.getDecimal(32);
                ((bool[]) buf[60])[0] = rslt.wasNull();
                ((decimal[]) buf[61])[0] = rslt.getDecimal(33);
                ((bool[]) buf[62])[0] = rslt.wasNull();
                ((decimal[]) buf[63])[0] = rslt.getDecimal(34);
                ((bool[]) buf[64])[0] = rslt.wasNull();
                ((decimal[]) buf[65])[0] = rslt.getDecimal(35);
                ((bool[]) buf[66])[0] = rslt.wasNull();
                ((decimal[]) buf[67])[0] = rslt.getDecimal(36);
                ((bool[]) buf[68])[0] = rslt.wasNull();
                ((decimal[]) buf[69])[0] = rslt.getDecimal(37);
                ((bool[]) buf[70])[0] = rslt.wasNull();
                ((decimal[]) buf[71])[0] = rslt.getDecimal(38);
                ((bool[]) buf[72])[0] = rslt.wasNull();
                ((decimal[]) buf[73])[0] = rslt.getDecimal(39);
                ((bool[]) buf[74])[0] = rslt.wasNull();
                ((string[]) buf[75])[0] = rslt.getString(40, 3);
                ((bool[]) buf[76])[0] = rslt.wasNull();
                ((DateTime[]) buf[77])[0] = rslt.getGXDate(41);
                ((bool[]) buf[78])[0] = rslt.wasNull();
                ((short[]) buf[79])[0] = rslt.getShort(42);
                ((bool[]) buf[80])[0] = rslt.wasNull();
                ((string[]) buf[81])[0] = rslt.getLongVarchar(43);
                ((bool[]) buf[82])[0] = rslt.wasNull();
                ((string[]) buf[83])[0] = rslt.getString(44, 6);
                ((bool[]) buf[84])[0] = rslt.wasNull();
                ((decimal[]) buf[85])[0] = rslt.getDecimal(45);
                ((bool[]) buf[86])[0] = rslt.wasNull();
                ((decimal[]) buf[87])[0] = rslt.getDecimal(46);
                ((bool[]) buf[88])[0] = rslt.wasNull();
                ((decimal[]) buf[89])[0] = rslt.getDecimal(47);
                ((bool[]) buf[90])[0] = rslt.wasNull();
                ((string[]) buf[91])[0] = rslt.getVarchar(48);
                ((bool[]) buf[92])[0] = rslt.wasNull();
                ((string[]) buf[93])[0] = rslt.getLongVarchar(49);
                ((bool[]) buf[94])[0] = rslt.wasNull();
                ((string[]) buf[95])[0] = rslt.getBLOBFile(50, rslt.getVarchar(6), rslt.getVarchar(7));
                ((bool[]) buf[96])[0] = rslt.wasNull();
                // Returns once the buffer is filled; the loop in executePrivate then copies the
                // values into A fields.
                return;
       }
    }

 }

}
