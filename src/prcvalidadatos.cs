/*
 * Checks one stored electronic invoice header row, chosen by company id, registration date and
 * header id, against range rules, cross-field rules and arithmetic rules, including sums rebuilt
 * from its detail lines, global discount and surcharge rows, retention rows and reference rows.
 * The caller gets a boolean error flag and one text message. Every failing check overwrites the
 * message, so only the last failure found is reported, while the flag stays set. Rounding
 * tolerances are read from named parameters first. The nested helper class defines the SQL cursors
 * that executePrivate opens by index, and its getResults copies their columns into one-element
 * buffers prepared by initialize.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The procedure keeps every input, every loaded column, every null flag and every running sum
   /// in instance fields, so one instance can serve only one run at a time. The three public entry
   /// points copy their parameters into fields, call initialize to rebuild the cursor provider, and
   /// then run executePrivate. executePrivate performs all the checks and ends by calling cleanup.
   /// </summary>
   public class prcvalidadatos : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads that context's data stores. It
      /// sets IsMain to true, which makes cleanup close the connections when the run ends, because
      /// no caller shares them.
      /// </summary>
      public prcvalidadatos( )
      {
         context = new GxContext(  );
         // The stores are loaded into the fresh context before the two named stores are looked up
         // from it, so the lookups below search a populated context.
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Constructor for calls from another procedure. It shares the caller's context instead of
      /// creating one. IsMain is false, so cleanup leaves open the connections of that shared
      /// context for the caller to keep using.
      /// </summary>
      public prcvalidadatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Left empty: the instance holds nothing for this method to free, and the cursors are closed
      /// one by one inside executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The three key values select the header row. Both outputs start
      /// out as empty text and false, and only failing checks change them. Example: a row whose
      /// only fault is FEIDDocFmaPago = 3 returns error = true with the A-11 message, because that
      /// field accepts only 1 or 2.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out string aP3_errDescription ,
                           out bool aP4_error )
      {
         // The inputs are stored in fields because executePrivate takes no parameters and passes
         // these fields to the first cursor as its WHERE values.
         this.AV15EmpresaId = aP0_EmpresaId;
         this.AV16FEFechaAlta = aP1_FEFechaAlta;
         this.AV8FECabId = aP2_FECabId;
         this.AV17errDescription = "" ;
         this.AV10error = false ;
         // initialize runs on every call and rebuilds the cursor provider and its buffers, so each
         // run opens its cursors on fresh bindings.
         initialize();
         executePrivate();
         // The outputs are copied back only after executePrivate has returned, so they hold the
         // result of the whole run. The message is the one set by the last check that failed.
         aP3_errDescription=this.AV17errDescription;
         aP4_error=this.AV10error;
      }

      /// <summary>
      /// Same run as execute, but the error flag is returned as the method result and the message
      /// is passed out. The flag is also stored in the aP4_error field, because this overload has
      /// no out parameter for it.
      /// </summary>
      public bool executeUdp( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId ,
                              out string aP3_errDescription )
      {
         this.AV15EmpresaId = aP0_EmpresaId;
         this.AV16FEFechaAlta = aP1_FEFechaAlta;
         this.AV8FECabId = aP2_FECabId;
         this.AV17errDescription = "" ;
         this.AV10error = false ;
         initialize();
         executePrivate();
         aP3_errDescription=this.AV17errDescription;
         aP4_error=this.AV10error;
         // A true result means at least one check failed. The message returned through
         // aP3_errDescription then describes the last failure found.
         return AV10error ;
      }

      /// <summary>
      /// Asynchronous entry point. It prepares a separate instance with its own new context, queues
      /// that instance on a thread-pool thread, and returns without waiting for the queued run to
      /// finish.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out string aP3_errDescription ,
                                 out bool aP4_error )
      {
         prcvalidadatos objprcvalidadatos;
         // The parameterless constructor is used, so the queued object owns its context and its
         // cleanup closes that context's connections when the background run ends.
         objprcvalidadatos = new prcvalidadatos();
         objprcvalidadatos.AV15EmpresaId = aP0_EmpresaId;
         objprcvalidadatos.AV16FEFechaAlta = aP1_FEFechaAlta;
         objprcvalidadatos.AV8FECabId = aP2_FECabId;
         objprcvalidadatos.AV17errDescription = "" ;
         objprcvalidadatos.AV10error = false ;
         // This runs before initialize, so the cursor provider that initialize builds works on the
         // new context after it has been configured from the caller's context.
         objprcvalidadatos.context.SetSubmitInitialConfig(context);
         objprcvalidadatos.initialize();
         // The prepared instance is passed as the callback state. executePrivateCatch casts the
         // state back and runs executePrivate on that object, not on this one, inside a try block
         // that logs any exception.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objprcvalidadatos);
         aP3_errDescription=this.AV17errDescription;
         aP4_error=this.AV10error;
      }

      /// <summary>
      /// Any exception from the queued run is written to the event log under "Design" and not
      /// rethrown on that thread, where it would be unhandled and end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcvalidadatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the whole validation. It first loads the rounding tolerances. It then opens the
      /// header cursor and checks its first row in this order: header fields; totals rebuilt from
      /// detail and discount rows (for most document types); retention totals; line count; per-line
      /// checks with their nested cursors; and two final header rules. No check returns early, so
      /// every rule is evaluated and later messages replace earlier ones.
      /// </summary>
      private void executePrivate( )
      {
         // The flag is reset here as well, so the run starts from "no error" whichever entry point
         // led here.
         AV10error = false;
         GXt_char1 = "" ;
         // Each tolerance is read as text through prcgetparm and parsed by NumberUtil.Val with '.'
         // as the decimal separator. Example: the text 0.05 becomes 0.05, so a stored amount
         // passes when it lies within 0.05 of the computed one on either side.
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOTOTMNTNETOIVATASAMIN", out  GXt_char1) ;
         // This tolerance is used in the final comparison of the rebuilt minimum-rate net amount
         // against the stored FETOTMntNetoIvaTasaMin.
         AV42redFETotMntNetoIvaTasaMin = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOTOTMNTNETOIVATASABASICA", out  GXt_char1) ;
         // This tolerance is used when the rebuilt basic-rate net amount is compared with the
         // stored FETOTMntNetoIVATasaBasica.
         AV41redFETotMntNetoIvaTasaBasica = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOMNTNOGRV", out  GXt_char1) ;
         // The tolerances read here and in the next four groups apply, in the same order, to the
         // non-taxed, export, perceived-tax, suspended-IVA and non-billable category sums rebuilt
         // from detail and discount rows.
         AV43redFETotMntNoGrv = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOMNTEXPOYASIM", out  GXt_char1) ;
         AV44redFETotMntExpoyAsim = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOMNTIMPPERC", out  GXt_char1) ;
         AV45redFETotMntImpuestoPerc = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOMNTIVAENSUSP", out  GXt_char1) ;
         AV46redFETotMntIVaenSusp = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOMNTNF", out  GXt_char1) ;
         AV50redFETotMontoNF = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOTOTMNTIVATASAMIN", out  GXt_char1) ;
         // This tolerance and the next one are used by the A-121 and A-122 checks, which recompute
         // each IVA amount as net times rate divided by 100.
         AV24redFETotMntIvaTasaMin = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOTOTMNTIVATASABASICA", out  GXt_char1) ;
         AV25redFETotMntIvaTasaBasica = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEOTOTMNTTOTAL", out  GXt_char1) ;
         // This tolerance is used by the A-124 check. That check adds up the stored category and
         // IVA amounts and compares the sum with the stored document total.
         AV31redFETOTMntTotal = NumberUtil.Val( GXt_char1, ".");
         GXt_char1 = "" ;
         new GeneXus.Programs.prcgetparm(context ).execute( "REDONDEODETMNTITEM", out  GXt_char1) ;
         // This tolerance is used by the per-line check that compares the stored DETMontoItem with
         // quantity times unit price, minus the discount amount, plus the surcharge amount.
         AV32redDetMntoItem = NumberUtil.Val( GXt_char1, ".");
         /* Using cursor P001A2 */
         pr_default.execute(0, new Object[] {AV15EmpresaId, AV16FEFechaAlta, AV8FECabId});
         // Cursor 0 was opened above with the three key values. Status 101 means no more rows.
         // When no header matches, the loop body never runs and the outputs stay empty text and
         // false. The unconditional break at the end of the body limits the check to the first row
         // found.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The current row is copied from the one-element buffers that getResults filled into
            // scalar fields. Each n-prefixed flag is true when its column was NULL, and many
            // checks below are skipped when that flag is set.
            A3FECabId = P001A2_A3FECabId[0] ;
            A2FEFechaAlta = P001A2_A2FEFechaAlta[0] ;
            A1EmpresaId = P001A2_A1EmpresaId[0] ;
            A4FEIDDocTipoCFE = P001A2_A4FEIDDocTipoCFE[0] ;
            n4FEIDDocTipoCFE = P001A2_n4FEIDDocTipoCFE[0] ;
            A6FEIDDocNro = P001A2_A6FEIDDocNro[0] ;
            n6FEIDDocNro = P001A2_n6FEIDDocNro[0] ;
            A5FEIDDocSerie = P001A2_A5FEIDDocSerie[0] ;
            n5FEIDDocSerie = P001A2_n5FEIDDocSerie[0] ;
            A8FEIDDocTipoTraslado = P001A2_A8FEIDDocTipoTraslado[0] ;
            n8FEIDDocTipoTraslado = P001A2_n8FEIDDocTipoTraslado[0] ;
            A520FEIDDOCIndPropiedadType = P001A2_A520FEIDDOCIndPropiedadType[0] ;
            n520FEIDDOCIndPropiedadType = P001A2_n520FEIDDOCIndPropiedadType[0] ;
            A521FEIDDOCTipoDocProp = P001A2_A521FEIDDOCTipoDocProp[0] ;
            n521FEIDDOCTipoDocProp = P001A2_n521FEIDDOCTipoDocProp[0] ;
            A522FEIDDOCCodPaisProp = P001A2_A522FEIDDOCCodPaisProp[0] ;
            n522FEIDDOCCodPaisProp = P001A2_n522FEIDDOCCodPaisProp[0] ;
            A523FEIDDOCDocProp = P001A2_A523FEIDDOCDocProp[0] ;
            n523FEIDDOCDocProp = P001A2_n523FEIDDOCDocProp[0] ;
            A524FEIDDOCDocPropExt = P001A2_A524FEIDDOCDocPropExt[0] ;
            n524FEIDDOCDocPropExt = P001A2_n524FEIDDOCDocPropExt[0] ;
            A525FEIDDOCRznSocType = P001A2_A525FEIDDOCRznSocType[0] ;
            n525FEIDDOCRznSocType = P001A2_n525FEIDDOCRznSocType[0] ;
            A9FEIDDocPeriodoDesde = P001A2_A9FEIDDocPeriodoDesde[0] ;
            n9FEIDDocPeriodoDesde = P001A2_n9FEIDDocPeriodoDesde[0] ;
            A10FEIDDocPeriodoHasta = P001A2_A10FEIDDocPeriodoHasta[0] ;
            n10FEIDDocPeriodoHasta = P001A2_n10FEIDDocPeriodoHasta[0] ;
            A11FEIDDocMntBruto = P001A2_A11FEIDDocMntBruto[0] ;
            n11FEIDDocMntBruto = P001A2_n11FEIDDocMntBruto[0] ;
            A527FECAEEspecial = P001A2_A527FECAEEspecial[0] ;
            n527FECAEEspecial = P001A2_n527FECAEEspecial[0] ;
            A12FEIDDocFmaPago = P001A2_A12FEIDDocFmaPago[0] ;
            n12FEIDDocFmaPago = P001A2_n12FEIDDocFmaPago[0] ;
            A312FEIDDocModVenta = P001A2_A312FEIDDocModVenta[0] ;
            n312FEIDDocModVenta = P001A2_n312FEIDDocModVenta[0] ;
            A313FEIDDocViaTransp = P001A2_A313FEIDDocViaTransp[0] ;
            n313FEIDDocViaTransp = P001A2_n313FEIDDocViaTransp[0] ;
            A516FEIDDOCIndIVAalDiaType = P001A2_A516FEIDDOCIndIVAalDiaType[0] ;
            n516FEIDDOCIndIVAalDiaType = P001A2_n516FEIDDOCIndIVAalDiaType[0] ;
            A517FEIDDOCSecProf = P001A2_A517FEIDDOCSecProf[0] ;
            n517FEIDDOCSecProf = P001A2_n517FEIDDOCSecProf[0] ;
            A518FEIDDOCIndPagCta3ros = P001A2_A518FEIDDOCIndPagCta3ros[0] ;
            n518FEIDDOCIndPagCta3ros = P001A2_n518FEIDDOCIndPagCta3ros[0] ;
            A14FEEMIRUCEmisor = P001A2_A14FEEMIRUCEmisor[0] ;
            n14FEEMIRUCEmisor = P001A2_n14FEEMIRUCEmisor[0] ;
            A42FETOTMntNetoIVAOtra = P001A2_A42FETOTMntNetoIVAOtra[0] ;
            n42FETOTMntNetoIVAOtra = P001A2_n42FETOTMntNetoIVAOtra[0] ;
            A41FETOTMntNetoIVATasaBasica = P001A2_A41FETOTMntNetoIVATasaBasica[0] ;
            n41FETOTMntNetoIVATasaBasica = P001A2_n41FETOTMntNetoIVATasaBasica[0] ;
            A40FETOTMntNetoIvaTasaMin = P001A2_A40FETOTMntNetoIvaTasaMin[0] ;
            n40FETOTMntNetoIvaTasaMin = P001A2_n40FETOTMntNetoIvaTasaMin[0] ;
            A39FETOTMntIVaenSusp = P001A2_A39FETOTMntIVaenSusp[0] ;
            n39FETOTMntIVaenSusp = P001A2_n39FETOTMntIVaenSusp[0] ;
            A38FETOTMntImpuestoPerc = P001A2_A38FETOTMntImpuestoPerc[0] ;
            n38FETOTMntImpuestoPerc = P001A2_n38FETOTMntImpuestoPerc[0] ;
            A37FETOTMntExpoyAsim = P001A2_A37FETOTMntExpoyAsim[0] ;
            n37FETOTMntExpoyAsim = P001A2_n37FETOTMntExpoyAsim[0] ;
            A36FETOTMntNoGrv = P001A2_A36FETOTMntNoGrv[0] ;
            n36FETOTMntNoGrv = P001A2_n36FETOTMntNoGrv[0] ;
            A35FETOTTpoCambio = P001A2_A35FETOTTpoCambio[0] ;
            n35FETOTTpoCambio = P001A2_n35FETOTTpoCambio[0] ;
            A34FETOTTpoMoneda = P001A2_A34FETOTTpoMoneda[0] ;
            n34FETOTTpoMoneda = P001A2_n34FETOTTpoMoneda[0] ;
            A7FEIDDocFchEmis = P001A2_A7FEIDDocFchEmis[0] ;
            n7FEIDDocFchEmis = P001A2_n7FEIDDocFchEmis[0] ;
            A25FERECTipoDocRecep = P001A2_A25FERECTipoDocRecep[0] ;
            n25FERECTipoDocRecep = P001A2_n25FERECTipoDocRecep[0] ;
            A27FERECDocRecep = P001A2_A27FERECDocRecep[0] ;
            n27FERECDocRecep = P001A2_n27FERECDocRecep[0] ;
            A26FERECCodPaisRecep = P001A2_A26FERECCodPaisRecep[0] ;
            n26FERECCodPaisRecep = P001A2_n26FERECCodPaisRecep[0] ;
            A54FETOTMontoNF = P001A2_A54FETOTMontoNF[0] ;
            n54FETOTMontoNF = P001A2_n54FETOTMontoNF[0] ;
            A49FETOTMntTotRetenido = P001A2_A49FETOTMntTotRetenido[0] ;
            n49FETOTMntTotRetenido = P001A2_n49FETOTMntTotRetenido[0] ;
            A48FETOTMntTotal = P001A2_A48FETOTMntTotal[0] ;
            n48FETOTMntTotal = P001A2_n48FETOTMntTotal[0] ;
            A55FETOTMntPagar = P001A2_A55FETOTMntPagar[0] ;
            n55FETOTMntPagar = P001A2_n55FETOTMntPagar[0] ;
            A43FETOTIVATasaMin = P001A2_A43FETOTIVATasaMin[0] ;
            n43FETOTIVATasaMin = P001A2_n43FETOTIVATasaMin[0] ;
            A45FETOTMntIVATasaMin = P001A2_A45FETOTMntIVATasaMin[0] ;
            n45FETOTMntIVATasaMin = P001A2_n45FETOTMntIVATasaMin[0] ;
            A44FETOTIVATasaBasica = P001A2_A44FETOTIVATasaBasica[0] ;
            n44FETOTIVATasaBasica = P001A2_n44FETOTIVATasaBasica[0] ;
            A46FETOTMntIVATasaBasica = P001A2_A46FETOTMntIVATasaBasica[0] ;
            n46FETOTMntIVATasaBasica = P001A2_n46FETOTMntIVATasaBasica[0] ;
            A47FETOTMntIVAOtra = P001A2_A47FETOTMntIVAOtra[0] ;
            n47FETOTMntIVAOtra = P001A2_n47FETOTMntIVAOtra[0] ;
            A519FEIDDOCIndCobPropia = P001A2_A519FEIDDOCIndCobPropia[0] ;
            n519FEIDDOCIndCobPropia = P001A2_n519FEIDDOCIndCobPropia[0] ;
            // A copy of the document type is kept in a separate field. The reference check at the
            // end of each detail line tests this copy.
            AV34FEIDDOCTipoCfe = A4FEIDDocTipoCFE;
            // The document type must be one of the listed codes. An unlisted value sets the error,
            // but checking goes on, and later rules that key off the same field may add their own
            // messages on top of this one.
            if ( ! ( ( A4FEIDDocTipoCFE == 101 ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 111 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 121 ) || ( A4FEIDDocTipoCFE == 122 ) || ( A4FEIDDocTipoCFE == 123 ) || ( A4FEIDDocTipoCFE == 124 ) || ( A4FEIDDocTipoCFE == 131 ) || ( A4FEIDDocTipoCFE == 132 ) || ( A4FEIDDocTipoCFE == 133 ) || ( A4FEIDDocTipoCFE == 141 ) || ( A4FEIDDocTipoCFE == 142 ) || ( A4FEIDDocTipoCFE == 143 ) || ( A4FEIDDocTipoCFE == 151 ) || ( A4FEIDDocTipoCFE == 152 ) || ( A4FEIDDocTipoCFE == 153 ) || ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 201 ) || ( A4FEIDDocTipoCFE == 202 ) || ( A4FEIDDocTipoCFE == 203 ) || ( A4FEIDDocTipoCFE == 211 ) || ( A4FEIDDocTipoCFE == 212 ) || ( A4FEIDDocTipoCFE == 213 ) || ( A4FEIDDocTipoCFE == 221 ) || ( A4FEIDDocTipoCFE == 222 ) || ( A4FEIDDocTipoCFE == 223 ) || ( A4FEIDDocTipoCFE == 224 ) || ( A4FEIDDocTipoCFE == 231 ) || ( A4FEIDDocTipoCFE == 232 ) || ( A4FEIDDocTipoCFE == 233 ) || ( A4FEIDDocTipoCFE == 241 ) || ( A4FEIDDocTipoCFE == 242 ) || ( A4FEIDDocTipoCFE == 243 ) || ( A4FEIDDocTipoCFE == 251 ) || ( A4FEIDDocTipoCFE == 252 ) || ( A4FEIDDocTipoCFE == 253 ) || ( A4FEIDDocTipoCFE == 281 ) || ( A4FEIDDocTipoCFE == 282 ) ) )
            {
               AV10error = true;
               AV17errDescription = "FEIDDocTipoCFE - Dato Inválido" ;
            }
            // For codes above 200, prcexistecontingencia is asked whether another row already uses
            // the same type, series and number. This row's own key is passed along with them. A
            // true answer is reported as a duplicate.
            if ( A4FEIDDocTipoCFE > 200 )
            {
               GXt_boolean2 = AV54existe;
               // GXt_boolean2 is a shared temporary that receives the out value. It is copied to
               // AV54existe so that the temporary can be reused by the later calls that also use
               // it.
               new GeneXus.Programs.prcexistecontingencia(context ).execute( A1EmpresaId, A2FEFechaAlta, A3FECabId, A4FEIDDocTipoCFE, A5FEIDDocSerie, A6FEIDDocNro, out  GXt_boolean2) ;
               AV54existe = GXt_boolean2;
               if ( AV54existe )
               {
                  AV10error = true;
                  AV17errDescription = "Ya existe una contingencia con el mismo Serie y Nùmero ingresada" ;
               }
            }
            // From here on, many rules apply only when their column holds a value. A NULL column
            // passes that rule, because its n-flag makes the check skip.
            if ( ! n8FEIDDocTipoTraslado )
            {
               // The transfer type accepts only the values 1 or 2 when it is present.
               if ( ( A8FEIDDocTipoTraslado != 1 ) && ( A8FEIDDocTipoTraslado != 2 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6 FEIDDocTipoTraslado - Dato Inválido" ;
               }
            }
            if ( ! n520FEIDDOCIndPropiedadType )
            {
               // The property indicator accepts only 1 when it is present.
               if ( ! ( A520FEIDDOCIndPropiedadType == 1 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.1 FEIDDOCIndPropiedadType - Dato Inválido" ;
               }
            }
            if ( ! n521FEIDDOCTipoDocProp )
            {
               // When the property indicator is 1, the owner document type must be between 2 and
               // 7. For example, 1 or 8 fails. With any other indicator, a non-null owner document
               // type passes this rule.
               if ( ( ( A521FEIDDOCTipoDocProp <= 1 ) || ( A521FEIDDOCTipoDocProp > 7 ) ) && ( A520FEIDDOCIndPropiedadType == 1 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.2 FEIDDOCTipoDocProp - Dato Inválido" ;
               }
            }
            if ( ! n522FEIDDOCCodPaisProp )
            {
               // When the property indicator is 1, a country code that is empty or made only of
               // spaces counts as missing. RTrim removes the trailing blanks before the emptiness
               // test.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A522FEIDDOCCodPaisProp)) && ( A520FEIDDOCIndPropiedadType == 1 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.3 FEIDDOCCodPaisProp - Dato Inválido" ;
               }
            }
            if ( ! n523FEIDDOCDocProp )
            {
               if ( ( A521FEIDDOCTipoDocProp == 0 ) && ( ( A521FEIDDOCTipoDocProp == 1 ) || ( A521FEIDDOCTipoDocProp == 2 ) ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.4 FEIDDOCDocProp - Dato Inválido" ;
               }
            }
            if ( ! n524FEIDDOCDocPropExt )
            {
               // An external owner document text is required when the owner document type is
               // greater than 2 and the column is not NULL but blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A524FEIDDOCDocPropExt)) && ( A521FEIDDOCTipoDocProp > 2 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.5 FEIDDOCDocPropExt - Dato Inválido" ;
               }
            }
            // This rule has no null-flag guard of its own. When the property indicator is 1, the
            // owner name must be both non-NULL and non-blank, so either condition alone triggers
            // the "Dato obligatorio" message.
            if ( A520FEIDDOCIndPropiedadType == 1 )
            {
               if ( n525FEIDDOCRznSocType || String.IsNullOrEmpty(StringUtil.RTrim( A525FEIDDOCRznSocType)) )
               {
                  AV10error = true;
                  AV17errDescription = "A-6.6 FEIDDOCRznSocType - Dato obligatorio" ;
               }
            }
            // The two period dates are compared directly, without looking at their null flags. The
            // rule fails only when the end date is strictly earlier than the start date, so equal
            // dates pass.
            if ( A10FEIDDocPeriodoHasta < A9FEIDDocPeriodoDesde )
            {
               AV10error = true;
               AV17errDescription = "A-7 y A-8 FEIDDocPeriodoDesde,FEIDDocPeriodoHasta - Dato Inválido PeriodoHasta < PeriodoDesde" ;
            }
            // When the gross-amount indicator is present, it must be 1, 2 or 3. This same
            // indicator later decides whether rebuilt amounts are converted from gross to net.
            if ( ! n11FEIDDocMntBruto )
            {
               if ( ( A11FEIDDocMntBruto != 1 ) && ( A11FEIDDocMntBruto != 2 ) && ( A11FEIDDocMntBruto != 3 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-10 FEIDDocMntBruto - Dato Inválido " ;
               }
            }
            // The NOVALIDARCAUSAL parameter is read inside the row loop. When its text is exactly
            // "S", the two pairing rules below are skipped. Any other text, including an empty
            // one, runs them.
            new GeneXus.Programs.prcgetparm(context ).execute( "NOVALIDARCAUSAL", out  AV55parametroValor) ;
            if ( StringUtil.StrCmp(AV55parametroValor, "S") != 0 )
            {
               // The two rules form a two-way link. FECAEEspecial 2, 3 or 4 requires
               // FEIDDocMntBruto = 3, and FEIDDocMntBruto = 3 requires FECAEEspecial 2, 3 or 4.
               // Example: FECAEEspecial 1 with FEIDDocMntBruto 3 fails the second rule.
               if ( ( ( A527FECAEEspecial == 2 ) || ( A527FECAEEspecial == 3 ) || ( A527FECAEEspecial == 4 ) ) && ( A11FEIDDocMntBruto != 3 ) )
               {
                  AV10error = true;
                  AV17errDescription = "FEIDDocMntBruto debe ser 3 si el Causal es 2, 3 o 4" ;
               }
               if ( ( A11FEIDDocMntBruto == 3 ) && ( ( A527FECAEEspecial != 2 ) && ( A527FECAEEspecial != 3 ) && ( A527FECAEEspecial != 4 ) ) )
               {
                  AV10error = true;
                  AV17errDescription = "FECAEEspecial debe ser 2,3 o 4 si el indicador de montos brutos es 3" ;
               }
            }
            // When the payment method is present, it must be 1 or 2.
            if ( ! n12FEIDDocFmaPago )
            {
               if ( ( A12FEIDDocFmaPago != 1 ) && ( A12FEIDDocFmaPago != 2 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-11 FEIDDocFmaPago  - Dato Inválido" ;
               }
            }
            if ( ! n312FEIDDocModVenta )
            {
               // The accepted sale modes are 1 to 4, 80, 90, 91 and 99. Example: 5 fails because
               // it lies between 4 and 90; 91 passes; 95 fails because it lies between 91 and 99.
               if ( ( A312FEIDDocModVenta != 80 ) && ( ( A312FEIDDocModVenta < 1 ) || ( ( A312FEIDDocModVenta > 4 ) && ( A312FEIDDocModVenta < 90 ) ) || ( ( A312FEIDDocModVenta > 91 ) && ( A312FEIDDocModVenta < 99 ) ) || ( A312FEIDDocModVenta > 99 ) ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-14 FEIDDocModVenta  - Dato Inválido " ;
               }
            }
            if ( ! n313FEIDDocViaTransp )
            {
               // The accepted transport modes are 1 to 3, 8 and 9. Example: 4 fails because it
               // lies between 3 and 8; 10 fails because it is above 9.
               if ( ( A313FEIDDocViaTransp < 1 ) || ( ( A313FEIDDocViaTransp > 3 ) && ( A313FEIDDocViaTransp < 8 ) ) || ( A313FEIDDocViaTransp > 9 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-15 FEIDDocViaTransp  - Dato Inválido " ;
               }
            }
            // The three indicators checked here and next accept a single value or a range when
            // present: IVA-al-día only 1, SecProf 1 or 2, and third-party payment only 1.
            if ( ! n516FEIDDOCIndIVAalDiaType )
            {
               if ( ! ( A516FEIDDOCIndIVAalDiaType == 1 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-16 FEIDDOCIndIVAalDiaType  - Dato Inválido " ;
               }
            }
            if ( ! n517FEIDDOCSecProf )
            {
               if ( ( A517FEIDDOCSecProf < 1 ) || ( A517FEIDDOCSecProf > 2 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-17 FEIDDOCSecProf  - Dato Inválido " ;
               }
            }
            if ( ! n518FEIDDOCIndPagCta3ros )
            {
               if ( ! ( A518FEIDDOCIndPagCta3ros == 1 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-18 FEIDDOCIndPagCta3ros  - Dato Inválido " ;
               }
            }
            // The emitter RUC is checked with no null-flag guard. The long value read from the row
            // is passed as it is, and a false result from the check-digit routine is reported as
            // an invalid RUC.
            if ( ! new GeneXus.Programs.efacreceverificardigverruc(context ).executeUdp(  A14FEEMIRUCEmisor) )
            {
               AV10error = true;
               AV17errDescription = "A-40-FEEMIRUCEmisor - RUC no valido" ;
            }
            // For these six document types, the receiver must be identified in either of two
            // cases: when the converted total exceeds the limit that prcverificaui applies, or
            // when the sale mode is 80 or 90.
            if ( ( A4FEIDDocTipoCFE == 101 ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 201 ) || ( A4FEIDDocTipoCFE == 202 ) || ( A4FEIDDocTipoCFE == 203 ) )
            {
               // This is the sum of the seven stored net and exempt amounts. It leaves out the IVA
               // amounts and is taken before any currency conversion.
               AV12totalSinTransformar = (decimal)(A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra);
               GXt_decimal3 = AV13total;
               // prcconvertirtotal turns the sum into a converted total using the row's currency
               // and exchange rate. The result passes through the GXt_decimal3 temporary into
               // AV13total.
               new GeneXus.Programs.prcconvertirtotal(context ).execute(  AV12totalSinTransformar,  A34FETOTTpoMoneda,  A35FETOTTpoCambio, out  GXt_decimal3) ;
               AV13total = GXt_decimal3;
               GXt_boolean2 = AV14SUPERO;
               // prcverificaui receives the emission date and the converted total and reports
               // through AV14SUPERO whether the limit was exceeded.
               new GeneXus.Programs.prcverificaui(context ).execute(  A7FEIDDocFchEmis,  AV13total, out  GXt_boolean2) ;
               AV14SUPERO = GXt_boolean2;
               // In those cases, the receiver document type must lie between 2 and 6. A type below
               // 2 or at 7 and above fails, and the message lists the accepted codes.
               if ( ( AV14SUPERO || ( A312FEIDDocModVenta == 80 ) || ( A312FEIDDocModVenta == 90 ) ) && ( ( A25FERECTipoDocRecep < 2 ) || ( A25FERECTipoDocRecep >= 7 ) ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-60-FERECTipoDocRecep - Dato inválido. Debe identificarse con 2:RUC, 3:CI, 4:Otro, 5:Pasaporte, 6:DNI" ;
               }
            }
            // Types 181 and 182 accept a wider range of receiver document types, 1 through 7. Any
            // value outside that range fails.
            if ( ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 182 ) ) && ( ( A25FERECTipoDocRecep < 1 ) || ( A25FERECTipoDocRecep > 7 ) ) )
            {
               AV10error = true;
               AV17errDescription = "A-60-FERECTipoDocRecep - Dato inválido. Debe identificarse con 1:NIE, 2:RUC, 3:CI, 4:Otro, 5:Pasaporte, 6:DNI, 7:NIFE" ;
            }
            // Rules A-60 to A-62 make the receiver document type, country and document number
            // appear together. Example: type 3, country "UY", empty document fails here, then the
            // A-61 rule also fires and its text replaces this one; later checks may replace it
            // again.
            if ( ( A25FERECTipoDocRecep != 0 ) && ! n25FERECTipoDocRecep && ( String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep)) || String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)) || n26FERECCodPaisRecep || n27FERECDocRecep ) )
            {
               AV10error = true;
               AV17errDescription = "A-60-FERECTipoDocRecep - Si existe tipo Doc. Receptor debe existir Código de país y Docúmento receptor " ;
            }
            // The country counts as present when it is non-blank and its null flag is clear. It
            // then needs a non-zero, non-null document type and a non-blank, non-null document
            // number.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep)) && ! n26FERECCodPaisRecep && ( ( A25FERECTipoDocRecep == 0 ) || n25FERECTipoDocRecep || String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)) || n27FERECDocRecep ) )
            {
               AV10error = true;
               AV17errDescription = "A-61-FERECCodPaisRecep - Si existe cod pais receptor debe existir tipo doc. recep. y Docúmento receptor " ;
            }
            // This rule uses only blank tests and the zero test on the type. It does not look at
            // the null flags, unlike the two rules before it.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A27FERECDocRecep)) && ( String.IsNullOrEmpty(StringUtil.RTrim( A26FERECCodPaisRecep)) || ( A25FERECTipoDocRecep == 0 ) ) )
            {
               AV10error = true;
               AV17errDescription = "A-62-FERECDocRecep - Si existe Doc. Receptor debe existir Código de país y tipo doc. receptor " ;
            }
            // Receiver document types 2 and 3 require the country code "UY".
            if ( ( A25FERECTipoDocRecep == 2 ) || ( A25FERECTipoDocRecep == 3 ) )
            {
               if ( StringUtil.StrCmp(A26FERECCodPaisRecep, "UY") != 0 )
               {
                  AV10error = true;
                  AV17errDescription = "A-61-FERECCodPaisRecep - El país ingresado debe ser UY" ;
               }
            }
            else if ( A25FERECTipoDocRecep == 6 )
            {
               // Receiver document type 6 accepts only the codes "AR", "BR", "CL" and "PY". The
               // other document types get no country restriction here.
               if ( ( StringUtil.StrCmp(A26FERECCodPaisRecep, "AR") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "BR") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "CL") != 0 ) && ( StringUtil.StrCmp(A26FERECCodPaisRecep, "PY") != 0 ) )
               {
                  AV10error = true;
                  AV17errDescription = "A-61-FERECCodPaisRecep - El país ingresado debe ser AR, BR, CL, PY" ;
               }
            }
            // For these six document types, unless FEIDDOCSecProf is 1, the receiver document type
            // must be 2.
            if ( ( A4FEIDDocTipoCFE == 111 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 211 ) || ( A4FEIDDocTipoCFE == 212 ) || ( A4FEIDDocTipoCFE == 213 ) )
            {
               if ( ! ( A517FEIDDOCSecProf == 1 ) )
               {
                  if ( ! ( A25FERECTipoDocRecep == 2 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Debe ingresar el RUT" ;
                  }
               }
            }
            // A currency that is present and differs from "UYU" needs an exchange rate that is
            // both non-NULL and non-zero. A NULL currency skips the rule.
            if ( ! n34FETOTTpoMoneda && ( StringUtil.StrCmp(A34FETOTTpoMoneda, "UYU") != 0 ) )
            {
               if ( n35FETOTTpoCambio || ( A35FETOTTpoCambio == Convert.ToDecimal( 0 )) )
               {
                  AV10error = true;
                  AV17errDescription = "A-111 FETOTTpoCambio - Debe ingresar Tipo Cambio si Tipo Moneda  <> UYU" ;
               }
            }
            // For receiver document type 2, the document text is parsed as a number with '.' as
            // separator and cast to long. The result is then passed to the same RUC check-digit
            // routine used for the emitter.
            if ( A25FERECTipoDocRecep == 2 )
            {
               if ( ! new GeneXus.Programs.efacreceverificardigverruc(context ).executeUdp(  (long)(NumberUtil.Val( A27FERECDocRecep, "."))) )
               {
                  AV10error = true;
                  AV17errDescription = "A-62-FERECDocRecep - RUC no valido" ;
               }
            }
            // For receiver document type 3, the document text goes directly to the CI check-digit
            // routine, with no numeric conversion.
            if ( A25FERECTipoDocRecep == 3 )
            {
               if ( ! new GeneXus.Programs.efacreceverificardigverci(context ).executeUdp(  A27FERECDocRecep) )
               {
                  AV10error = true;
                  AV17errDescription = "A-62-FERECDocRecep - C.I Emisor. Dígito verificador no valido" ;
               }
            }
            // Document types 181, 182, 281 and 282 skip this whole block: the payable check, the
            // IVA recomputation, the category rebuild from detail and discount rows, and the A-124
            // total.
            if ( ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) )
            {
               // The currency and payable checks run only while no earlier check has failed. The
               // IVA and category checks after this inner block run in either case.
               if ( ! AV10error )
               {
                  GXt_boolean2 = AV10error;
                  // The output of prcmonedavalida is written straight into the error flag, and a
                  // true value is treated as an invalid currency. Because the flag was false on
                  // entry, a false output keeps it false.
                  new GeneXus.Programs.prcmonedavalida(context ).execute(  A34FETOTTpoMoneda, out  GXt_boolean2) ;
                  AV10error = GXt_boolean2;
                  if ( AV10error )
                  {
                     AV10error = true;
                     AV17errDescription = "A-110-FETOTTpoMoneda - Moneda inválida." ;
                  }
                  if ( ( A4FEIDDocTipoCFE != 181 ) && ( A4FEIDDocTipoCFE != 182 ) && ( A4FEIDDocTipoCFE != 281 ) && ( A4FEIDDocTipoCFE != 282 ) )
                  {
                     // For codes 151 to 153 and 251 to 253 with FEIDDocMntBruto = 2, the retained
                     // amount is subtracted; otherwise it is added. Example: total 1000, retained
                     // 50, non-billable 10 gives 960 in the first case and 1060 in the second.
                     if ( ( ( A4FEIDDocTipoCFE == 151 ) || ( A4FEIDDocTipoCFE == 152 ) || ( A4FEIDDocTipoCFE == 153 ) || ( A4FEIDDocTipoCFE == 251 ) || ( A4FEIDDocTipoCFE == 252 ) || ( A4FEIDDocTipoCFE == 253 ) ) && ( A11FEIDDocMntBruto == 2 ) )
                     {
                        AV13total = (decimal)(A48FETOTMntTotal-A49FETOTMntTotRetenido+A54FETOTMontoNF);
                     }
                     else
                     {
                        AV13total = (decimal)(A48FETOTMntTotal+A49FETOTMntTotRetenido+A54FETOTMontoNF);
                     }
                     // A non-negative expected amount must equal the stored payable exactly, with
                     // no tolerance. Example: expected 1060.00 with a stored 1060.01 fails.
                     if ( AV13total >= Convert.ToDecimal( 0 ) )
                     {
                        if ( A55FETOTMntPagar != AV13total )
                        {
                           AV10error = true;
                           AV17errDescription = "A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129" ;
                        }
                     }
                     else
                     {
                        // A negative expected amount lets the payable be either 0 or the exact
                        // expected value. Example: with expected -20, a payable of 0 or -20 passes
                        // and -10 fails.
                        if ( ( A55FETOTMntPagar != Convert.ToDecimal( 0 )) && ( A55FETOTMntPagar != AV13total ) )
                        {
                           AV10error = true;
                           AV17errDescription = "A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129 o C130=0" ;
                        }
                     }
                  }
               }
               // The IVA at the minimum rate is recomputed as net times rate divided by 100 and
               // then rounded to 2 decimals. Example: net 1000.00 at rate 10 gives 100.00.
               AV23FETOTMntIVATasaMin = (decimal)(A40FETOTMntNetoIvaTasaMin*A43FETOTIVATasaMin/ (decimal)(100));
               AV23FETOTMntIVATasaMin = NumberUtil.Round( AV23FETOTMntIVATasaMin, 2);
               // The empty then-branch means the stored amount is inside the tolerance band.
               // Example: computed 100.00 with tolerance 0.01 accepts stored amounts from 99.99 to
               // 100.01.
               if ( (AV23FETOTMntIVATasaMin-AV24redFETotMntIvaTasaMin<=A45FETOTMntIVATasaMin) && (A45FETOTMntIVATasaMin<=AV23FETOTMntIVATasaMin+AV24redFETotMntIvaTasaMin) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "A-121 error no cumple Total iva Tasa minima = Tasa Mínima * Monto Neto Iva tasa minima" ;
               }
               // The same recomputation is applied to the basic rate, and a result outside the
               // band fails with the A-122 message.
               AV22FETOTMntIVATasaBasica = (decimal)(A41FETOTMntNetoIVATasaBasica*A44FETOTIVATasaBasica/ (decimal)(100));
               AV22FETOTMntIVATasaBasica = NumberUtil.Round( AV22FETOTMntIVATasaBasica, 2);
               if ( (AV22FETOTMntIVATasaBasica-AV25redFETotMntIvaTasaBasica<=A46FETOTMntIVATasaBasica) && (A46FETOTMntIVATasaBasica<=AV22FETOTMntIVATasaBasica+AV25redFETotMntIvaTasaBasica) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "A-122 no se cumple FETotMntIVATasaBasica = FETotMntNetoIVATasaBasica*FETotIvaTasaBasica/100" ;
               }
               // Only the basic-rate sum is zeroed here. The other category sums are fields that
               // start at zero when the object is created and are added to from their current
               // values.
               AV35FETOTMntNetoIVATasaBasica = 0;
               /* Using cursor P001A3 */
               pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Cursor 1 reads every detail line of this header, in line-number order. Each
               // line's amount is added to, or subtracted from, one category sum chosen by its
               // DETIndFact.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A59DETIndFact = P001A3_A59DETIndFact[0] ;
                  n59DETIndFact = P001A3_n59DETIndFact[0] ;
                  A78DETMontoItem = P001A3_A78DETMontoItem[0] ;
                  n78DETMontoItem = P001A3_n78DETMontoItem[0] ;
                  A56DETNroLinDet = P001A3_A56DETNroLinDet[0] ;
                  // The mapping is: 1, 13, 14, 15 and 16 go to non-taxed; 2 to minimum-rate net; 3
                  // to basic-rate net; 4 to other-rate net; 6 adds and 7 subtracts in
                  // non-billable; 8 subtracts and 10 adds in export; 11 to perceived tax; 12 to
                  // suspended IVA. Codes 5 and 9 are not counted.
                  if ( A59DETIndFact == 1 )
                  {
                     AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 2 )
                  {
                     AV39FETOTMntNetoIvaTasaMin = (decimal)(AV39FETOTMntNetoIvaTasaMin+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 3 )
                  {
                     AV35FETOTMntNetoIVATasaBasica = (decimal)(AV35FETOTMntNetoIVATasaBasica+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 4 )
                  {
                     AV47FETOTMntNetoIVAOtra = (decimal)(AV47FETOTMntNetoIVAOtra+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 6 )
                  {
                     AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 7 )
                  {
                     AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF-A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 8 )
                  {
                     AV40FETOTMntExpoyAsim = (decimal)(AV40FETOTMntExpoyAsim-A78DETMontoItem);
                  }
                  else if ( (A59DETIndFact == 10) || ( A4FEIDDocTipoCFE == 124 ) )
                  {
                     AV40FETOTMntExpoyAsim = (decimal)(AV40FETOTMntExpoyAsim+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 11 )
                  {
                     AV37FETOTMntImpuestoPerc = (decimal)(AV37FETOTMntImpuestoPerc+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 12 )
                  {
                     AV38FETOTMntIVaenSusp = (decimal)(AV38FETOTMntIVaenSusp+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 13 )
                  {
                     AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 14 )
                  {
                     AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 15 )
                  {
                     AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A78DETMontoItem);
                  }
                  else if ( A59DETIndFact == 16 )
                  {
                     AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A78DETMontoItem);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               /* Using cursor P001A4 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Cursor 2 reads the global discount and surcharge rows. Movement "R" adds the
               // value to a category and "D" subtracts it. Rows with any other movement text
               // change no sum.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A84DRGTpoMovDR = P001A4_A84DRGTpoMovDR[0] ;
                  n84DRGTpoMovDR = P001A4_n84DRGTpoMovDR[0] ;
                  A89DRGIndFactDR = P001A4_A89DRGIndFactDR[0] ;
                  n89DRGIndFactDR = P001A4_n89DRGIndFactDR[0] ;
                  A88DRGValorDR = P001A4_A88DRGValorDR[0] ;
                  n88DRGValorDR = P001A4_n88DRGValorDR[0] ;
                  A83DRGNroLinDR = P001A4_A83DRGNroLinDR[0] ;
                  // "R" rows use the same category map as the detail lines, except that there is
                  // no code 8 and no special rule for type 124.
                  if ( StringUtil.StrCmp(A84DRGTpoMovDR, "R") == 0 )
                  {
                     if ( A89DRGIndFactDR == 1 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 2 )
                     {
                        AV39FETOTMntNetoIvaTasaMin = (decimal)(AV39FETOTMntNetoIvaTasaMin+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 3 )
                     {
                        AV35FETOTMntNetoIVATasaBasica = (decimal)(AV35FETOTMntNetoIVATasaBasica+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 4 )
                     {
                        AV47FETOTMntNetoIVAOtra = (decimal)(AV47FETOTMntNetoIVAOtra+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 6 )
                     {
                        AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 7 )
                     {
                        AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF-A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 10 )
                     {
                        AV40FETOTMntExpoyAsim = (decimal)(AV40FETOTMntExpoyAsim+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 11 )
                     {
                        AV37FETOTMntImpuestoPerc = (decimal)(AV37FETOTMntImpuestoPerc+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 12 )
                     {
                        AV38FETOTMntIVaenSusp = (decimal)(AV38FETOTMntIVaenSusp+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 13 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 14 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 15 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 16 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv+A88DRGValorDR);
                     }
                  }
                  // For "D" rows, categories 1, 2, 3, 4, 10, 11 and 12 are floored at zero.
                  // Example: a basic-rate sum of 100 with a discount of 150 becomes 0, not -50.
                  if ( StringUtil.StrCmp(A84DRGTpoMovDR, "D") == 0 )
                  {
                     if ( A89DRGIndFactDR == 1 )
                     {
                        if ( AV36FETOTMntNoGrv-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV36FETOTMntNoGrv = 0;
                        }
                        else
                        {
                           AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 2 )
                     {
                        if ( AV39FETOTMntNetoIvaTasaMin-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV39FETOTMntNetoIvaTasaMin = 0;
                        }
                        else
                        {
                           AV39FETOTMntNetoIvaTasaMin = (decimal)(AV39FETOTMntNetoIvaTasaMin-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 3 )
                     {
                        if ( AV35FETOTMntNetoIVATasaBasica-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV35FETOTMntNetoIVATasaBasica = 0;
                        }
                        else
                        {
                           AV35FETOTMntNetoIVATasaBasica = (decimal)(AV35FETOTMntNetoIVATasaBasica-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 4 )
                     {
                        if ( AV47FETOTMntNetoIVAOtra-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV47FETOTMntNetoIVAOtra = 0;
                        }
                        else
                        {
                           AV47FETOTMntNetoIVAOtra = (decimal)(AV47FETOTMntNetoIVAOtra-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 6 )
                     {
                        // For the non-billable category the signs are the reverse of the "R"
                        // branch: code 6 subtracts and code 7 adds, with no floor, so this sum may
                        // go negative.
                        AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF-A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 7 )
                     {
                        AV49FETOTMontoNF = (decimal)(AV49FETOTMontoNF+A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 10 )
                     {
                        if ( AV40FETOTMntExpoyAsim-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV40FETOTMntExpoyAsim = 0;
                        }
                        else
                        {
                           AV40FETOTMntExpoyAsim = (decimal)(AV40FETOTMntExpoyAsim-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 11 )
                     {
                        if ( AV37FETOTMntImpuestoPerc-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV37FETOTMntImpuestoPerc = 0;
                        }
                        else
                        {
                           AV37FETOTMntImpuestoPerc = (decimal)(AV37FETOTMntImpuestoPerc-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 12 )
                     {
                        if ( AV38FETOTMntIVaenSusp-A88DRGValorDR < Convert.ToDecimal( 0 ) )
                        {
                           AV38FETOTMntIVaenSusp = 0;
                        }
                        else
                        {
                           AV38FETOTMntIVaenSusp = (decimal)(AV38FETOTMntIVaenSusp-A88DRGValorDR);
                        }
                     }
                     else if ( A89DRGIndFactDR == 13 )
                     {
                        // Codes 13 to 16 subtract from the non-taxed sum without the zero floor
                        // that code 1 gets, even though they feed the same sum.
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv-A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 14 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv-A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 15 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv-A88DRGValorDR);
                     }
                     else if ( A89DRGIndFactDR == 16 )
                     {
                        AV36FETOTMntNoGrv = (decimal)(AV36FETOTMntNoGrv-A88DRGValorDR);
                     }
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // The sum is rounded first. When FEIDDocMntBruto is 1, the sum is treated as gross:
               // it is divided by (100 + rate) / 100 and rounded again. Example: 1220.00 at rate
               // 22 gives 1000.00.
               AV35FETOTMntNetoIVATasaBasica = NumberUtil.Round( AV35FETOTMntNetoIVATasaBasica, 2);
               if ( A11FEIDDocMntBruto == 1 )
               {
                  AV35FETOTMntNetoIVATasaBasica = (decimal)(AV35FETOTMntNetoIVATasaBasica/ (decimal)((100+A44FETOTIVATasaBasica)/ (decimal)(100)));
                  AV35FETOTMntNetoIVATasaBasica = NumberUtil.Round( AV35FETOTMntNetoIVATasaBasica, 2);
               }
               // The computed and stored basic-rate net amounts are written to the debug file
               // under the program name set in initialize, each formatted with 18 digits and 2
               // decimals.
               new GeneXus.Programs.prcdebugfile(context ).execute( AV61Pgmname, "A-122 &FETOTMntNetoIVATasaBasica calculado"+StringUtil.Str( AV35FETOTMntNetoIVATasaBasica, 18, 2)) ;
               new GeneXus.Programs.prcdebugfile(context ).execute( AV61Pgmname, "A-122 &FETOTMntNetoIVATasaBasica "+StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)) ;
               // The rebuilt net amount is compared with the stored one inside the tolerance band
               // read from REDONDEOTOTMNTNETOIVATASABASICA.
               if ( (AV35FETOTMntNetoIVATasaBasica-AV41redFETotMntNetoIvaTasaBasica<=A41FETOTMntNetoIVATasaBasica) && (A41FETOTMntNetoIVATasaBasica<=AV35FETOTMntNetoIVATasaBasica+AV41redFETotMntNetoIvaTasaBasica) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntNetoIVATasaBasica = ? DETMontoItem con DETIndFact = 3 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 3 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 3 (dividir entre 1+tasa basica si FEIDDocMntBruto = 1)" ;
               }
               // The same rebuild is done for the minimum rate, using the minimum-rate percentage.
               // Example: a gross 1100.00 at rate 10 gives 1000.00 before the tolerance
               // comparison.
               AV39FETOTMntNetoIvaTasaMin = NumberUtil.Round( AV39FETOTMntNetoIvaTasaMin, 2);
               if ( A11FEIDDocMntBruto == 1 )
               {
                  AV39FETOTMntNetoIvaTasaMin = (decimal)(AV39FETOTMntNetoIvaTasaMin/ (decimal)((100+A43FETOTIVATasaMin)/ (decimal)(100)));
                  AV39FETOTMntNetoIvaTasaMin = NumberUtil.Round( AV39FETOTMntNetoIvaTasaMin, 2);
               }
               if ( (AV39FETOTMntNetoIvaTasaMin-AV42redFETotMntNetoIvaTasaMin<=A40FETOTMntNetoIvaTasaMin) && (A40FETOTMntNetoIvaTasaMin<=AV39FETOTMntNetoIvaTasaMin+AV42redFETotMntNetoIvaTasaMin) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntNetoIVATasaMin = ? DETMontoItem con DETIndFact = 2 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 2 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 2 (dividir entre 1+tasa minima si FEIDDocMntBruto = 1)" ;
               }
               // The same round-then-convert step is applied to the other-rate net sum before it
               // is compared with FETOTMntNetoIVAOtra.
               AV47FETOTMntNetoIVAOtra = NumberUtil.Round( AV47FETOTMntNetoIVAOtra, 2);
               if ( A11FEIDDocMntBruto == 1 )
               {
                  AV47FETOTMntNetoIVAOtra = (decimal)(AV47FETOTMntNetoIVAOtra/ (decimal)((100+A43FETOTIVATasaMin)/ (decimal)(100)));
                  AV47FETOTMntNetoIVAOtra = NumberUtil.Round( AV47FETOTMntNetoIVAOtra, 2);
               }
               if ( (AV47FETOTMntNetoIVAOtra-AV48redFETotMntNetoIVAOtra<=A42FETOTMntNetoIVAOtra) && (A42FETOTMntNetoIVAOtra<=AV47FETOTMntNetoIVAOtra+AV48redFETotMntNetoIVAOtra) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntNetoIVAOtra = ? DETMontoItem con DETIndFact = 4 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 4 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 4 (dividir entre 1+tasa basica si FEIDDocMntBruto = 1)" ;
               }
               // The remaining categories (non-taxed, non-billable, export, perceived tax,
               // suspended IVA) are only rounded to 2 decimals and compared within their own
               // tolerances. No gross conversion is applied to them.
               AV36FETOTMntNoGrv = NumberUtil.Round( AV36FETOTMntNoGrv, 2);
               if ( (AV36FETOTMntNoGrv-AV43redFETotMntNoGrv<=A36FETOTMntNoGrv) && (A36FETOTMntNoGrv<=AV36FETOTMntNoGrv+AV43redFETotMntNoGrv) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntNoGrv = ? DETMontoItem con DETIndFact = 1 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 1 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 1 " ;
               }
               AV49FETOTMontoNF = NumberUtil.Round( AV49FETOTMontoNF, 2);
               if ( (AV49FETOTMontoNF-AV50redFETotMontoNF<=A54FETOTMontoNF) && (A54FETOTMontoNF<=AV49FETOTMontoNF+AV50redFETotMontoNF) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMontoNF = (? DETMontoItem con DETIndFact = 6 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 6 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 6) - (? DETMontoItem con DETIndFact = 7 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 7 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 7)" ;
               }
               AV40FETOTMntExpoyAsim = NumberUtil.Round( AV40FETOTMntExpoyAsim, 2);
               if ( (AV40FETOTMntExpoyAsim-AV44redFETotMntExpoyAsim<=A37FETOTMntExpoyAsim) && (A37FETOTMntExpoyAsim<=AV40FETOTMntExpoyAsim+AV44redFETotMntExpoyAsim) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntExpoyAsim = ? DETMontoItem con DETIndFact = 10 - ? DETMontoItem con DETIndFact = 8 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 10 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 10 " ;
               }
               AV37FETOTMntImpuestoPerc = NumberUtil.Round( AV37FETOTMntImpuestoPerc, 2);
               if ( (AV37FETOTMntImpuestoPerc-AV45redFETotMntImpuestoPerc<=A38FETOTMntImpuestoPerc) && (A38FETOTMntImpuestoPerc<=AV37FETOTMntImpuestoPerc+AV45redFETotMntImpuestoPerc) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntImpuestoPerc = ? DETMontoItem con DETIndFact = 11 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 11 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 11 " ;
               }
               AV38FETOTMntIVaenSusp = NumberUtil.Round( AV38FETOTMntIVaenSusp, 2);
               if ( (AV38FETOTMntIVaenSusp-AV46redFETotMntIVaenSusp<=A39FETOTMntIVaenSusp) && (A39FETOTMntIVaenSusp<=AV38FETOTMntIVaenSusp+AV46redFETotMntIVaenSusp) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "FETOTMntIVaenSusp = ? DETMontoItem con DETIndFact = 12 - ? DRGValorDR con DRGTpoMovDR = 'D' y DRGIndFactDR = 12 +  - ? DRGValorDR con DRGTpoMovDR = 'R' y DRGIndFactDR = 12 " ;
               }
               // The A-124 check adds up the stored header amounts, not the rebuilt sums. It uses
               // the seven category amounts plus the three IVA amounts; the retained and
               // non-billable amounts are left out. The result must match the stored total within
               // its tolerance.
               AV21FETotMntTotal = (decimal)(A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A42FETOTMntNetoIVAOtra+A41FETOTMntNetoIVATasaBasica+A40FETOTMntNetoIvaTasaMin+A45FETOTMntIVATasaMin+A46FETOTMntIVATasaBasica+A47FETOTMntIVAOtra);
               if ( (AV21FETotMntTotal-AV31redFETOTMntTotal<=A48FETOTMntTotal) && (A48FETOTMntTotal<=AV21FETotMntTotal+AV31redFETOTMntTotal) )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "A-124 Calculo invalido : (Monto Total) FETotMntTotal=sum(C112:C118)+ sum(C121:C123)" ;
               }
            }
            /* Using cursor P001A5 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 3 runs for every document type. For each retention/perception code on the
            // header, it sums the detail retention rows of that code and requires an exact match.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A52TOTCodRet = P001A5_A52TOTCodRet[0] ;
               n52TOTCodRet = P001A5_n52TOTCodRet[0] ;
               A53TOTValRetPerc = P001A5_A53TOTValRetPerc[0] ;
               n53TOTValRetPerc = P001A5_n53TOTValRetPerc[0] ;
               A164TOTRetencPercepsId = P001A5_A164TOTRetencPercepsId[0] ;
               // The code is copied to AV20TOTCodRET because cursor 4 takes it as its fourth
               // parameter, declared as NChar of length 3.
               AV20TOTCodRET = A52TOTCodRet;
               // The sum is reset for each code, so each header row is compared only with its own
               // detail rows.
               AV19DetValRetPerc = 0;
               /* Using cursor P001A6 */
               pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, AV20TOTCodRET});
               // The query returns only rows with DETIndFact 7, plus rows with DETIndFact 9 when
               // the document type is 182. Code 9 subtracts and any other returned code adds.
               // Example: 7 with 30 and 9 with 10 give 20.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A56DETNroLinDet = P001A6_A56DETNroLinDet[0] ;
                  A74DETCodRet = P001A6_A74DETCodRet[0] ;
                  n74DETCodRet = P001A6_n74DETCodRet[0] ;
                  A59DETIndFact = P001A6_A59DETIndFact[0] ;
                  n59DETIndFact = P001A6_n59DETIndFact[0] ;
                  A77DETValRetPerc = P001A6_A77DETValRetPerc[0] ;
                  n77DETValRetPerc = P001A6_n77DETValRetPerc[0] ;
                  A168DetRetPercId = P001A6_A168DetRetPercId[0] ;
                  A59DETIndFact = P001A6_A59DETIndFact[0] ;
                  n59DETIndFact = P001A6_n59DETIndFact[0] ;
                  if ( A59DETIndFact == 9 )
                  {
                     AV19DetValRetPerc = (decimal)(AV19DetValRetPerc-A77DETValRetPerc);
                  }
                  else
                  {
                     AV19DetValRetPerc = (decimal)(AV19DetValRetPerc+A77DETValRetPerc);
                  }
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               // The comparison is exact, with no tolerance. Example: a header of 20.00 against a
               // sum of 20.01 fails with the A-128 message.
               if ( A53TOTValRetPerc == AV19DetValRetPerc )
               {
               }
               else
               {
                  AV10error = true;
                  AV17errDescription = "A-128 No coincide total TOTValRetPerc=Sum(DetValRetPerc)" ;
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P001A7 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 5 returns a single count of distinct detail line numbers. Its value is read
            // once and the cursor is closed, with no row loop.
            cV18canLinDet = P001A7_AV18canLinDet[0] ;
            pr_default.close(5);
            // The count is added to a running field that starts at zero on a new instance, rather
            // than assigned to it.
            AV18canLinDet = (short)(AV18canLinDet+cV18canLinDet);
            // The six listed types allow up to 700 detail lines and the rest allow up to 200.
            // Example: 700 lines pass and 701 lines fail for type 101.
            if ( ( A4FEIDDocTipoCFE == 101 ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 201 ) || ( A4FEIDDocTipoCFE == 202 ) || ( A4FEIDDocTipoCFE == 203 ) )
            {
               if ( AV18canLinDet > 700 )
               {
                  AV10error = true;
                  AV17errDescription = "no se cumple: Cantidad de lineas de detalle menor a 700" ;
               }
            }
            else
            {
               if ( AV18canLinDet > 200 )
               {
                  AV10error = true;
                  AV17errDescription = "no se cumple: Cantidad de lineas de detalle menor a 200" ;
               }
            }
            // A header with no detail lines fails as well. This message replaces any earlier one.
            if ( AV18canLinDet == 0 )
            {
               AV10error = true;
               AV17errDescription = "no se cumple: Cantidad de lineas de detalle mayor a 0" ;
            }
            /* Using cursor P001A8 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 6 walks the detail lines in line order. For each line it runs the field
            // checks, then opens nested cursors for that line's sub-discounts and sub-surcharges,
            // and for the header's discount rows and references.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A56DETNroLinDet = P001A8_A56DETNroLinDet[0] ;
               A59DETIndFact = P001A8_A59DETIndFact[0] ;
               n59DETIndFact = P001A8_n59DETIndFact[0] ;
               A60DETIndAgenteResp = P001A8_A60DETIndAgenteResp[0] ;
               n60DETIndAgenteResp = P001A8_n60DETIndAgenteResp[0] ;
               A65DETPrecioUnitario = P001A8_A65DETPrecioUnitario[0] ;
               n65DETPrecioUnitario = P001A8_n65DETPrecioUnitario[0] ;
               A67DETDescuentoMonto = P001A8_A67DETDescuentoMonto[0] ;
               n67DETDescuentoMonto = P001A8_n67DETDescuentoMonto[0] ;
               A66DETDescuentoPct = P001A8_A66DETDescuentoPct[0] ;
               n66DETDescuentoPct = P001A8_n66DETDescuentoPct[0] ;
               A71DETRecargoMnt = P001A8_A71DETRecargoMnt[0] ;
               n71DETRecargoMnt = P001A8_n71DETRecargoMnt[0] ;
               A70DETRecargoPct = P001A8_A70DETRecargoPct[0] ;
               n70DETRecargoPct = P001A8_n70DETRecargoPct[0] ;
               A63DETCantidad = P001A8_A63DETCantidad[0] ;
               n63DETCantidad = P001A8_n63DETCantidad[0] ;
               A78DETMontoItem = P001A8_A78DETMontoItem[0] ;
               n78DETMontoItem = P001A8_n78DETMontoItem[0] ;
               // When present, the billing indicator must lie between 1 and 16. The same range is
               // applied later to the global discount rows.
               if ( ! n59DETIndFact )
               {
                  if ( ( A59DETIndFact < 1 ) || ( A59DETIndFact > 16 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Indicador de Facturación no corresponde a un valor valido" ;
                  }
               }
               // When present, the agent/responsible indicator must be exactly "R".
               if ( ! n60DETIndAgenteResp )
               {
                  if ( StringUtil.StrCmp(A60DETIndAgenteResp, "R") != 0 )
                  {
                     AV10error = true;
                     AV17errDescription = "Indicador Agente/Responsable tiene que ser R" ;
                  }
               }
               // A percentage discount above zero needs a non-zero discount amount. A zero unit
               // price exempts the line from this rule.
               if ( ( A66DETDescuentoPct > Convert.ToDecimal( 0 )) && ( A67DETDescuentoMonto == Convert.ToDecimal( 0 )) && ( A65DETPrecioUnitario != Convert.ToDecimal( 0 )) )
               {
                  AV10error = true;
                  AV17errDescription = "C-12 Descuento en % (Si existe C12 , debe existir C13 Monto Descuento" ;
               }
               /* Using cursor P001A9 */
               pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 7 is keyed by this line's number and lists the line's sub-discount rows.
               // Each row's type must be 1 or 2.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A68DETDescTipo = P001A9_A68DETDescTipo[0] ;
                  n68DETDescTipo = P001A9_n68DETDescTipo[0] ;
                  A166DETDescId = P001A9_A166DETDescId[0] ;
                  if ( ( A68DETDescTipo != 1 ) && ( A68DETDescTipo != 2 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Detalle distribución subdescuento tipo no corresponde a un valor valido" ;
                  }
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // The surcharge version of the rule above: a percentage above zero needs an amount,
               // unless the unit price is zero.
               if ( ( A70DETRecargoPct > Convert.ToDecimal( 0 )) && ( A71DETRecargoMnt == Convert.ToDecimal( 0 )) && ( A65DETPrecioUnitario != Convert.ToDecimal( 0 )) )
               {
                  AV10error = true;
                  AV17errDescription = "c-16, Recargo en % , si existe C16 debe existir C17" ;
               }
               /* Using cursor P001A10 */
               pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 8 lists this line's sub-surcharge rows, with the same rule that the type
               // must be 1 or 2.
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A72DETRecargoTipo = P001A10_A72DETRecargoTipo[0] ;
                  n72DETRecargoTipo = P001A10_n72DETRecargoTipo[0] ;
                  A167DetRecargoId = P001A10_A167DetRecargoId[0] ;
                  if ( ( A72DETRecargoTipo != 1 ) && ( A72DETRecargoTipo != 2 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Detalle distribución subrecargo tipo no corresponde a un valor valido" ;
                  }
                  pr_default.readNext(8);
               }
               pr_default.close(8);
               // Types 181, 182, 281, 282, 124 and 224 skip the unit-price and line-amount checks.
               // For all other types, billing indicator 5 requires a zero price.
               if ( (A4FEIDDocTipoCFE!=181) && (A4FEIDDocTipoCFE!=182) && (A4FEIDDocTipoCFE!=281) && (A4FEIDDocTipoCFE!=282) && (A4FEIDDocTipoCFE != 124) && (A4FEIDDocTipoCFE != 224) )
               {
                  if ( A59DETIndFact == 5 )
                  {
                     if ( ! ( A65DETPrecioUnitario == Convert.ToDecimal( 0 )) )
                     {
                        AV10error = true;
                        AV17errDescription = "DETPrecioUnitario debe ser 0 cuando el indicador de facturación es 5" ;
                     }
                  }
                  else
                  {
                     // Any other billing indicator requires a price above zero. The line-amount
                     // formula is checked only when the price passes this test.
                     if ( ! ( A65DETPrecioUnitario > Convert.ToDecimal( 0 )) )
                     {
                        AV10error = true;
                        AV17errDescription = "precio unitario debe ser mayor a 0 cuando el indicador de facturación <> 5" ;
                     }
                     else
                     {
                        // Only amounts are used, not percentages. Example: 3 × 10.00 − 2.00 + 0.50
                        // = 28.50, so with a tolerance of 0.01 a stored amount from 28.49 to 28.51
                        // passes.
                        AV33detMontoItem = (decimal)(A63DETCantidad*A65DETPrecioUnitario-A67DETDescuentoMonto+A71DETRecargoMnt);
                        if ( (A78DETMontoItem-AV32redDetMntoItem<=AV33detMontoItem) && (A78DETMontoItem+AV32redDetMntoItem>=AV33detMontoItem) )
                        {
                        }
                        else
                        {
                           AV10error = true;
                           AV17errDescription = "no se cumple : DetalleMontoItem = (DetCantidad*DetPrecioUnitario) - DetDescuentoMonto + DetRecargoMnt ,C24=(C9*C11)–C13+C17" ;
                        }
                     }
                  }
               }
               /* Using cursor P001A11 */
               pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Cursor 9 is keyed only by the header, not by the line. So the same discount and
               // surcharge rows are checked again on every detail line, and the same messages can
               // be set more than once.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A84DRGTpoMovDR = P001A11_A84DRGTpoMovDR[0] ;
                  n84DRGTpoMovDR = P001A11_n84DRGTpoMovDR[0] ;
                  A85DRGTpoDR = P001A11_A85DRGTpoDR[0] ;
                  n85DRGTpoDR = P001A11_n85DRGTpoDR[0] ;
                  A89DRGIndFactDR = P001A11_A89DRGIndFactDR[0] ;
                  n89DRGIndFactDR = P001A11_n89DRGIndFactDR[0] ;
                  A83DRGNroLinDR = P001A11_A83DRGNroLinDR[0] ;
                  // The movement must be "D" or "R". Each of the three tests sets its own message,
                  // so the last one that fails decides the text.
                  if ( ( StringUtil.StrCmp(A84DRGTpoMovDR, "D") != 0 ) && ( StringUtil.StrCmp(A84DRGTpoMovDR, "R") != 0 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Descuentos o Recargos - Tipo movimiento no corresponde a un valor valido" ;
                  }
                  if ( ( A85DRGTpoDR != 1 ) && ( A85DRGTpoDR != 2 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Descuentos o Recargos - Tipo de descuento o recargo no corresponde a un valor valido" ;
                  }
                  if ( ( A89DRGIndFactDR < 1 ) || ( A89DRGIndFactDR > 16 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "Descuentos o Recargos - Indicador de facturación no corresponde a un valor valido" ;
                  }
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               // AV69GXLvl878 records whether this pass over cursor 10 found at least one
               // reference row. It is cleared before each detail line's pass.
               AV69GXLvl878 = 0;
               /* Using cursor P001A12 */
               pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Cursor 10 is also keyed only by the header, so the reference rules are evaluated
               // once per detail line.
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A97REFTpoDocRef = P001A12_A97REFTpoDocRef[0] ;
                  n97REFTpoDocRef = P001A12_n97REFTpoDocRef[0] ;
                  A96REFIndGlobal = P001A12_A96REFIndGlobal[0] ;
                  n96REFIndGlobal = P001A12_n96REFIndGlobal[0] ;
                  A99REFNroCFERef = P001A12_A99REFNroCFERef[0] ;
                  n99REFNroCFERef = P001A12_n99REFNroCFERef[0] ;
                  A100REFRazonRef = P001A12_A100REFRazonRef[0] ;
                  n100REFRazonRef = P001A12_n100REFRazonRef[0] ;
                  A95REFNroLinRef = P001A12_A95REFNroLinRef[0] ;
                  AV69GXLvl878 = 1;
                  // A non-NULL reference type must be one of the listed codes. When it is not,
                  // only this message is set, and the else-branch below is skipped for that row.
                  if ( ( ! n97REFTpoDocRef ) && !(( A97REFTpoDocRef == 101 ) || ( A97REFTpoDocRef == 102 ) || ( A97REFTpoDocRef == 103 ) || ( A97REFTpoDocRef == 111 ) || ( A97REFTpoDocRef == 112 ) || ( A97REFTpoDocRef == 113 ) || ( A97REFTpoDocRef == 121 ) || ( A97REFTpoDocRef == 122 ) || ( A97REFTpoDocRef == 123 ) || ( A97REFTpoDocRef == 124 ) || ( A97REFTpoDocRef == 131 ) || ( A97REFTpoDocRef == 132 ) || ( A97REFTpoDocRef == 133 ) || ( A97REFTpoDocRef == 141 ) || ( A97REFTpoDocRef == 142 ) || ( A97REFTpoDocRef == 143 ) || ( A97REFTpoDocRef == 151 ) || ( A97REFTpoDocRef == 152 ) || ( A97REFTpoDocRef == 153 ) || ( A97REFTpoDocRef == 181 ) || ( A97REFTpoDocRef == 182 ) || ( A97REFTpoDocRef == 201 ) || ( A97REFTpoDocRef == 202 ) || ( A97REFTpoDocRef == 203 ) || ( A97REFTpoDocRef == 211 ) || ( A97REFTpoDocRef == 212 ) || ( A97REFTpoDocRef == 213 ) || ( A97REFTpoDocRef == 221 ) || ( A97REFTpoDocRef == 222 ) || ( A97REFTpoDocRef == 223 ) || ( A97REFTpoDocRef == 224 ) || ( A97REFTpoDocRef == 231 ) || ( A97REFTpoDocRef == 232 ) || ( A97REFTpoDocRef == 233 ) || ( A97REFTpoDocRef == 241 ) || ( A97REFTpoDocRef == 242 ) || ( A97REFTpoDocRef == 243 ) || ( A97REFTpoDocRef == 251 ) || ( A97REFTpoDocRef == 252 ) || ( A97REFTpoDocRef == 253 ) || ( A97REFTpoDocRef == 281 ) || ( A97REFTpoDocRef == 282 ) ) )
                  {
                     AV17errDescription = "F3 - RefTpoDocRef Tipo CFE de referencia no se corresponde con valores de la tabla" ;
                     AV10error = true;
                  }
                  else if ( ! n97REFTpoDocRef || n96REFIndGlobal )
                  {
                     // This runs when the type is valid, or when the global indicator is NULL.
                     // Example: a valid type with number 0 fails; a NULL type with a NULL global
                     // indicator fails; a NULL type with the indicator set skips this rule.
                     if ( n97REFTpoDocRef || n99REFNroCFERef || ( A99REFNroCFERef == 0 ) )
                     {
                        AV10error = true;
                        AV17errDescription = "F-2 Se debe completar Tipo, Serie ,N° y/o fecha de referencia cuando Indicador de referencia es Nulo o Tipo Doc 112,113, 122,123,212,213,222,223" ;
                     }
                  }
                  // A global reference indicator of 1 requires a reason text that is non-NULL and
                  // non-blank.
                  if ( A96REFIndGlobal == 1 )
                  {
                     if ( n100REFRazonRef || String.IsNullOrEmpty(StringUtil.RTrim( A100REFRazonRef)) )
                     {
                        AV10error = true;
                        AV17errDescription = "F-2 Se debe completar el motivo de referencia cuando Indicador de referencia es 1" ;
                     }
                  }
                  pr_default.readNext(10);
               }
               pr_default.close(10);
               // When no reference rows exist at all, the eight listed document types fail. The
               // test uses the type copy saved when the header row was read.
               if ( AV69GXLvl878 == 0 )
               {
                  if ( ( AV34FEIDDOCTipoCfe == 112 ) || ( AV34FEIDDOCTipoCfe == 113 ) || ( AV34FEIDDOCTipoCfe == 212 ) || ( AV34FEIDDOCTipoCfe == 213 ) || ( AV34FEIDDOCTipoCfe == 122 ) || ( AV34FEIDDOCTipoCfe == 123 ) || ( AV34FEIDDOCTipoCfe == 222 ) || ( AV34FEIDDOCTipoCfe == 223 ) )
                  {
                     AV10error = true;
                     AV17errDescription = "F- Se debe completar el motivo de referencia o docúmentos relacionados" ;
                  }
               }
               // Advances the detail cursor. The nested cursors above were all closed before this
               // point, so each line starts them anew.
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Checked after the detail loop, so this message replaces any per-line message. When
            // present, FECAEEspecial must be 1, 2, 3 or 4.
            if ( ! n527FECAEEspecial )
            {
               if ( ( A527FECAEEspecial != 1 ) && ( A527FECAEEspecial != 2 ) && ( A527FECAEEspecial != 3 ) && ( A527FECAEEspecial != 4 ) )
               {
                  AV10error = true;
                  AV17errDescription = "G-5 FECAEEspecial - Dato Inválido" ;
               }
            }
            // With the own-collection indicator set to 1, the non-billable amount must equal the
            // payable amount exactly.
            if ( A519FEIDDOCIndCobPropia == 1 )
            {
               if ( ! ( A54FETOTMontoNF == A55FETOTMntPagar ) )
               {
                  AV10error = true;
                  AV17errDescription = "No se cumple FETOTMntPagar = FETOTMontoNF , deben existir solo Montos No Facturables en Cobranza Propia" ;
               }
            }
            // This unconditional break ends the header loop after its first row, whatever cursor 0
            // would return next.
            if (true) break;
         }
         // The header cursor is closed before cleanup. This is the only place cursor 0 is closed,
         // since the loop never reaches a readNext for it.
         pr_default.close(0);
         // cleanup also closes connections when this instance owns its context. Nothing in the
         // procedure touches the database after this call.
         cleanup();
      }

      /// <summary>
      /// Ends the run. It closes open cursors and closes the connections only when the standalone
      /// constructor created the context, then calls exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         // When the context was passed in by a caller, IsMain is false, so the shared connections
         // stay open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Left empty: every cursor opened in executePrivate is closed there right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the one-element buffers and binds them to the cursor provider. Each Object[] group
      /// matches one cursor index, and the order within a group must match the buffer indexes that
      /// getResults writes for that cursor, or values land in the wrong field or a cast fails.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         scmdbuf = "" ;
         // Each array holds one element, because the cursors deliver one row at a time and
         // executePrivate copies that row out before reading the next.
         P001A2_A3FECabId = new long[1] ;
         // Date buffers start at DateTime.MinValue, and the n-flag arrays start as false until
         // getResults writes the null status of the first row.
         P001A2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A2_A1EmpresaId = new long[1] ;
         P001A2_A4FEIDDocTipoCFE = new short[1] ;
         P001A2_n4FEIDDocTipoCFE = new bool[] {false} ;
         P001A2_A6FEIDDocNro = new int[1] ;
         P001A2_n6FEIDDocNro = new bool[] {false} ;
         P001A2_A5FEIDDocSerie = new string[] {""} ;
         P001A2_n5FEIDDocSerie = new bool[] {false} ;
         P001A2_A8FEIDDocTipoTraslado = new short[1] ;
         P001A2_n8FEIDDocTipoTraslado = new bool[] {false} ;
         P001A2_A520FEIDDOCIndPropiedadType = new short[1] ;
         P001A2_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
         P001A2_A521FEIDDOCTipoDocProp = new short[1] ;
         P001A2_n521FEIDDOCTipoDocProp = new bool[] {false} ;
         P001A2_A522FEIDDOCCodPaisProp = new string[] {""} ;
         P001A2_n522FEIDDOCCodPaisProp = new bool[] {false} ;
         P001A2_A523FEIDDOCDocProp = new string[] {""} ;
         P001A2_n523FEIDDOCDocProp = new bool[] {false} ;
         P001A2_A524FEIDDOCDocPropExt = new string[] {""} ;
         P001A2_n524FEIDDOCDocPropExt = new bool[] {false} ;
         P001A2_A525FEIDDOCRznSocType = new string[] {""} ;
         P001A2_n525FEIDDOCRznSocType = new bool[] {false} ;
         P001A2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
         P001A2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
         P001A2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
         P001A2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
         P001A2_A11FEIDDocMntBruto = new short[1] ;
         P001A2_n11FEIDDocMntBruto = new bool[] {false} ;
         P001A2_A527FECAEEspecial = new short[1] ;
         P001A2_n527FECAEEspecial = new bool[] {false} ;
         P001A2_A12FEIDDocFmaPago = new short[1] ;
         P001A2_n12FEIDDocFmaPago = new bool[] {false} ;
         P001A2_A312FEIDDocModVenta = new short[1] ;
         P001A2_n312FEIDDocModVenta = new bool[] {false} ;
         P001A2_A313FEIDDocViaTransp = new short[1] ;
         P001A2_n313FEIDDocViaTransp = new bool[] {false} ;
         P001A2_A516FEIDDOCIndIVAalDiaType = new short[1] ;
         P001A2_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
         P001A2_A517FEIDDOCSecProf = new short[1] ;
         P001A2_n517FEIDDOCSecProf = new bool[] {false} ;
         P001A2_A518FEIDDOCIndPagCta3ros = new short[1] ;
         P001A2_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
         P001A2_A14FEEMIRUCEmisor = new long[1] ;
         P001A2_n14FEEMIRUCEmisor = new bool[] {false} ;
         P001A2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         P001A2_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         P001A2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P001A2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P001A2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P001A2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P001A2_A39FETOTMntIVaenSusp = new decimal[1] ;
         P001A2_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P001A2_A38FETOTMntImpuestoPerc = new decimal[1] ;
         P001A2_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         P001A2_A37FETOTMntExpoyAsim = new decimal[1] ;
         P001A2_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P001A2_A36FETOTMntNoGrv = new decimal[1] ;
         P001A2_n36FETOTMntNoGrv = new bool[] {false} ;
         P001A2_A35FETOTTpoCambio = new decimal[1] ;
         P001A2_n35FETOTTpoCambio = new bool[] {false} ;
         P001A2_A34FETOTTpoMoneda = new string[] {""} ;
         P001A2_n34FETOTTpoMoneda = new bool[] {false} ;
         P001A2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P001A2_n7FEIDDocFchEmis = new bool[] {false} ;
         P001A2_A25FERECTipoDocRecep = new short[1] ;
         P001A2_n25FERECTipoDocRecep = new bool[] {false} ;
         P001A2_A27FERECDocRecep = new string[] {""} ;
         P001A2_n27FERECDocRecep = new bool[] {false} ;
         P001A2_A26FERECCodPaisRecep = new string[] {""} ;
         P001A2_n26FERECCodPaisRecep = new bool[] {false} ;
         P001A2_A54FETOTMontoNF = new decimal[1] ;
         P001A2_n54FETOTMontoNF = new bool[] {false} ;
         P001A2_A49FETOTMntTotRetenido = new decimal[1] ;
         P001A2_n49FETOTMntTotRetenido = new bool[] {false} ;
         P001A2_A48FETOTMntTotal = new decimal[1] ;
         P001A2_n48FETOTMntTotal = new bool[] {false} ;
         P001A2_A55FETOTMntPagar = new decimal[1] ;
         P001A2_n55FETOTMntPagar = new bool[] {false} ;
         P001A2_A43FETOTIVATasaMin = new decimal[1] ;
         P001A2_n43FETOTIVATasaMin = new bool[] {false} ;
         P001A2_A45FETOTMntIVATasaMin = new decimal[1] ;
         P001A2_n45FETOTMntIVATasaMin = new bool[] {false} ;
         P001A2_A44FETOTIVATasaBasica = new decimal[1] ;
         P001A2_n44FETOTIVATasaBasica = new bool[] {false} ;
         P001A2_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P001A2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P001A2_A47FETOTMntIVAOtra = new decimal[1] ;
         P001A2_n47FETOTMntIVAOtra = new bool[] {false} ;
         P001A2_A519FEIDDOCIndCobPropia = new short[1] ;
         P001A2_n519FEIDDOCIndCobPropia = new bool[] {false} ;
         // The scalar string and date fields get starting values so that they are never null
         // before the first row is copied into them.
         A2FEFechaAlta = DateTime.MinValue ;
         A5FEIDDocSerie = "" ;
         A522FEIDDOCCodPaisProp = "" ;
         A523FEIDDOCDocProp = "" ;
         A524FEIDDOCDocPropExt = "" ;
         A525FEIDDOCRznSocType = "" ;
         A9FEIDDocPeriodoDesde = DateTime.MinValue ;
         A10FEIDDocPeriodoHasta = DateTime.MinValue ;
         A34FETOTTpoMoneda = "" ;
         A7FEIDDocFchEmis = DateTime.MinValue ;
         A27FERECDocRecep = "" ;
         A26FERECCodPaisRecep = "" ;
         AV55parametroValor = "" ;
         P001A3_A1EmpresaId = new long[1] ;
         P001A3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A3_A3FECabId = new long[1] ;
         P001A3_A59DETIndFact = new short[1] ;
         P001A3_n59DETIndFact = new bool[] {false} ;
         P001A3_A78DETMontoItem = new decimal[1] ;
         P001A3_n78DETMontoItem = new bool[] {false} ;
         P001A3_A56DETNroLinDet = new short[1] ;
         P001A4_A1EmpresaId = new long[1] ;
         P001A4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A4_A3FECabId = new long[1] ;
         P001A4_A84DRGTpoMovDR = new string[] {""} ;
         P001A4_n84DRGTpoMovDR = new bool[] {false} ;
         P001A4_A89DRGIndFactDR = new short[1] ;
         P001A4_n89DRGIndFactDR = new bool[] {false} ;
         P001A4_A88DRGValorDR = new decimal[1] ;
         P001A4_n88DRGValorDR = new bool[] {false} ;
         P001A4_A83DRGNroLinDR = new short[1] ;
         A84DRGTpoMovDR = "" ;
         AV61Pgmname = "" ;
         P001A5_A1EmpresaId = new long[1] ;
         P001A5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A5_A3FECabId = new long[1] ;
         P001A5_A52TOTCodRet = new string[] {""} ;
         P001A5_n52TOTCodRet = new bool[] {false} ;
         P001A5_A53TOTValRetPerc = new decimal[1] ;
         P001A5_n53TOTValRetPerc = new bool[] {false} ;
         P001A5_A164TOTRetencPercepsId = new short[1] ;
         A52TOTCodRet = "" ;
         AV20TOTCodRET = "" ;
         P001A6_A56DETNroLinDet = new short[1] ;
         P001A6_A1EmpresaId = new long[1] ;
         P001A6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A6_A3FECabId = new long[1] ;
         P001A6_A74DETCodRet = new string[] {""} ;
         P001A6_n74DETCodRet = new bool[] {false} ;
         P001A6_A59DETIndFact = new short[1] ;
         P001A6_n59DETIndFact = new bool[] {false} ;
         P001A6_A77DETValRetPerc = new decimal[1] ;
         P001A6_n77DETValRetPerc = new bool[] {false} ;
         P001A6_A168DetRetPercId = new short[1] ;
         A74DETCodRet = "" ;
         P001A7_AV18canLinDet = new short[1] ;
         P001A8_A1EmpresaId = new long[1] ;
         P001A8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A8_A3FECabId = new long[1] ;
         P001A8_A56DETNroLinDet = new short[1] ;
         P001A8_A59DETIndFact = new short[1] ;
         P001A8_n59DETIndFact = new bool[] {false} ;
         P001A8_A60DETIndAgenteResp = new string[] {""} ;
         P001A8_n60DETIndAgenteResp = new bool[] {false} ;
         P001A8_A65DETPrecioUnitario = new decimal[1] ;
         P001A8_n65DETPrecioUnitario = new bool[] {false} ;
         P001A8_A67DETDescuentoMonto = new decimal[1] ;
         P001A8_n67DETDescuentoMonto = new bool[] {false} ;
         P001A8_A66DETDescuentoPct = new decimal[1] ;
         P001A8_n66DETDescuentoPct = new bool[] {false} ;
         P001A8_A71DETRecargoMnt = new decimal[1] ;
         P001A8_n71DETRecargoMnt = new bool[] {false} ;
         P001A8_A70DETRecargoPct = new decimal[1] ;
         P001A8_n70DETRecargoPct = new bool[] {false} ;
         P001A8_A63DETCantidad = new decimal[1] ;
         P001A8_n63DETCantidad = new bool[] {false} ;
         P001A8_A78DETMontoItem = new decimal[1] ;
         P001A8_n78DETMontoItem = new bool[] {false} ;
         A60DETIndAgenteResp = "" ;
         P001A9_A1EmpresaId = new long[1] ;
         P001A9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A9_A3FECabId = new long[1] ;
         P001A9_A56DETNroLinDet = new short[1] ;
         P001A9_A68DETDescTipo = new short[1] ;
         P001A9_n68DETDescTipo = new bool[] {false} ;
         P001A9_A166DETDescId = new short[1] ;
         P001A10_A1EmpresaId = new long[1] ;
         P001A10_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A10_A3FECabId = new long[1] ;
         P001A10_A56DETNroLinDet = new short[1] ;
         P001A10_A72DETRecargoTipo = new short[1] ;
         P001A10_n72DETRecargoTipo = new bool[] {false} ;
         P001A10_A167DetRecargoId = new short[1] ;
         P001A11_A1EmpresaId = new long[1] ;
         P001A11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A11_A3FECabId = new long[1] ;
         P001A11_A84DRGTpoMovDR = new string[] {""} ;
         P001A11_n84DRGTpoMovDR = new bool[] {false} ;
         P001A11_A85DRGTpoDR = new short[1] ;
         P001A11_n85DRGTpoDR = new bool[] {false} ;
         P001A11_A89DRGIndFactDR = new short[1] ;
         P001A11_n89DRGIndFactDR = new bool[] {false} ;
         P001A11_A83DRGNroLinDR = new short[1] ;
         P001A12_A1EmpresaId = new long[1] ;
         P001A12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001A12_A3FECabId = new long[1] ;
         P001A12_A97REFTpoDocRef = new short[1] ;
         P001A12_n97REFTpoDocRef = new bool[] {false} ;
         P001A12_A96REFIndGlobal = new short[1] ;
         P001A12_n96REFIndGlobal = new bool[] {false} ;
         P001A12_A99REFNroCFERef = new int[1] ;
         P001A12_n99REFNroCFERef = new bool[] {false} ;
         P001A12_A100REFRazonRef = new string[] {""} ;
         P001A12_n100REFRazonRef = new bool[] {false} ;
         P001A12_A95REFNroLinRef = new short[1] ;
         A100REFRazonRef = "" ;
         // The provider pairs the helper's cursor definitions with these buffer groups by
         // position: the first group goes with cursor 0 (P001A2), the last with cursor 10
         // (P001A12).
         pr_default = new DataStoreProvider(context, new prcvalidadatos__default(),
            new Object[][] {
                new Object[] {
               P001A2_A3FECabId, P001A2_A2FEFechaAlta, P001A2_A1EmpresaId, P001A2_A4FEIDDocTipoCFE, P001A2_n4FEIDDocTipoCFE, P001A2_A6FEIDDocNro, P001A2_n6FEIDDocNro, P001A2_A5FEIDDocSerie, P001A2_n5FEIDDocSerie, P001A2_A8FEIDDocTipoTraslado,
               P001A2_n8FEIDDocTipoTraslado, P001A2_A520FEIDDOCIndPropiedadType, P001A2_n520FEIDDOCIndPropiedadType, P001A2_A521FEIDDOCTipoDocProp, P001A2_n521FEIDDOCTipoDocProp, P001A2_A522FEIDDOCCodPaisProp, P001A2_n522FEIDDOCCodPaisProp, P001A2_A523FEIDDOCDocProp, P001A2_n523FEIDDOCDocProp, P001A2_A524FEIDDOCDocPropExt,
               P001A2_n524FEIDDOCDocPropExt, P001A2_A525FEIDDOCRznSocType, P001A2_n525FEIDDOCRznSocType, P001A2_A9FEIDDocPeriodoDesde, P001A2_n9FEIDDocPeriodoDesde, P001A2_A10FEIDDocPeriodoHasta, P001A2_n10FEIDDocPeriodoHasta, P001A2_A11FEIDDocMntBruto, P001A2_n11FEIDDocMntBruto, P001A2_A527FECAEEspecial,
               P001A2_n527FECAEEspecial, P001A2_A12FEIDDocFmaPago, P001A2_n12FEIDDocFmaPago, P001A2_A312FEIDDocModVenta, P001A2_n312FEIDDocModVenta, P001A2_A313FEIDDocViaTransp, P001A2_n313FEIDDocViaTransp, P001A2_A516FEIDDOCIndIVAalDiaType, P001A2_n516FEIDDOCIndIVAalDiaType, P001A2_A517FEIDDOCSecProf,
               P001A2_n517FEIDDOCSecProf, P001A2_A518FEIDDOCIndPagCta3ros, P001A2_n518FEIDDOCIndPagCta3ros, P001A2_A14FEEMIRUCEmisor, P001A2_n14FEEMIRUCEmisor, P001A2_A42FETOTMntNetoIVAOtra, P001A2_n42FETOTMntNetoIVAOtra, P001A2_A41FETOTMntNetoIVATasaBasica, P001A2_n41FETOTMntNetoIVATasaBasica, P001A2_A40FETOTMntNetoIvaTasaMin,
               P001A2_n40FETOTMntNetoIvaTasaMin, P001A2_A39FETOTMntIVaenSusp, P001A2_n39FETOTMntIVaenSusp, P001A2_A38FETOTMntImpuestoPerc, P001A2_n38FETOTMntImpuestoPerc, P001A2_A37FETOTMntExpoyAsim, P001A2_n37FETOTMntExpoyAsim, P001A2_A36FETOTMntNoGrv, P001A2_n36FETOTMntNoGrv, P001A2_A35FETOTTpoCambio,
               P001A2_n35FETOTTpoCambio, P001A2_A34FETOTTpoMoneda, P001A2_n34FETOTTpoMoneda, P001A2_A7FEIDDocFchEmis, P001A2_n7FEIDDocFchEmis, P001A2_A25FERECTipoDocRecep, P001A2_n25FERECTipoDocRecep, P001A2_A27FERECDocRecep, P001A2_n27FERECDocRecep, P001A2_A26FERECCodPaisRecep,
               P001A2_n26FERECCodPaisRecep, P001A2_A54FETOTMontoNF, P001A2_n54FETOTMontoNF, P001A2_A49FETOTMntTotRetenido, P001A2_n49FETOTMntTotRetenido, P001A2_A48FETOTMntTotal, P001A2_n48FETOTMntTotal, P001A2_A55FETOTMntPagar, P001A2_n55FETOTMntPagar, P001A2_A43FETOTIVATasaMin,
               P001A2_n43FETOTIVATasaMin, P001A2_A45FETOTMntIVATasaMin, P001A2_n45FETOTMntIVATasaMin, P001A2_A44FETOTIVATasaBasica, P001A2_n44FETOTIVATasaBasica, P001A2_A46FETOTMntIVATasaBasica, P001A2_n46FETOTMntIVATasaBasica, P001A2_A47FETOTMntIVAOtra, P001A2_n47FETOTMntIVAOtra, P001A2_A519FEIDDOCIndCobPropia,
               P001A2_n519FEIDDOCIndCobPropia
               }
               , new Object[] {
               P001A3_A1EmpresaId, P001A3_A2FEFechaAlta, P001A3_A3FECabId, P001A3_A59DETIndFact, P001A3_n59DETIndFact, P001A3_A78DETMontoItem, P001A3_n78DETMontoItem, P001A3_A56DETNroLinDet
               }
               , new Object[] {
               P001A4_A1EmpresaId, P001A4_A2FEFechaAlta, P001A4_A3FECabId, P001A4_A84DRGTpoMovDR, P001A4_n84DRGTpoMovDR, P001A4_A89DRGIndFactDR, P001A4_n89DRGIndFactDR, P001A4_A88DRGValorDR, P001A4_n88DRGValorDR, P001A4_A83DRGNroLinDR
               }
               , new Object[] {
               P001A5_A1EmpresaId, P001A5_A2FEFechaAlta, P001A5_A3FECabId, P001A5_A52TOTCodRet, P001A5_n52TOTCodRet, P001A5_A53TOTValRetPerc, P001A5_n53TOTValRetPerc, P001A5_A164TOTRetencPercepsId
               }
               , new Object[] {
               P001A6_A56DETNroLinDet, P001A6_A1EmpresaId, P001A6_A2FEFechaAlta, P001A6_A3FECabId, P001A6_A74DETCodRet, P001A6_n74DETCodRet, P001A6_A59DETIndFact, P001A6_n59DETIndFact, P001A6_A77DETValRetPerc, P001A6_n77DETValRetPerc,
               P001A6_A168DetRetPercId
               }
               , new Object[] {
               P001A7_AV18canLinDet
               }
               , new Object[] {
               P001A8_A1EmpresaId, P001A8_A2FEFechaAlta, P001A8_A3FECabId, P001A8_A56DETNroLinDet, P001A8_A59DETIndFact, P001A8_n59DETIndFact, P001A8_A60DETIndAgenteResp, P001A8_n60DETIndAgenteResp, P001A8_A65DETPrecioUnitario, P001A8_n65DETPrecioUnitario,
               P001A8_A67DETDescuentoMonto, P001A8_n67DETDescuentoMonto, P001A8_A66DETDescuentoPct, P001A8_n66DETDescuentoPct, P001A8_A71DETRecargoMnt, P001A8_n71DETRecargoMnt, P001A8_A70DETRecargoPct, P001A8_n70DETRecargoPct, P001A8_A63DETCantidad, P001A8_n63DETCantidad,
               P001A8_A78DETMontoItem, P001A8_n78DETMontoItem
               }
               , new Object[] {
               P001A9_A1EmpresaId, P001A9_A2FEFechaAlta, P001A9_A3FECabId, P001A9_A56DETNroLinDet, P001A9_A68DETDescTipo, P001A9_n68DETDescTipo, P001A9_A166DETDescId
               }
               , new Object[] {
               P001A10_A1EmpresaId, P001A10_A2FEFechaAlta, P001A10_A3FECabId, P001A10_A56DETNroLinDet, P001A10_A72DETRecargoTipo, P001A10_n72DETRecargoTipo, P001A10_A167DetRecargoId
               }
               , new Object[] {
               P001A11_A1EmpresaId, P001A11_A2FEFechaAlta, P001A11_A3FECabId, P001A11_A84DRGTpoMovDR, P001A11_n84DRGTpoMovDR, P001A11_A85DRGTpoDR, P001A11_n85DRGTpoDR, P001A11_A89DRGIndFactDR, P001A11_n89DRGIndFactDR, P001A11_A83DRGNroLinDR
               }
               , new Object[] {
               P001A12_A1EmpresaId, P001A12_A2FEFechaAlta, P001A12_A3FECabId, P001A12_A97REFTpoDocRef, P001A12_n97REFTpoDocRef, P001A12_A96REFIndGlobal, P001A12_n96REFIndGlobal, P001A12_A99REFNroCFERef, P001A12_n99REFNroCFERef, P001A12_A100REFRazonRef,
               P001A12_n100REFRazonRef, P001A12_A95REFNroLinRef
               }
            }
         );
         // The program name is set after the provider is built. It is the label passed to
         // prcdebugfile for the debug lines in executePrivate.
         AV61Pgmname = "prcValidaDatos";
         AV61Pgmname = "prcValidaDatos";
         // The context's error code is reset at the start of each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scalar copies of the current header row's columns, refreshed from the P001A2 buffers each
      /// time the loop body starts.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A520FEIDDOCIndPropiedadType ;
      private short A521FEIDDOCTipoDocProp ;
      private short A11FEIDDocMntBruto ;
      private short A527FECAEEspecial ;
      private short A12FEIDDocFmaPago ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A516FEIDDOCIndIVAalDiaType ;
      private short A517FEIDDOCSecProf ;
      private short A518FEIDDOCIndPagCta3ros ;
      private short A25FERECTipoDocRecep ;
      private short A519FEIDDOCIndCobPropia ;
      /// <summary>
      /// A copy of the document type that the reference check tests after the reference cursor has
      /// been read.
      /// </summary>
      private short AV34FEIDDOCTipoCfe ;
      private short A59DETIndFact ;
      private short A56DETNroLinDet ;
      private short A89DRGIndFactDR ;
      private short A83DRGNroLinDR ;
      private short A164TOTRetencPercepsId ;
      private short A168DetRetPercId ;
      /// <summary>
      /// cV18canLinDet holds the count returned by cursor 5. AV18canLinDet is the running total
      /// that the line-count rules test.
      /// </summary>
      private short cV18canLinDet ;
      private short AV18canLinDet ;
      private short A68DETDescTipo ;
      private short A166DETDescId ;
      private short A72DETRecargoTipo ;
      private short A167DetRecargoId ;
      private short A85DRGTpoDR ;
      /// <summary>
      /// Set to 1 as soon as cursor 10 returns any reference row. It is cleared before each detail
      /// line's pass.
      /// </summary>
      private short AV69GXLvl878 ;
      private short A97REFTpoDocRef ;
      private short A96REFIndGlobal ;
      private short A95REFNroLinRef ;
      private int A6FEIDDocNro ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// The input keys. They are passed to cursor 0 and select the header row to check.
      /// </summary>
      private long AV15EmpresaId ;
      private long AV8FECabId ;
      /// <summary>
      /// The loaded key columns. They are passed to every child cursor, so all child rows belong to
      /// the header being checked.
      /// </summary>
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      /// <summary>
      /// The rounding tolerances parsed from parameters at the start of executePrivate. Each one is
      /// the allowed difference, on either side, for one computed-versus-stored comparison.
      /// </summary>
      private decimal AV42redFETotMntNetoIvaTasaMin ;
      private decimal AV41redFETotMntNetoIvaTasaBasica ;
      private decimal AV43redFETotMntNoGrv ;
      private decimal AV44redFETotMntExpoyAsim ;
      private decimal AV45redFETotMntImpuestoPerc ;
      private decimal AV46redFETotMntIVaenSusp ;
      private decimal AV50redFETotMontoNF ;
      private decimal AV24redFETotMntIvaTasaMin ;
      private decimal AV25redFETotMntIvaTasaBasica ;
      private decimal AV31redFETOTMntTotal ;
      /// <summary>
      /// The tolerance for the per-line amount formula.
      /// </summary>
      private decimal AV32redDetMntoItem ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A35FETOTTpoCambio ;
      private decimal A54FETOTMontoNF ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A48FETOTMntTotal ;
      private decimal A55FETOTMntPagar ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      /// <summary>
      /// The sum of the stored net and exempt amounts before conversion. AV13total then holds
      /// either the converted value or the expected payable amount.
      /// </summary>
      private decimal AV12totalSinTransformar ;
      private decimal AV13total ;
      /// <summary>
      /// A temporary that receives out values from called procedures before they are copied into
      /// the named fields.
      /// </summary>
      private decimal GXt_decimal3 ;
      /// <summary>
      /// The IVA amounts recomputed from net times rate, rounded to 2 decimals, for the A-121 and
      /// A-122 checks.
      /// </summary>
      private decimal AV23FETOTMntIVATasaMin ;
      private decimal AV22FETOTMntIVATasaBasica ;
      /// <summary>
      /// The category sums rebuilt from detail lines and global discount rows, each compared with
      /// the matching stored header amount.
      /// </summary>
      private decimal AV35FETOTMntNetoIVATasaBasica ;
      private decimal A78DETMontoItem ;
      private decimal AV36FETOTMntNoGrv ;
      private decimal AV39FETOTMntNetoIvaTasaMin ;
      private decimal AV47FETOTMntNetoIVAOtra ;
      private decimal AV49FETOTMontoNF ;
      private decimal AV40FETOTMntExpoyAsim ;
      private decimal AV37FETOTMntImpuestoPerc ;
      private decimal AV38FETOTMntIVaenSusp ;
      private decimal A88DRGValorDR ;
      private decimal AV48redFETotMntNetoIVAOtra ;
      /// <summary>
      /// The A-124 sum of the stored category and IVA amounts, compared with the stored total.
      /// </summary>
      private decimal AV21FETotMntTotal ;
      private decimal A53TOTValRetPerc ;
      /// <summary>
      /// The per-code sum of detail retention values, reset for each header retention row.
      /// </summary>
      private decimal AV19DetValRetPerc ;
      private decimal A77DETValRetPerc ;
      private decimal A65DETPrecioUnitario ;
      private decimal A67DETDescuentoMonto ;
      private decimal A66DETDescuentoPct ;
      private decimal A71DETRecargoMnt ;
      private decimal A70DETRecargoPct ;
      private decimal A63DETCantidad ;
      /// <summary>
      /// The line amount computed from quantity, price, discount amount and surcharge amount.
      /// </summary>
      private decimal AV33detMontoItem ;
      /// <summary>
      /// A temporary that receives each parameter's text before it is parsed into a tolerance.
      /// </summary>
      private string GXt_char1 ;
      private string scmdbuf ;
      /// <summary>
      /// The program name used as the debug-file label. It is set in initialize.
      /// </summary>
      private string AV61Pgmname ;
      /// <summary>
      /// The input registration date, passed as the second WHERE value of cursor 0.
      /// </summary>
      private DateTime AV16FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A7FEIDDocFchEmis ;
      /// <summary>
      /// The result flag. It is reset at the start and set by every failing check. Once set,
      /// nothing in executePrivate clears it again.
      /// </summary>
      private bool AV10error ;
      /// <summary>
      /// Null flags for the loaded columns. True means the column was NULL in the current row.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n6FEIDDocNro ;
      private bool n5FEIDDocSerie ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n520FEIDDOCIndPropiedadType ;
      private bool n521FEIDDOCTipoDocProp ;
      private bool n522FEIDDOCCodPaisProp ;
      private bool n523FEIDDOCDocProp ;
      private bool n524FEIDDOCDocPropExt ;
      private bool n525FEIDDOCRznSocType ;
      private bool n9FEIDDocPeriodoDesde ;
      private bool n10FEIDDocPeriodoHasta ;
      private bool n11FEIDDocMntBruto ;
      private bool n527FECAEEspecial ;
      private bool n12FEIDDocFmaPago ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n516FEIDDOCIndIVAalDiaType ;
      private bool n517FEIDDOCSecProf ;
      private bool n518FEIDDOCIndPagCta3ros ;
      private bool n14FEEMIRUCEmisor ;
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
      private bool n25FERECTipoDocRecep ;
      private bool n27FERECDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n54FETOTMontoNF ;
      private bool n49FETOTMntTotRetenido ;
      private bool n48FETOTMntTotal ;
      private bool n55FETOTMntPagar ;
      private bool n43FETOTIVATasaMin ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n44FETOTIVATasaBasica ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n47FETOTMntIVAOtra ;
      private bool n519FEIDDOCIndCobPropia ;
      /// <summary>
      /// The answer from prcexistecontingencia for codes above 200.
      /// </summary>
      private bool AV54existe ;
      /// <summary>
      /// The answer from prcverificaui on whether the converted total exceeds its limit.
      /// </summary>
      private bool AV14SUPERO ;
      /// <summary>
      /// A shared temporary for boolean out values. It is reused by the contingency, limit and
      /// currency calls.
      /// </summary>
      private bool GXt_boolean2 ;
      private bool n59DETIndFact ;
      private bool n78DETMontoItem ;
      private bool n84DRGTpoMovDR ;
      private bool n89DRGIndFactDR ;
      private bool n88DRGValorDR ;
      private bool n52TOTCodRet ;
      private bool n53TOTValRetPerc ;
      private bool n74DETCodRet ;
      private bool n77DETValRetPerc ;
      private bool n60DETIndAgenteResp ;
      private bool n65DETPrecioUnitario ;
      private bool n67DETDescuentoMonto ;
      private bool n66DETDescuentoPct ;
      private bool n71DETRecargoMnt ;
      private bool n70DETRecargoPct ;
      private bool n63DETCantidad ;
      private bool n68DETDescTipo ;
      private bool n72DETRecargoTipo ;
      private bool n85DRGTpoDR ;
      private bool n97REFTpoDocRef ;
      private bool n96REFIndGlobal ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private string A5FEIDDocSerie ;
      private string A522FEIDDOCCodPaisProp ;
      private string A523FEIDDOCDocProp ;
      private string A524FEIDDOCDocPropExt ;
      private string A525FEIDDOCRznSocType ;
      private string A34FETOTTpoMoneda ;
      private string A27FERECDocRecep ;
      private string A26FERECCodPaisRecep ;
      /// <summary>
      /// The result message. Each failing check replaces it, so it ends up holding the text of the
      /// last failure.
      /// </summary>
      private string AV17errDescription ;
      /// <summary>
      /// The NOVALIDARCAUSAL parameter's text. Exactly "S" skips the pairing rules between the
      /// gross-amount indicator and FECAEEspecial.
      /// </summary>
      private string AV55parametroValor ;
      private string A84DRGTpoMovDR ;
      private string A52TOTCodRet ;
      /// <summary>
      /// The current retention code, passed as the fourth parameter of cursor 4.
      /// </summary>
      private string AV20TOTCodRET ;
      private string A74DETCodRet ;
      private string A60DETIndAgenteResp ;
      private string A100REFRazonRef ;
      /// <summary>
      /// The two data stores looked up by name from the context in each constructor.
      /// </summary>
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The cursor provider built in initialize. Cursor numbers 0 to 10 passed to it follow the
      /// order of the helper's definitions.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The one-element buffers of the header cursor. getResults writes them and executePrivate
      /// copies them into the scalar fields.
      /// </summary>
      private long[] P001A2_A3FECabId ;
      private DateTime[] P001A2_A2FEFechaAlta ;
      private long[] P001A2_A1EmpresaId ;
      private short[] P001A2_A4FEIDDocTipoCFE ;
      private bool[] P001A2_n4FEIDDocTipoCFE ;
      private int[] P001A2_A6FEIDDocNro ;
      private bool[] P001A2_n6FEIDDocNro ;
      private string[] P001A2_A5FEIDDocSerie ;
      private bool[] P001A2_n5FEIDDocSerie ;
      private short[] P001A2_A8FEIDDocTipoTraslado ;
      private bool[] P001A2_n8FEIDDocTipoTraslado ;
      private short[] P001A2_A520FEIDDOCIndPropiedadType ;
      private bool[] P001A2_n520FEIDDOCIndPropiedadType ;
      private short[] P001A2_A521FEIDDOCTipoDocProp ;
      private bool[] P001A2_n521FEIDDOCTipoDocProp ;
      private string[] P001A2_A522FEIDDOCCodPaisProp ;
      private bool[] P001A2_n522FEIDDOCCodPaisProp ;
      private string[] P001A2_A523FEIDDOCDocProp ;
      private bool[] P001A2_n523FEIDDOCDocProp ;
      private string[] P001A2_A524FEIDDOCDocPropExt ;
      private bool[] P001A2_n524FEIDDOCDocPropExt ;
      private string[] P001A2_A525FEIDDOCRznSocType ;
      private bool[] P001A2_n525FEIDDOCRznSocType ;
      private DateTime[] P001A2_A9FEIDDocPeriodoDesde ;
      private bool[] P001A2_n9FEIDDocPeriodoDesde ;
      private DateTime[] P001A2_A10FEIDDocPeriodoHasta ;
      private bool[] P001A2_n10FEIDDocPeriodoHasta ;
      private short[] P001A2_A11FEIDDocMntBruto ;
      private bool[] P001A2_n11FEIDDocMntBruto ;
      private short[] P001A2_A527FECAEEspecial ;
      private bool[] P001A2_n527FECAEEspecial ;
      private short[] P001A2_A12FEIDDocFmaPago ;
      private bool[] P001A2_n12FEIDDocFmaPago ;
      private short[] P001A2_A312FEIDDocModVenta ;
      private bool[] P001A2_n312FEIDDocModVenta ;
      private short[] P001A2_A313FEIDDocViaTransp ;
      private bool[] P001A2_n313FEIDDocViaTransp ;
      private short[] P001A2_A516FEIDDOCIndIVAalDiaType ;
      private bool[] P001A2_n516FEIDDOCIndIVAalDiaType ;
      private short[] P001A2_A517FEIDDOCSecProf ;
      private bool[] P001A2_n517FEIDDOCSecProf ;
      private short[] P001A2_A518FEIDDOCIndPagCta3ros ;
      private bool[] P001A2_n518FEIDDOCIndPagCta3ros ;
      private long[] P001A2_A14FEEMIRUCEmisor ;
      private bool[] P001A2_n14FEEMIRUCEmisor ;
      private decimal[] P001A2_A42FETOTMntNetoIVAOtra ;
      private bool[] P001A2_n42FETOTMntNetoIVAOtra ;
      private decimal[] P001A2_A41FETOTMntNetoIVATasaBasica ;
      private bool[] P001A2_n41FETOTMntNetoIVATasaBasica ;
      private decimal[] P001A2_A40FETOTMntNetoIvaTasaMin ;
      private bool[] P001A2_n40FETOTMntNetoIvaTasaMin ;
      private decimal[] P001A2_A39FETOTMntIVaenSusp ;
      private bool[] P001A2_n39FETOTMntIVaenSusp ;
      private decimal[] P001A2_A38FETOTMntImpuestoPerc ;
      private bool[] P001A2_n38FETOTMntImpuestoPerc ;
      private decimal[] P001A2_A37FETOTMntExpoyAsim ;
      private bool[] P001A2_n37FETOTMntExpoyAsim ;
      private decimal[] P001A2_A36FETOTMntNoGrv ;
      private bool[] P001A2_n36FETOTMntNoGrv ;
      private decimal[] P001A2_A35FETOTTpoCambio ;
      private bool[] P001A2_n35FETOTTpoCambio ;
      private string[] P001A2_A34FETOTTpoMoneda ;
      private bool[] P001A2_n34FETOTTpoMoneda ;
      private DateTime[] P001A2_A7FEIDDocFchEmis ;
      private bool[] P001A2_n7FEIDDocFchEmis ;
      private short[] P001A2_A25FERECTipoDocRecep ;
      private bool[] P001A2_n25FERECTipoDocRecep ;
      private string[] P001A2_A27FERECDocRecep ;
      private bool[] P001A2_n27FERECDocRecep ;
      private string[] P001A2_A26FERECCodPaisRecep ;
      private bool[] P001A2_n26FERECCodPaisRecep ;
      private decimal[] P001A2_A54FETOTMontoNF ;
      private bool[] P001A2_n54FETOTMontoNF ;
      private decimal[] P001A2_A49FETOTMntTotRetenido ;
      private bool[] P001A2_n49FETOTMntTotRetenido ;
      private decimal[] P001A2_A48FETOTMntTotal ;
      private bool[] P001A2_n48FETOTMntTotal ;
      private decimal[] P001A2_A55FETOTMntPagar ;
      private bool[] P001A2_n55FETOTMntPagar ;
      private decimal[] P001A2_A43FETOTIVATasaMin ;
      private bool[] P001A2_n43FETOTIVATasaMin ;
      private decimal[] P001A2_A45FETOTMntIVATasaMin ;
      private bool[] P001A2_n45FETOTMntIVATasaMin ;
      private decimal[] P001A2_A44FETOTIVATasaBasica ;
      private bool[] P001A2_n44FETOTIVATasaBasica ;
      private decimal[] P001A2_A46FETOTMntIVATasaBasica ;
      private bool[] P001A2_n46FETOTMntIVATasaBasica ;
      private decimal[] P001A2_A47FETOTMntIVAOtra ;
      private bool[] P001A2_n47FETOTMntIVAOtra ;
      private short[] P001A2_A519FEIDDOCIndCobPropia ;
      private bool[] P001A2_n519FEIDDOCIndCobPropia ;
      /// <summary>
      /// The buffers of the child cursors, grouped by cursor name. Each group receives the columns
      /// of one child query.
      /// </summary>
      private long[] P001A3_A1EmpresaId ;
      private DateTime[] P001A3_A2FEFechaAlta ;
      private long[] P001A3_A3FECabId ;
      private short[] P001A3_A59DETIndFact ;
      private bool[] P001A3_n59DETIndFact ;
      private decimal[] P001A3_A78DETMontoItem ;
      private bool[] P001A3_n78DETMontoItem ;
      private short[] P001A3_A56DETNroLinDet ;
      private long[] P001A4_A1EmpresaId ;
      private DateTime[] P001A4_A2FEFechaAlta ;
      private long[] P001A4_A3FECabId ;
      private string[] P001A4_A84DRGTpoMovDR ;
      private bool[] P001A4_n84DRGTpoMovDR ;
      private short[] P001A4_A89DRGIndFactDR ;
      private bool[] P001A4_n89DRGIndFactDR ;
      private decimal[] P001A4_A88DRGValorDR ;
      private bool[] P001A4_n88DRGValorDR ;
      private short[] P001A4_A83DRGNroLinDR ;
      private long[] P001A5_A1EmpresaId ;
      private DateTime[] P001A5_A2FEFechaAlta ;
      private long[] P001A5_A3FECabId ;
      private string[] P001A5_A52TOTCodRet ;
      private bool[] P001A5_n52TOTCodRet ;
      private decimal[] P001A5_A53TOTValRetPerc ;
      private bool[] P001A5_n53TOTValRetPerc ;
      private short[] P001A5_A164TOTRetencPercepsId ;
      private short[] P001A6_A56DETNroLinDet ;
      private long[] P001A6_A1EmpresaId ;
      private DateTime[] P001A6_A2FEFechaAlta ;
      private long[] P001A6_A3FECabId ;
      private string[] P001A6_A74DETCodRet ;
      private bool[] P001A6_n74DETCodRet ;
      private short[] P001A6_A59DETIndFact ;
      private bool[] P001A6_n59DETIndFact ;
      private decimal[] P001A6_A77DETValRetPerc ;
      private bool[] P001A6_n77DETValRetPerc ;
      private short[] P001A6_A168DetRetPercId ;
      /// <summary>
      /// The single buffer that receives the count from cursor 5.
      /// </summary>
      private short[] P001A7_AV18canLinDet ;
      private long[] P001A8_A1EmpresaId ;
      private DateTime[] P001A8_A2FEFechaAlta ;
      private long[] P001A8_A3FECabId ;
      private short[] P001A8_A56DETNroLinDet ;
      private short[] P001A8_A59DETIndFact ;
      private bool[] P001A8_n59DETIndFact ;
      private string[] P001A8_A60DETIndAgenteResp ;
      private bool[] P001A8_n60DETIndAgenteResp ;
      private decimal[] P001A8_A65DETPrecioUnitario ;
      private bool[] P001A8_n65DETPrecioUnitario ;
      private decimal[] P001A8_A67DETDescuentoMonto ;
      private bool[] P001A8_n67DETDescuentoMonto ;
      private decimal[] P001A8_A66DETDescuentoPct ;
      private bool[] P001A8_n66DETDescuentoPct ;
      private decimal[] P001A8_A71DETRecargoMnt ;
      private bool[] P001A8_n71DETRecargoMnt ;
      private decimal[] P001A8_A70DETRecargoPct ;
      private bool[] P001A8_n70DETRecargoPct ;
      private decimal[] P001A8_A63DETCantidad ;
      private bool[] P001A8_n63DETCantidad ;
      private decimal[] P001A8_A78DETMontoItem ;
      private bool[] P001A8_n78DETMontoItem ;
      private long[] P001A9_A1EmpresaId ;
      private DateTime[] P001A9_A2FEFechaAlta ;
      private long[] P001A9_A3FECabId ;
      private short[] P001A9_A56DETNroLinDet ;
      private short[] P001A9_A68DETDescTipo ;
      private bool[] P001A9_n68DETDescTipo ;
      private short[] P001A9_A166DETDescId ;
      private long[] P001A10_A1EmpresaId ;
      private DateTime[] P001A10_A2FEFechaAlta ;
      private long[] P001A10_A3FECabId ;
      private short[] P001A10_A56DETNroLinDet ;
      private short[] P001A10_A72DETRecargoTipo ;
      private bool[] P001A10_n72DETRecargoTipo ;
      private short[] P001A10_A167DetRecargoId ;
      private long[] P001A11_A1EmpresaId ;
      private DateTime[] P001A11_A2FEFechaAlta ;
      private long[] P001A11_A3FECabId ;
      private string[] P001A11_A84DRGTpoMovDR ;
      private bool[] P001A11_n84DRGTpoMovDR ;
      private short[] P001A11_A85DRGTpoDR ;
      private bool[] P001A11_n85DRGTpoDR ;
      private short[] P001A11_A89DRGIndFactDR ;
      private bool[] P001A11_n89DRGIndFactDR ;
      private short[] P001A11_A83DRGNroLinDR ;
      private long[] P001A12_A1EmpresaId ;
      private DateTime[] P001A12_A2FEFechaAlta ;
      private long[] P001A12_A3FECabId ;
      private short[] P001A12_A97REFTpoDocRef ;
      private bool[] P001A12_n97REFTpoDocRef ;
      private short[] P001A12_A96REFIndGlobal ;
      private bool[] P001A12_n96REFIndGlobal ;
      private int[] P001A12_A99REFNroCFERef ;
      private bool[] P001A12_n99REFNroCFERef ;
      private string[] P001A12_A100REFRazonRef ;
      private bool[] P001A12_n100REFRazonRef ;
      private short[] P001A12_A95REFNroLinRef ;
      /// <summary>
      /// Field copies of the output names. executeUdp writes the error flag into aP4_error because
      /// it has no out parameter for it.
      /// </summary>
      private string aP3_errDescription ;
      private bool aP4_error ;
   }

   /// <summary>
   /// Holds the SQL text and parameter lists for the eleven cursors, and the row readers that copy
   /// each cursor's columns into the buffers bound in initialize. The position of each definition
   /// in the array is the cursor number used by executePrivate.
   /// </summary>
   public class prcvalidadatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first, then one ForEachCursor is created per definition in the
      /// same order, so cursor i runs definition i.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// A static field, so the definitions are built once and shared by every instance of the
    /// procedure.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // The definitions are built on the first call only. Later calls reuse the array that is
      // already filled.
      if ( def == null )
      {
         Object[] prmP001A2;
         // The parameter names match the @ placeholders in the SQL text. Ids are passed as Int64
         // and the date as DateTime, in the same order as the values passed to execute.
         prmP001A2 = new Object[] {
         new ParDef("@AV15EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@AV16FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@AV8FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A3;
         prmP001A3 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A4;
         prmP001A4 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A5;
         prmP001A5 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A6;
         // Cursor 4 adds the retention code as an NChar of length 3, matching the 3-character
         // string read for TOTCodRet.
         prmP001A6 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0) ,
         new ParDef("@AV20TOTCodRET",GXType.NChar,3,0)
         } ;
         Object[] prmP001A7;
         prmP001A7 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A8;
         prmP001A8 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         // The sub-discount and sub-surcharge cursors add the line number as an Int16, so they
         // return only rows that belong to that detail line.
         Object[] prmP001A9;
         prmP001A9 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0) ,
         new ParDef("@DETNroLinDet",GXType.Int16,3,0)
         } ;
         Object[] prmP001A10;
         prmP001A10 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0) ,
         new ParDef("@DETNroLinDet",GXType.Int16,3,0)
         } ;
         Object[] prmP001A11;
         prmP001A11 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         Object[] prmP001A12;
         prmP001A12 = new Object[] {
         new ParDef("@EmpresaId",GXType.Int64,10,0) ,
         new ParDef("@FEFechaAlta",GXType.DateTime,10,8) ,
         new ParDef("@FECabId",GXType.Int64,10,0)
         } ;
         // Every query reads with the SQL Server UPDLOCK hint, so the rows read take update locks
         // under the connection's transaction. OPTIMIZE FOR UNKNOWN and FAST 1 are query hints.
         // Only cursor 4 joins the header table, to filter DETIndFact 9 by document type 182.
         def= new CursorDef[] {
             new CursorDef("P001A2", "SELECT [FECabId], [FEFechaAlta], [EmpresaId], [FEIDDocTipoCFE], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoTraslado], [FEIDDOCIndPropiedadType], [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt], [FEIDDOCRznSocType], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FECAEEspecial], [FEIDDocFmaPago], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf], [FEIDDOCIndPagCta3ros], [FEEMIRUCEmisor], [FETOTMntNetoIVAOtra], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIvaTasaMin], [FETOTMntIVaenSusp], [FETOTMntImpuestoPerc], [FETOTMntExpoyAsim], [FETOTMntNoGrv], [FETOTTpoCambio], [FETOTTpoMoneda], [FEIDDocFchEmis], [FERECTipoDocRecep], [FERECDocRecep], [FERECCodPaisRecep], [FETOTMontoNF], [FETOTMntTotRetenido], [FETOTMntTotal], [FETOTMntPagar], [FETOTIVATasaMin], [FETOTMntIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FEIDDOCIndCobPropia] FROM [FacturaElectronica] WITH (UPDLOCK) WHERE [EmpresaId] = @AV15EmpresaId and [FEFechaAlta] = @AV16FEFechaAlta and [FECabId] = @AV8FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETIndFact], [DETMontoItem], [DETNroLinDet] FROM [FacturaElectronicaDET] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A3,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A4", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGTpoMovDR], [DRGIndFactDR], [DRGValorDR], [DRGNroLinDR] FROM [FacturaElectronicaDR] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A4,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A5", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FacturaElectronicaRetencPercep] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A5,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A6", "SELECT T1.[DETNroLinDet], T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId], T1.[DETCodRet], T1.[DETIndFact], T1.[DETValRetPerc], T1.[DetRetPercId] FROM ([FacturaElectronicaDETRetPerc] T1 WITH (UPDLOCK) INNER JOIN [FacturaElectronica] T2 WITH (UPDLOCK) ON T2.[EmpresaId] = T1.[EmpresaId] AND T2.[FEFechaAlta] = T1.[FEFechaAlta] AND T2.[FECabId] = T1.[FECabId]) WHERE (T1.[EmpresaId] = @EmpresaId and T1.[FEFechaAlta] = @FEFechaAlta and T1.[FECabId] = @FECabId and T1.[DETCodRet] = @AV20TOTCodRET) AND ((T1.[DETIndFact] = 9 and T2.[FEIDDocTipoCFE] = 182) or T1.[DETIndFact] = 7) ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId], T1.[DETCodRet], T1.[DetRetPercId]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A6,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A7", "SELECT COUNT(DISTINCT [DETNroLinDet]) FROM [FacturaElectronicaDET] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A7,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P001A8", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETPrecioUnitario], [DETDescuentoMonto], [DETDescuentoPct], [DETRecargoMnt], [DETRecargoPct], [DETCantidad], [DETMontoItem] FROM [FacturaElectronicaDET] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A8,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A9", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescTipo], [DetDescId] FROM [FacturaElectronicaDETDescuentos] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetDescId]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A9,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A10", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETRecargoTipo], [DetRecargoId] FROM [FacturaElectronicaDETRecargos] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A10,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A11", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGTpoMovDR], [DRGTpoDR], [DRGIndFactDR], [DRGNroLinDR] FROM [FacturaElectronicaDR] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A11,0, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P001A12", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFTpoDocRef], [REFIndGlobal], [REFNroCFERef], [REFRazonRef], [REFNroLinRef] FROM [FacturaElectronicaREF] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef]  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1)" , GxErrorMask.GX_NOMASK,prmP001A12,0, GxCacheFrequency.OFF ,true,true )
         };
      }
   }

   /// <summary>
   /// Copies one result row into the buffers of the given cursor. Columns are read by 1-based
   /// position. After each nullable column, wasNull fills the matching flag, while key and
   /// line-number columns have no flag.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Each case must match the column order of its SQL text and the buffer order of its group in
      // initialize.
      switch ( cursor )
      {
            // Cursor 0 reads 47 columns into 91 buffer slots. The length passed to getString
            // matches the width of its text column, for example 3 for the currency and 2 for the
            // receiver country.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((int[]) buf[5])[0] = rslt.getInt(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((string[]) buf[7])[0] = rslt.getString(6, 10) ;
               ((bool[]) buf[8])[0] = rslt.wasNull() ;
               ((short[]) buf[9])[0] = rslt.getShort(7) ;
               ((bool[]) buf[10])[0] = rslt.wasNull() ;
               ((short[]) buf[11])[0] = rslt.getShort(8) ;
               ((bool[]) buf[12])[0] = rslt.wasNull() ;
               ((short[]) buf[13])[0] = rslt.getShort(9) ;
               ((bool[]) buf[14])[0] = rslt.wasNull() ;
               ((string[]) buf[15])[0] = rslt.getString(10, 3) ;
               ((bool[]) buf[16])[0] = rslt.wasNull() ;
               ((string[]) buf[17])[0] = rslt.getString(11, 20) ;
               ((bool[]) buf[18])[0] = rslt.wasNull() ;
               ((string[]) buf[19])[0] = rslt.getString(12, 20) ;
               ((bool[]) buf[20])[0] = rslt.wasNull() ;
               ((string[]) buf[21])[0] = rslt.getString(13, 90) ;
               ((bool[]) buf[22])[0] = rslt.wasNull() ;
               ((DateTime[]) buf[23])[0] = rslt.getGXDate(14) ;
               ((bool[]) buf[24])[0] = rslt.wasNull() ;
               ((DateTime[]) buf[25])[0] = rslt.getGXDate(15) ;
               ((bool[]) buf[26])[0] = rslt.wasNull() ;
               ((short[]) buf[27])[0] = rslt.getShort(16) ;
               ((bool[]) buf[28])[0] = rslt.wasNull() ;
               ((short[]) buf[29])[0] = rslt.getShort(17) ;
               ((bool[]) buf[30])[0] = rslt.wasNull() ;
               ((short[]) buf[31])[0] = rslt.getShort(18) ;
               ((bool[]) buf[32])[0] = rslt.wasNull() ;
               ((short[]) buf[33])[0] = rslt.getShort(19) ;
               ((bool[]) buf[34])[0] = rslt.wasNull() ;
               ((short[]) buf[35])[0] = rslt.getShort(20) ;
               ((bool[]) buf[36])[0] = rslt.wasNull() ;
               ((short[]) buf[37])[0] = rslt.getShort(21) ;
               ((bool[]) buf[38])[0] = rslt.wasNull() ;
               ((short[]) buf[39])[0] = rslt.getShort(22) ;
               ((bool[]) buf[40])[0] = rslt.wasNull() ;
               ((short[]) buf[41])[0] = rslt.getShort(23) ;
               ((bool[]) buf[42])[0] = rslt.wasNull() ;
               ((long[]) buf[43])[0] = rslt.getLong(24) ;
               ((bool[]) buf[44])[0] = rslt.wasNull() ;
               ((decimal[]) buf[45])[0] = rslt.getDecimal(25) ;
               ((bool[]) buf[46])[0] = rslt.wasNull() ;
               ((decimal[]) buf[47])[0] = rslt.getDecimal(26) ;
               ((bool[]) buf[48])[0] = rslt.wasNull() ;
               ((decimal[]) buf[49])[0] = rslt.getDecimal(27) ;
               ((bool[]) buf[50])[0] = rslt.wasNull() ;
               ((decimal[]) buf[51])[0] = rslt.getDecimal(28) ;
               ((bool[]) buf[52])[0] = rslt.wasNull() ;
               ((decimal[]) buf[53])[0] = rslt.getDecimal(29) ;
               ((bool[]) buf[54])[0] = rslt.wasNull() ;
               ((decimal[]) buf[55])[0] = rslt.getDecimal(30) ;
               ((bool[]) buf[56])[0] = rslt.wasNull() ;
               ((decimal[]) buf[57])[0] = rslt.getDecimal(31) ;
               ((bool[]) buf[58])[0] = rslt.wasNull() ;
               ((decimal[]) buf[59])[0] = rslt.getDecimal(32) ;
               ((bool[]) buf[60])[0] = rslt.wasNull() ;
               ((string[]) buf[61])[0] = rslt.getString(33, 3) ;
               ((bool[]) buf[62])[0] = rslt.wasNull() ;
               ((DateTime[]) buf[63])[0] = rslt.getGXDate(34) ;
               ((bool[]) buf[64])[0] = rslt.wasNull() ;
               ((short[]) buf[65])[0] = rslt.getShort(35) ;
               ((bool[]) buf[66])[0] = rslt.wasNull() ;
               ((string[]) buf[67])[0] = rslt.getString(36, 20) ;
               ((bool[]) buf[68])[0] = rslt.wasNull() ;
               ((string[]) buf[69])[0] = rslt.getString(37, 2) ;
               ((bool[]) buf[70])[0] = rslt.wasNull() ;
               ((decimal[]) buf[71])[0] = rslt.getDecimal(38) ;
               ((bool[]) buf[72])[0] = rslt.wasNull() ;
               ((decimal[]) buf[73])[0] = rslt.getDecimal(39) ;
               ((bool[]) buf[74])[0] = rslt.wasNull() ;
               ((decimal[]) buf[75])[0] = rslt.getDecimal(40) ;
               ((bool[]) buf[76])[0] = rslt.wasNull() ;
               ((decimal[]) buf[77])[0] = rslt.getDecimal(41) ;
               ((bool[]) buf[78])[0] = rslt.wasNull() ;
               ((decimal[]) buf[79])[0] = rslt.getDecimal(42) ;
               ((bool[]) buf[80])[0] = rslt.wasNull() ;
               ((decimal[]) buf[81])[0] = rslt.getDecimal(43) ;
               ((bool[]) buf[82])[0] = rslt.wasNull() ;
               ((decimal[]) buf[83])[0] = rslt.getDecimal(44) ;
               ((bool[]) buf[84])[0] = rslt.wasNull() ;
               ((decimal[]) buf[85])[0] = rslt.getDecimal(45) ;
               ((bool[]) buf[86])[0] = rslt.wasNull() ;
               ((decimal[]) buf[87])[0] = rslt.getDecimal(46) ;
               ((bool[]) buf[88])[0] = rslt.wasNull() ;
               ((short[]) buf[89])[0] = rslt.getShort(47) ;
               ((bool[]) buf[90])[0] = rslt.wasNull() ;
               return;
            // The detail rows for the category sums. The line number is read last, without a null
            // flag.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((decimal[]) buf[5])[0] = rslt.getDecimal(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((short[]) buf[7])[0] = rslt.getShort(6) ;
               return;
            // The movement type is read as a single character and compared with "R" or "D" in
            // executePrivate.
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((short[]) buf[5])[0] = rslt.getShort(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((decimal[]) buf[7])[0] = rslt.getDecimal(6) ;
               ((bool[]) buf[8])[0] = rslt.wasNull() ;
               ((short[]) buf[9])[0] = rslt.getShort(7) ;
               return;
            // The retention code is read as 3 characters, the same width as the NChar parameter
            // that cursor 4 receives.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 3) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((decimal[]) buf[5])[0] = rslt.getDecimal(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((short[]) buf[7])[0] = rslt.getShort(6) ;
               return;
            // This query lists the line number first, so buffer 0 holds the line number here,
            // unlike the other cursors.
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3) ;
               ((long[]) buf[3])[0] = rslt.getLong(4) ;
               ((string[]) buf[4])[0] = rslt.getString(5, 3) ;
               ((bool[]) buf[5])[0] = rslt.wasNull() ;
               ((short[]) buf[6])[0] = rslt.getShort(6) ;
               ((bool[]) buf[7])[0] = rslt.wasNull() ;
               ((decimal[]) buf[8])[0] = rslt.getDecimal(7) ;
               ((bool[]) buf[9])[0] = rslt.wasNull() ;
               ((short[]) buf[10])[0] = rslt.getShort(8) ;
               return;
            // The single COUNT column.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1) ;
               return;
            // The full detail row used by the per-line checks: 13 columns, with null flags for
            // every column that is not part of the key.
            case 6 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((bool[]) buf[5])[0] = rslt.wasNull() ;
               ((string[]) buf[6])[0] = rslt.getString(6, 1) ;
               ((bool[]) buf[7])[0] = rslt.wasNull() ;
               ((decimal[]) buf[8])[0] = rslt.getDecimal(7) ;
               ((bool[]) buf[9])[0] = rslt.wasNull() ;
               ((decimal[]) buf[10])[0] = rslt.getDecimal(8) ;
               ((bool[]) buf[11])[0] = rslt.wasNull() ;
               ((decimal[]) buf[12])[0] = rslt.getDecimal(9) ;
               ((bool[]) buf[13])[0] = rslt.wasNull() ;
               ((decimal[]) buf[14])[0] = rslt.getDecimal(10) ;
               ((bool[]) buf[15])[0] = rslt.wasNull() ;
               ((decimal[]) buf[16])[0] = rslt.getDecimal(11) ;
               ((bool[]) buf[17])[0] = rslt.wasNull() ;
               ((decimal[]) buf[18])[0] = rslt.getDecimal(12) ;
               ((bool[]) buf[19])[0] = rslt.wasNull() ;
               ((decimal[]) buf[20])[0] = rslt.getDecimal(13) ;
               ((bool[]) buf[21])[0] = rslt.wasNull() ;
               return;
            // The sub-discount type, with its null flag, and the row id.
            case 7 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((bool[]) buf[5])[0] = rslt.wasNull() ;
               ((short[]) buf[6])[0] = rslt.getShort(6) ;
               return;
            // The sub-surcharge type, with its null flag, and the row id.
            case 8 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((short[]) buf[4])[0] = rslt.getShort(5) ;
               ((bool[]) buf[5])[0] = rslt.wasNull() ;
               ((short[]) buf[6])[0] = rslt.getShort(6) ;
               return;
            // The discount row fields checked per detail line: movement, type and billing
            // indicator.
            case 9 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((short[]) buf[5])[0] = rslt.getShort(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((short[]) buf[7])[0] = rslt.getShort(6) ;
               ((bool[]) buf[8])[0] = rslt.wasNull() ;
               ((short[]) buf[9])[0] = rslt.getShort(7) ;
               return;
            // The reference number is read as an int and the reason as up to 100 characters. Each
            // has its own null flag, which the F-2 rules test.
            case 10 :
               ((long[]) buf[0])[0] = rslt.getLong(1) ;
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
               ((long[]) buf[2])[0] = rslt.getLong(3) ;
               ((short[]) buf[3])[0] = rslt.getShort(4) ;
               ((bool[]) buf[4])[0] = rslt.wasNull() ;
               ((short[]) buf[5])[0] = rslt.getShort(5) ;
               ((bool[]) buf[6])[0] = rslt.wasNull() ;
               ((int[]) buf[7])[0] = rslt.getInt(6) ;
               ((bool[]) buf[8])[0] = rslt.wasNull() ;
               ((string[]) buf[9])[0] = rslt.getString(7, 100) ;
               ((bool[]) buf[10])[0] = rslt.wasNull() ;
               ((short[]) buf[11])[0] = rslt.getShort(8) ;
               return;
      }
   }

}

}
