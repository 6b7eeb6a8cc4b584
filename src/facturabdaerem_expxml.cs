/*
 * Builds the export remittance section (Erem_exp) of a CFE tree for one header, found by company
 * id, creation date and header id. executePrivate reads the header row together with its company
 * row, then fills the document id, emitter, receptor and totals from it. Nested reads add phones,
 * a branch address fallback, detail lines with their item codes, subtotal info and references.
 * Each value is copied only when its column is not null, so missing columns leave the matching
 * element unset. The entry points store the parameters, call initialize to bind the row buffers to
 * the data store provider, then run executePrivate, which ends in cleanup.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class. The parameters are kept in AV16, AV18 and AV17 and the result tree in AV9,
   /// so every entry point fills these before calling initialize and executePrivate. All working
   /// values live in fields, so one instance handles one call at a time.
   /// </summary>
   public class facturabdaerem_expxml : GXProcedure
   {
      /// <summary>
      /// Standalone construction: the instance gets its own context and is marked as main.
      /// </summary>
      public facturabdaerem_expxml( )
      {
         // The new context belongs only to this instance.
         context = new GxContext( );
         // Data stores must be loaded into the new context before the next two lines can look them
         // up by name.
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         // With IsMain true, cleanup closes the connections this context opened.
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Construction for a call from another program. The caller's context and its open
      /// connections are reused, and IsMain is false, so cleanup leaves those connections open for
      /// the caller.
      /// </summary>
      public facturabdaerem_expxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing; connections are closed in cleanup at the end of executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point that returns the export CFE through an out parameter. The three
      /// key values become parameters of the header query, so they must name an existing header for
      /// anything to be filled.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         // Parameters are stored in fields because executePrivate takes none.
         this.AV16EmpresaId = aP0_EmpresaId;
         this.AV18FEFechaAlta = aP1_FEFechaAlta;
         this.AV17FECabId = aP2_FECabId;
         // A fresh result tree is made for each call. executePrivate only adds to it, so nothing
         // from an earlier call on the same instance carries over.
         this.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // Must run before executePrivate, because it builds the buffers and the data store
         // provider that executePrivate reads from.
         initialize();
         // Runs the whole build and then cleanup, which closes connections only when this instance
         // owns its context.
         executePrivate();
         // Assigned only after executePrivate returns. If no header row matches, the caller
         // receives the tree exactly as created above.
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Same sequence as execute, but the tree is returned, so the procedure can be used as a
      /// value.
      /// </summary>
      public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                     DateTime aP1_FEFechaAlta ,
                                                     long aP2_FECabId )
      {
         this.AV16EmpresaId = aP0_EmpresaId;
         this.AV18FEFechaAlta = aP1_FEFechaAlta;
         this.AV17FECabId = aP2_FECabId;
         this.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
         // The returned object is also the one held in AV9.
         return AV9cfe_dgi_gub_uyCFEDefType ;
      }

      /// <summary>
      /// Asynchronous entry point. A separate instance with its own context does the work on a
      /// thread-pool thread, so this method returns before the export is built.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         facturabdaerem_expxml objfacturabdaerem_expxml;
         // The parameterless constructor is used, so the worker owns its context and its cleanup
         // closes that context's connections.
         objfacturabdaerem_expxml = new facturabdaerem_expxml();
         // Parameters go into the worker, not into this instance, since executePrivate runs on the
         // worker.
         objfacturabdaerem_expxml.AV16EmpresaId = aP0_EmpresaId;
         objfacturabdaerem_expxml.AV18FEFechaAlta = aP1_FEFechaAlta;
         objfacturabdaerem_expxml.AV17FECabId = aP2_FECabId;
         // The worker's result tree is created with this instance's context object, not with the
         // worker's own.
         objfacturabdaerem_expxml.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // Copies the submitting caller's configuration into the worker's new context before
         // anything is initialized on it.
         objfacturabdaerem_expxml.context.SetSubmitInitialConfig(context);
         // Initialization runs here, on the calling thread, so the worker's buffers and provider
         // already exist when the pool thread starts.
         objfacturabdaerem_expxml.initialize();
         // The pool thread runs executePrivateCatch with the worker as its state. Exceptions there
         // are logged and are not passed back to this caller.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objfacturabdaerem_expxml);
         // The out value comes from this instance's field, not from the queued worker, whose tree
         // is filled later on another thread.
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log under "Design" and
      /// not rethrown out of the callback, where it would be unhandled and end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((facturabdaerem_expxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Builds every section of the export remittance for the header named by the parameters, in
      /// this order: document id, emitter, receptor, totals, detail lines with item codes, subtotal
      /// info, references. Cursor numbers follow the helper class: 0 header, 1 phones, 2 branch, 3
      /// lines, 4 item codes, 5 subtotals, 6 references. Each nested cursor is opened, read to its
      /// end and closed before the next one starts.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P002R2 */
         pr_default.execute(0, new Object[] {AV16EmpresaId, AV18FEFechaAlta, AV17FECabId});
         // The loop treats status 101 as no more rows. Its body ends with an unconditional break,
         // so only the first matching header row is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Header values are copied from the one-element buffers that the provider fills for
            // each row. The null flags go into the n-prefixed fields, but the checks below read
            // the buffer flags directly; both hold the same values for this row.
            A169EmpresaRUC = P002R2_A169EmpresaRUC[0];
            A174EmpresaCorreo = P002R2_A174EmpresaCorreo[0];
            A3FECabId = P002R2_A3FECabId[0];
            A2FEFechaAlta = P002R2_A2FEFechaAlta[0];
            A1EmpresaId = P002R2_A1EmpresaId[0];
            // Nullable columns come in pairs, a value and then a flag. A true flag means the
            // column was null, and the value is then not used.
            A4FEIDDocTipoCFE = P002R2_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P002R2_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P002R2_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P002R2_n5FEIDDocSerie[0];
            A6FEIDDocNro = P002R2_A6FEIDDocNro[0];
            n6FEIDDocNro = P002R2_n6FEIDDocNro[0];
            A571FEIDDocNroInterno = P002R2_A571FEIDDocNroInterno[0];
            n571FEIDDocNroInterno = P002R2_n571FEIDDocNroInterno[0];
            A7FEIDDocFchEmis = P002R2_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P002R2_n7FEIDDocFchEmis[0];
            A8FEIDDocTipoTraslado = P002R2_A8FEIDDocTipoTraslado[0];
            n8FEIDDocTipoTraslado = P002R2_n8FEIDDocTipoTraslado[0];
            A521FEIDDOCTipoDocProp = P002R2_A521FEIDDOCTipoDocProp[0];
            n521FEIDDOCTipoDocProp = P002R2_n521FEIDDOCTipoDocProp[0];
            A522FEIDDOCCodPaisProp = P002R2_A522FEIDDOCCodPaisProp[0];
            n522FEIDDOCCodPaisProp = P002R2_n522FEIDDOCCodPaisProp[0];
            A523FEIDDOCDocProp = P002R2_A523FEIDDOCDocProp[0];
            n523FEIDDOCDocProp = P002R2_n523FEIDDOCDocProp[0];
            A524FEIDDOCDocPropExt = P002R2_A524FEIDDOCDocPropExt[0];
            n524FEIDDOCDocPropExt = P002R2_n524FEIDDOCDocPropExt[0];
            A525FEIDDOCRznSocType = P002R2_A525FEIDDOCRznSocType[0];
            n525FEIDDOCRznSocType = P002R2_n525FEIDDOCRznSocType[0];
            A311FEIDDocClauVenta = P002R2_A311FEIDDocClauVenta[0];
            n311FEIDDocClauVenta = P002R2_n311FEIDDocClauVenta[0];
            A312FEIDDocModVenta = P002R2_A312FEIDDocModVenta[0];
            n312FEIDDocModVenta = P002R2_n312FEIDDocModVenta[0];
            A313FEIDDocViaTransp = P002R2_A313FEIDDocViaTransp[0];
            n313FEIDDocViaTransp = P002R2_n313FEIDDocViaTransp[0];
            A435FEIDDocInfoAdicionalDoc = P002R2_A435FEIDDocInfoAdicionalDoc[0];
            n435FEIDDocInfoAdicionalDoc = P002R2_n435FEIDDocInfoAdicionalDoc[0];
            A517FEIDDOCSecProf = P002R2_A517FEIDDOCSecProf[0];
            n517FEIDDOCSecProf = P002R2_n517FEIDDOCSecProf[0];
            A14FEEMIRUCEmisor = P002R2_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P002R2_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = P002R2_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P002R2_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = P002R2_A16FEEMINomComercial[0];
            n16FEEMINomComercial = P002R2_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = P002R2_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = P002R2_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = P002R2_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = P002R2_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = P002R2_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = P002R2_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = P002R2_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P002R2_n21FEEMICdgDGISucur[0];
            A24FEEMIDepartamento = P002R2_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = P002R2_n24FEEMIDepartamento[0];
            A23FEEMICiudad = P002R2_A23FEEMICiudad[0];
            n23FEEMICiudad = P002R2_n23FEEMICiudad[0];
            A22FEEMIDomFiscal = P002R2_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = P002R2_n22FEEMIDomFiscal[0];
            A436FEEMIInfoAdicionalEmisor = P002R2_A436FEEMIInfoAdicionalEmisor[0];
            n436FEEMIInfoAdicionalEmisor = P002R2_n436FEEMIInfoAdicionalEmisor[0];
            A33FERECInfoAdicional = P002R2_A33FERECInfoAdicional[0];
            n33FERECInfoAdicional = P002R2_n33FERECInfoAdicional[0];
            A32FERECCP = P002R2_A32FERECCP[0];
            n32FERECCP = P002R2_n32FERECCP[0];
            A31FERECDeptoRecep = P002R2_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = P002R2_n31FERECDeptoRecep[0];
            A30FERECCiudadRecep = P002R2_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = P002R2_n30FERECCiudadRecep[0];
            A29FERECDirRecep = P002R2_A29FERECDirRecep[0];
            n29FERECDirRecep = P002R2_n29FERECDirRecep[0];
            A28FERECRznSocRecep = P002R2_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P002R2_n28FERECRznSocRecep[0];
            A27FERECDocRecep = P002R2_A27FERECDocRecep[0];
            n27FERECDocRecep = P002R2_n27FERECDocRecep[0];
            A26FERECCodPaisRecep = P002R2_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = P002R2_n26FERECCodPaisRecep[0];
            A25FERECTipoDocRecep = P002R2_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P002R2_n25FERECTipoDocRecep[0];
            A296FERECPaisRecep = P002R2_A296FERECPaisRecep[0];
            n296FERECPaisRecep = P002R2_n296FERECPaisRecep[0];
            A297FERECLugarDestEnt = P002R2_A297FERECLugarDestEnt[0];
            n297FERECLugarDestEnt = P002R2_n297FERECLugarDestEnt[0];
            A298FERECCompraId = P002R2_A298FERECCompraId[0];
            n298FERECCompraId = P002R2_n298FERECCompraId[0];
            A34FETOTTpoMoneda = P002R2_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P002R2_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = P002R2_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P002R2_n35FETOTTpoCambio[0];
            A37FETOTMntExpoyAsim = P002R2_A37FETOTMntExpoyAsim[0];
            n37FETOTMntExpoyAsim = P002R2_n37FETOTMntExpoyAsim[0];
            A48FETOTMntTotal = P002R2_A48FETOTMntTotal[0];
            n48FETOTMntTotal = P002R2_n48FETOTMntTotal[0];
            A50FETOTCantLinDet = P002R2_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = P002R2_n50FETOTCantLinDet[0];
            A55FETOTMntPagar = P002R2_A55FETOTMntPagar[0];
            n55FETOTMntPagar = P002R2_n55FETOTMntPagar[0];
            // Company RUC and email come from the joined company row. They are used only in the
            // RUC fallback further down.
            A169EmpresaRUC = P002R2_A169EmpresaRUC[0];
            A174EmpresaCorreo = P002R2_A174EmpresaCorreo[0];
            // A new document-id element for this header. Each of its fields is set only where the
            // matching column is not null.
            AV8cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
            if ( ! P002R2_n4FEIDDocTipoCFE[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
            }
            /* 
             * ESTRUCTURA PARA EXPORTACION (ERM)	
            */
            AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Iddoc = AV8cfe_dgi_gub_uyIdDoc_rem;
            if ( ! P002R2_n5FEIDDocSerie[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Serie = A5FEIDDocSerie;
            }
            if ( ! P002R2_n6FEIDDocNro[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Nro = A6FEIDDocNro;
            }
            if ( ! P002R2_n571FEIDDocNroInterno[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Nrointerno = A571FEIDDocNroInterno;
            }
            // The issue date is sent as text. ResetTime drops the time part, prcfechaastring
            // converts the date, and the result is trimmed. For example, a stored value at 14:30
            // reaches the conversion as the same day at midnight, so only the day affects the
            // string.
            if ( ! P002R2_n7FEIDDocFchEmis[0] )
            {
               GXt_char1 = "";
               GXt_dtime2 = DateTimeUtil.ResetTime( A7FEIDDocFchEmis);
               new prcfechaastring(context ).execute( GXt_dtime2, out  GXt_char1) ;
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
            }
            if ( ! P002R2_n8FEIDDocTipoTraslado[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipotraslado = A8FEIDDocTipoTraslado;
            }
            if ( ! P002R2_n521FEIDDOCTipoDocProp[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipodocprop = A521FEIDDOCTipoDocProp;
            }
            if ( ! P002R2_n522FEIDDOCCodPaisProp[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Codpaisprop = A522FEIDDOCCodPaisProp;
            }
            if ( ! P002R2_n523FEIDDOCDocProp[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Docprop = A523FEIDDOCDocProp;
            }
            if ( ! P002R2_n524FEIDDOCDocPropExt[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Docpropext = A524FEIDDOCDocPropExt;
            }
            if ( ! P002R2_n525FEIDDOCRznSocType[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Rznsoctype = A525FEIDDOCRznSocType;
            }
            if ( ! P002R2_n311FEIDDocClauVenta[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Clauventa = A311FEIDDocClauVenta;
            }
            if ( ! P002R2_n312FEIDDocModVenta[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Modventa = A312FEIDDocModVenta;
            }
            if ( ! P002R2_n313FEIDDocViaTransp[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Viatransp = A313FEIDDocViaTransp;
            }
            if ( ! P002R2_n435FEIDDocInfoAdicionalDoc[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
            }
            if ( ! P002R2_n435FEIDDocInfoAdicionalDoc[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
            }
            if ( ! P002R2_n517FEIDDOCSecProf[0] )
            {
               AV8cfe_dgi_gub_uyIdDoc_rem.gxTpr_Secprof = A517FEIDDOCSecProf;
            }
            // Emitter element, created for this header and placed under the header before its
            // fields are filled.
            AV10cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
            AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Emisor = AV10cfe_dgi_gub_uyEmisor;
            // The numeric RUC column is turned into text through numerica12string. When this
            // column is null, the fallback further down takes the RUC from the company row
            // instead.
            if ( ! P002R2_n14FEEMIRUCEmisor[0] )
            {
               GXt_char1 = "";
               new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
            }
            // Name, trade name and line of business are copied directly when present.
            if ( ! P002R2_n15FEEMIRznSoc[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
            }
            if ( ! P002R2_n16FEEMINomComercial[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
            }
            if ( ! P002R2_n17FEEMIGiroEmis[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
            }
            /* Using cursor P002R3 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Reads this header's phones with cursor 1, in the order set by its query. The cursor
            // is closed before the header loop goes on, so the next nested read starts from a
            // closed slot.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A18FEEMITelefono = P002R3_A18FEEMITelefono[0];
               // Each phone is appended to the emitter's list. With no phone rows the list stays
               // empty.
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Email, branch and DGI branch code follow. The email set here can still be replaced
            // by the RUC fallback below.
            if ( ! P002R2_n19FEEMICorreoEmisor[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
            }
            if ( ! P002R2_n20FEEMIEmiSucursal[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
            }
            if ( ! P002R2_n21FEEMICdgDGISucur[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
            }
            // The branch code is copied, whatever its null flag, and becomes the parameter of the
            // branch lookup below.
            AV21FEEMICdgDGISucur = A21FEEMICdgDGISucur;
            // Fallback for a null emitter RUC. The header key still matches the current row, so
            // the inner loop is entered. The company test inside also passes, because cursor 0
            // filters on the same company id. The emitter then gets the company's RUC, converted
            // as above, and the company's email, which replaces any emitter email set just before.
            if ( P002R2_n14FEEMIRUCEmisor[0] )
            {
               // Re-tests that cursor 0 still sits on the same header. No readNext is issued
               // inside, so the cursor position is unchanged.
               while ( (pr_default.getStatus(0) != 101) && ( P002R2_A1EmpresaId[0] == A1EmpresaId ) && ( P002R2_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P002R2_A3FECabId[0] == A3FECabId ) )
               {
                  A169EmpresaRUC = P002R2_A169EmpresaRUC[0];
                  A174EmpresaCorreo = P002R2_A174EmpresaCorreo[0];
                  A169EmpresaRUC = P002R2_A169EmpresaRUC[0];
                  A174EmpresaCorreo = P002R2_A174EmpresaCorreo[0];
                  if ( A1EmpresaId == AV16EmpresaId )
                  {
                     GXt_char1 = "";
                     new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
                     AV10cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
                     AV10cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
                  }
                  // Leaves after a single pass.
                  if (true) break;
               }
            }
            // Address fallback, taken only when all three emitter address columns are null. The
            // branch with the same company and DGI branch code supplies the address, city and
            // department. With no matching branch, the empty strings that initialize put in AV24,
            // AV23 and AV22 are written.
            if ( ( P002R2_n22FEEMIDomFiscal[0] ) && ( P002R2_n23FEEMICiudad[0] ) && ( P002R2_n24FEEMIDepartamento[0] ) )
            {
               /* Using cursor P002R4 */
               pr_default.execute(2, new Object[] {AV16EmpresaId, AV21FEEMICdgDGISucur});
               // Every matching branch row overwrites the three working values.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A320SucursalCodDgiSuc = P002R4_A320SucursalCodDgiSuc[0];
                  // A1EmpresaId is overwritten by the branch row's company id. The query filters
                  // on the requested company, so the later cursors still receive the header's
                  // company.
                  A1EmpresaId = P002R4_A1EmpresaId[0];
                  A318SucursalDireccion = P002R4_A318SucursalDireccion[0];
                  A439SucursalCiudad = P002R4_A439SucursalCiudad[0];
                  A438SucursalDepartamento = P002R4_A438SucursalDepartamento[0];
                  A51SucursalId = P002R4_A51SucursalId[0];
                  // For example, with two matching branches the address, city and department of
                  // the second row read are the ones kept.
                  AV24FEEmiDomFiscal = A318SucursalDireccion;
                  AV23FEEmiCiudad = A439SucursalCiudad;
                  AV22FEEmiDepartamento = A438SucursalDepartamento;
                  pr_default.readNext(2);
               }
               // The branch cursor is closed before the emitter is updated.
               pr_default.close(2);
               // These three are written even when the lookup found no row.
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV24FEEmiDomFiscal;
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV23FEEmiCiudad;
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV22FEEmiDepartamento;
            }
            else
            {
               // Otherwise each address part that is present is copied on its own. A part whose
               // column is null stays unset and is not taken from the branch.
               if ( ! P002R2_n22FEEMIDomFiscal[0] )
               {
                  AV10cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
               }
               if ( ! P002R2_n23FEEMICiudad[0] )
               {
                  AV10cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
               }
               if ( ! P002R2_n24FEEMIDepartamento[0] )
               {
                  AV10cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
               }
            }
            // Additional emitter info is copied whichever address path was taken.
            if ( ! P002R2_n436FEEMIInfoAdicionalEmisor[0] )
            {
               AV10cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
            }
            // The receptor element is created and attached only when at least one of these nine
            // receptor columns has a value. With all nine null, the header gets no receptor.
            if ( ! P002R2_n25FERECTipoDocRecep[0] || ! P002R2_n26FERECCodPaisRecep[0] || ! P002R2_n27FERECDocRecep[0] || ! P002R2_n28FERECRznSocRecep[0] || ! P002R2_n29FERECDirRecep[0] || ! P002R2_n30FERECCiudadRecep[0] || ! P002R2_n31FERECDeptoRecep[0] || ! P002R2_n32FERECCP[0] || ! P002R2_n33FERECInfoAdicional[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
               AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Receptor = AV13cfe_dgi_gub_uyReceptor_Rem;
            }
            // Each receptor field is then set under its own null check, into the element held in
            // AV13.
            if ( ! P002R2_n25FERECTipoDocRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
            }
            if ( ! P002R2_n26FERECCodPaisRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
            }
            if ( ! P002R2_n27FERECDocRecep[0] )
            {
               // The document number goes to one of two fields, chosen by document type. Types 4,
               // 5, 6 and 7 fill Docrecepext; any other type fills Docrecep. For example, type 4
               // with document AB123 sets Docrecepext to AB123 and leaves Docrecep unset.
               if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) || ( A25FERECTipoDocRecep == 7 ) )
               {
                  AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecepext = A27FERECDocRecep;
               }
               else
               {
                  AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecep = A27FERECDocRecep;
               }
            }
            if ( ! P002R2_n28FERECRznSocRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
            }
            if ( ! P002R2_n29FERECDirRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Dirrecep = A29FERECDirRecep;
            }
            if ( ! P002R2_n30FERECCiudadRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
            }
            if ( ! P002R2_n31FERECDeptoRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Deptorecep = A31FERECDeptoRecep;
            }
            // Country, delivery place and purchase id are set under their own checks. They do not
            // decide whether the receptor was attached.
            if ( ! P002R2_n296FERECPaisRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Paisrecep = A296FERECPaisRecep;
            }
            if ( ! P002R2_n32FERECCP[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Cp = A32FERECCP;
            }
            if ( ! P002R2_n33FERECInfoAdicional[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Infoadicional = A33FERECInfoAdicional;
            }
            if ( ! P002R2_n297FERECLugarDestEnt[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Lugardestent = A297FERECLugarDestEnt;
            }
            if ( ! P002R2_n298FERECCompraId[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Compraid = A298FERECCompraId;
            }
            // The totals element is created and attached only when the currency column has a
            // value. The total fields that follow are each set under their own null check.
            if ( ! P002R2_n34FETOTTpoMoneda[0] )
            {
               AV20cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
               AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Encabezado.gxTpr_Totales = AV20cfe_dgi_gub_uyTotales;
               AV20cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
            }
            // The exchange rate and the amounts are assigned as decimals, exactly as read.
            if ( ! P002R2_n35FETOTTpoCambio[0] )
            {
               AV20cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
            }
            if ( ! P002R2_n37FETOTMntExpoyAsim[0] )
            {
               AV20cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
            }
            if ( ! P002R2_n48FETOTMntTotal[0] )
            {
               AV20cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
            }
            // The line count comes from the header column. It is not counted from the detail rows
            // read below.
            if ( ! P002R2_n50FETOTCantLinDet[0] )
            {
               AV20cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = A50FETOTCantLinDet;
            }
            if ( ! P002R2_n55FETOTMntPagar[0] )
            {
               AV20cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
            }
            /* Using cursor P002R5 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Detail lines from cursor 3, in line-number order. For each line a new item element
            // is built, its codes are read with cursor 4, and the finished item is appended to the
            // detail list.
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Detail values are copied with their null flags. The line number is also the
               // fourth parameter of the item-code query.
               A56DETNroLinDet = P002R5_A56DETNroLinDet[0];
               A59DETIndFact = P002R5_A59DETIndFact[0];
               n59DETIndFact = P002R5_n59DETIndFact[0];
               A61DETNomItem = P002R5_A61DETNomItem[0];
               n61DETNomItem = P002R5_n61DETNomItem[0];
               A608DETNCM = P002R5_A608DETNCM[0];
               n608DETNCM = P002R5_n608DETNCM[0];
               A62DETDscItem = P002R5_A62DETDscItem[0];
               n62DETDscItem = P002R5_n62DETDscItem[0];
               A63DETCantidad = P002R5_A63DETCantidad[0];
               n63DETCantidad = P002R5_n63DETCantidad[0];
               A64DETUniMed = P002R5_A64DETUniMed[0];
               n64DETUniMed = P002R5_n64DETUniMed[0];
               A65DETPrecioUnitario = P002R5_A65DETPrecioUnitario[0];
               n65DETPrecioUnitario = P002R5_n65DETPrecioUnitario[0];
               A78DETMontoItem = P002R5_A78DETMontoItem[0];
               n78DETMontoItem = P002R5_n78DETMontoItem[0];
               // A new item for each row, so every element appended to the list is a separate
               // object.
               AV11cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
               // This flag buffer is not bound to cursor 3. It keeps the false value set in
               // initialize, so the line number is assigned for every row.
               if ( ! P002R5_n56DETNroLinDet[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Nrolindet = A56DETNroLinDet;
               }
               /* Using cursor P002R6 */
               pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 4 is opened and closed inside each detail line, keyed by the same header
               // and line number, so its codes belong only to the current line. A line with no
               // code rows gets an empty code list.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A58DETCod = P002R6_A58DETCod[0];
                  n58DETCod = P002R6_n58DETCod[0];
                  A57DETTpoCod = P002R6_A57DETTpoCod[0];
                  n57DETTpoCod = P002R6_n57DETTpoCod[0];
                  A165DETCodItemId = P002R6_A165DETCodItemId[0];
                  // Each code row becomes its own code element, with code and code type copied
                  // when present.
                  AV12cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
                  if ( ! P002R6_n58DETCod[0] )
                  {
                     AV12cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Cod = A58DETCod;
                  }
                  if ( ! P002R6_n57DETTpoCod[0] )
                  {
                     AV12cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Tpocod = A57DETTpoCod;
                  }
                  // Codes are appended in the order the query returns them, by item id.
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Coditems.Add(AV12cfe_dgi_gub_uyItem_RemCodItem, 0);
                  pr_default.readNext(4);
               }
               // Closed for each line, so the next line's execute starts a fresh read.
               pr_default.close(4);
               if ( ! P002R5_n59DETIndFact[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Indfact = A59DETIndFact;
               }
               if ( ! P002R5_n61DETNomItem[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Nomitem = A61DETNomItem;
               }
               if ( ! P002R5_n608DETNCM[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Ncm = A608DETNCM;
               }
               if ( ! P002R5_n62DETDscItem[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Dscitem = A62DETDscItem;
               }
               if ( ! P002R5_n63DETCantidad[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Cantidad = A63DETCantidad;
               }
               if ( ! P002R5_n64DETUniMed[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Unimed = A64DETUniMed;
               }
               if ( ! P002R5_n65DETPrecioUnitario[0] )
               {
                  // The unit price is stored as text. StringUtil.Str formats it with length 18 and
                  // 6 decimal places, so 12.5 comes out as 12.500000 inside an 18-character field.
                  // Quantity and item amount are assigned as decimals instead.
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Preciounitario = StringUtil.Str( A65DETPrecioUnitario, 18, 6);
               }
               if ( ! P002R5_n78DETMontoItem[0] )
               {
                  AV11cfe_dgi_gub_uyItem_Rem.gxTpr_Montoitem = A78DETMontoItem;
               }
               // The item is appended only after its codes and fields are filled, and before
               // readNext moves cursor 3 to the next line.
               AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Detalle.gxTpr_Items.Add(AV11cfe_dgi_gub_uyItem_Rem, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P002R7 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Subtotal info rows from cursor 5, ordered by their number. Each row becomes one
            // element of the Sti_item list.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A79SUBNroSTI = P002R7_A79SUBNroSTI[0];
               A80SUBGlosaSTI = P002R7_A80SUBGlosaSTI[0];
               n80SUBGlosaSTI = P002R7_n80SUBGlosaSTI[0];
               A81SUBOrdenSTI = P002R7_A81SUBOrdenSTI[0];
               n81SUBOrdenSTI = P002R7_n81SUBOrdenSTI[0];
               A82SUBValSubtotSTI = P002R7_A82SUBValSubtotSTI[0];
               n82SUBValSubtotSTI = P002R7_n82SUBValSubtotSTI[0];
               // A new element for each subtotal row.
               AV15cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
               // This flag buffer is not bound to cursor 5, so it stays false and the number is
               // assigned for every row.
               if ( ! P002R7_n79SUBNroSTI[0] )
               {
                  AV15cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
               }
               if ( ! P002R7_n80SUBGlosaSTI[0] )
               {
                  AV15cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
               }
               if ( ! P002R7_n81SUBOrdenSTI[0] )
               {
                  AV15cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
               }
               if ( ! P002R7_n82SUBValSubtotSTI[0] )
               {
                  AV15cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
               }
               // Appended in SUBNroSTI order, after all of the element's fields are set.
               AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV15cfe_dgi_gub_uySubTotInfoItem, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Using cursor P002R8 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Reference rows from cursor 6, ordered by reference line number. Each one is appended
            // to the reference list.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A95REFNroLinRef = P002R8_A95REFNroLinRef[0];
               A96REFIndGlobal = P002R8_A96REFIndGlobal[0];
               n96REFIndGlobal = P002R8_n96REFIndGlobal[0];
               A97REFTpoDocRef = P002R8_A97REFTpoDocRef[0];
               n97REFTpoDocRef = P002R8_n97REFTpoDocRef[0];
               A98REFSerie = P002R8_A98REFSerie[0];
               n98REFSerie = P002R8_n98REFSerie[0];
               A99REFNroCFERef = P002R8_A99REFNroCFERef[0];
               n99REFNroCFERef = P002R8_n99REFNroCFERef[0];
               A100REFRazonRef = P002R8_A100REFRazonRef[0];
               n100REFRazonRef = P002R8_n100REFRazonRef[0];
               A101REFFechaCFEref = P002R8_A101REFFechaCFEref[0];
               n101REFFechaCFEref = P002R8_n101REFFechaCFEref[0];
               AV14cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
               // This flag buffer is not bound to cursor 6, so it stays false and the reference
               // line number is assigned for every row.
               if ( ! P002R8_n95REFNroLinRef[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
               }
               if ( ! P002R8_n96REFIndGlobal[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
               }
               if ( ! P002R8_n97REFTpoDocRef[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
               }
               if ( ! P002R8_n98REFSerie[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
               }
               if ( ! P002R8_n99REFNroCFERef[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
               }
               if ( ! P002R8_n100REFRazonRef[0] )
               {
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
               }
               // The referenced CFE date goes through the same steps as the issue date: time
               // reset, conversion by prcfechaastring, then trim.
               if ( ! P002R8_n101REFFechaCFEref[0] )
               {
                  GXt_char1 = "";
                  GXt_dtime2 = DateTimeUtil.ResetTime( A101REFFechaCFEref);
                  new prcfechaastring(context ).execute( GXt_dtime2, out  GXt_char1) ;
                  AV14cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
               }
               // Each reference is appended only after all its fields are set.
               AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Erem_exp.gxTpr_Referencia.gxTpr_Referencia.Add(AV14cfe_dgi_gub_uyReferenciaItem, 0);
               pr_default.readNext(6);
            }
            // The last nested cursor is closed before the loop exits.
            pr_default.close(6);
            // Unconditional exit after the first header. The status test at the top of the loop
            // decides only whether any header matched at all.
            if (true) break;
         }
         // Cursor 0 is closed in both cases, whether a header was processed or none matched, and
         // cleanup follows.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance created its own context,
      /// and finally calls exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Reached at the end of every executePrivate run that completes, on all three entry
         // paths.
         exitApplication();
      }

      /// <summary>
      /// Empty, since every cursor is already closed where executePrivate uses it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the one-element buffers and working objects, then creates the data store provider
      /// over the helper class. Each inner array lists one cursor's buffers in exactly the order
      /// getResults writes into buf. Inserting or moving an entry here shifts every later column
      /// into the wrong buffer.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds a single value; the provider overwrites element 0 for every row read.
         P002R2_A169EmpresaRUC = new long[1] ;
         P002R2_A174EmpresaCorreo = new string[] {""} ;
         P002R2_A3FECabId = new long[1] ;
         // Date buffers start at DateTime.MinValue.
         P002R2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R2_A1EmpresaId = new long[1] ;
         P002R2_A4FEIDDocTipoCFE = new short[1] ;
         // Null flags start as false, meaning present, until a read sets them.
         P002R2_n4FEIDDocTipoCFE = new bool[] {false} ;
         P002R2_A5FEIDDocSerie = new string[] {""} ;
         P002R2_n5FEIDDocSerie = new bool[] {false} ;
         P002R2_A6FEIDDocNro = new int[1] ;
         P002R2_n6FEIDDocNro = new bool[] {false} ;
         P002R2_A571FEIDDocNroInterno = new string[] {""} ;
         P002R2_n571FEIDDocNroInterno = new bool[] {false} ;
         P002R2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P002R2_n7FEIDDocFchEmis = new bool[] {false} ;
         P002R2_A8FEIDDocTipoTraslado = new short[1] ;
         P002R2_n8FEIDDocTipoTraslado = new bool[] {false} ;
         P002R2_A521FEIDDOCTipoDocProp = new short[1] ;
         P002R2_n521FEIDDOCTipoDocProp = new bool[] {false} ;
         P002R2_A522FEIDDOCCodPaisProp = new string[] {""} ;
         P002R2_n522FEIDDOCCodPaisProp = new bool[] {false} ;
         P002R2_A523FEIDDOCDocProp = new string[] {""} ;
         P002R2_n523FEIDDOCDocProp = new bool[] {false} ;
         P002R2_A524FEIDDOCDocPropExt = new string[] {""} ;
         P002R2_n524FEIDDOCDocPropExt = new bool[] {false} ;
         P002R2_A525FEIDDOCRznSocType = new string[] {""} ;
         P002R2_n525FEIDDOCRznSocType = new bool[] {false} ;
         P002R2_A311FEIDDocClauVenta = new string[] {""} ;
         P002R2_n311FEIDDocClauVenta = new bool[] {false} ;
         P002R2_A312FEIDDocModVenta = new short[1] ;
         P002R2_n312FEIDDocModVenta = new bool[] {false} ;
         P002R2_A313FEIDDocViaTransp = new short[1] ;
         P002R2_n313FEIDDocViaTransp = new bool[] {false} ;
         P002R2_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         P002R2_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         P002R2_A517FEIDDOCSecProf = new short[1] ;
         P002R2_n517FEIDDOCSecProf = new bool[] {false} ;
         P002R2_A14FEEMIRUCEmisor = new long[1] ;
         P002R2_n14FEEMIRUCEmisor = new bool[] {false} ;
         P002R2_A15FEEMIRznSoc = new string[] {""} ;
         P002R2_n15FEEMIRznSoc = new bool[] {false} ;
         P002R2_A16FEEMINomComercial = new string[] {""} ;
         P002R2_n16FEEMINomComercial = new bool[] {false} ;
         P002R2_A17FEEMIGiroEmis = new string[] {""} ;
         P002R2_n17FEEMIGiroEmis = new bool[] {false} ;
         P002R2_A19FEEMICorreoEmisor = new string[] {""} ;
         P002R2_n19FEEMICorreoEmisor = new bool[] {false} ;
         P002R2_A20FEEMIEmiSucursal = new string[] {""} ;
         P002R2_n20FEEMIEmiSucursal = new bool[] {false} ;
         P002R2_A21FEEMICdgDGISucur = new short[1] ;
         P002R2_n21FEEMICdgDGISucur = new bool[] {false} ;
         P002R2_A24FEEMIDepartamento = new string[] {""} ;
         P002R2_n24FEEMIDepartamento = new bool[] {false} ;
         P002R2_A23FEEMICiudad = new string[] {""} ;
         P002R2_n23FEEMICiudad = new bool[] {false} ;
         P002R2_A22FEEMIDomFiscal = new string[] {""} ;
         P002R2_n22FEEMIDomFiscal = new bool[] {false} ;
         P002R2_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         P002R2_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         P002R2_A33FERECInfoAdicional = new string[] {""} ;
         P002R2_n33FERECInfoAdicional = new bool[] {false} ;
         P002R2_A32FERECCP = new int[1] ;
         P002R2_n32FERECCP = new bool[] {false} ;
         P002R2_A31FERECDeptoRecep = new string[] {""} ;
         P002R2_n31FERECDeptoRecep = new bool[] {false} ;
         P002R2_A30FERECCiudadRecep = new string[] {""} ;
         P002R2_n30FERECCiudadRecep = new bool[] {false} ;
         P002R2_A29FERECDirRecep = new string[] {""} ;
         P002R2_n29FERECDirRecep = new bool[] {false} ;
         P002R2_A28FERECRznSocRecep = new string[] {""} ;
         P002R2_n28FERECRznSocRecep = new bool[] {false} ;
         P002R2_A27FERECDocRecep = new string[] {""} ;
         P002R2_n27FERECDocRecep = new bool[] {false} ;
         P002R2_A26FERECCodPaisRecep = new string[] {""} ;
         P002R2_n26FERECCodPaisRecep = new bool[] {false} ;
         P002R2_A25FERECTipoDocRecep = new short[1] ;
         P002R2_n25FERECTipoDocRecep = new bool[] {false} ;
         P002R2_A296FERECPaisRecep = new string[] {""} ;
         P002R2_n296FERECPaisRecep = new bool[] {false} ;
         P002R2_A297FERECLugarDestEnt = new string[] {""} ;
         P002R2_n297FERECLugarDestEnt = new bool[] {false} ;
         P002R2_A298FERECCompraId = new string[] {""} ;
         P002R2_n298FERECCompraId = new bool[] {false} ;
         P002R2_A34FETOTTpoMoneda = new string[] {""} ;
         P002R2_n34FETOTTpoMoneda = new bool[] {false} ;
         P002R2_A35FETOTTpoCambio = new decimal[1] ;
         P002R2_n35FETOTTpoCambio = new bool[] {false} ;
         P002R2_A37FETOTMntExpoyAsim = new decimal[1] ;
         P002R2_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P002R2_A48FETOTMntTotal = new decimal[1] ;
         P002R2_n48FETOTMntTotal = new bool[] {false} ;
         P002R2_A50FETOTCantLinDet = new short[1] ;
         P002R2_n50FETOTCantLinDet = new bool[] {false} ;
         P002R2_A55FETOTMntPagar = new decimal[1] ;
         P002R2_n55FETOTMntPagar = new bool[] {false} ;
         // Defaults for the current-row fields, so no string field is null before the first row is
         // copied.
         A174EmpresaCorreo = "";
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A571FEIDDocNroInterno = "";
         A7FEIDDocFchEmis = (DateTime)(DateTime.MinValue);
         A522FEIDDOCCodPaisProp = "";
         A523FEIDDOCDocProp = "";
         A524FEIDDOCDocPropExt = "";
         A525FEIDDOCRznSocType = "";
         A311FEIDDocClauVenta = "";
         A435FEIDDocInfoAdicionalDoc = "";
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A24FEEMIDepartamento = "";
         A23FEEMICiudad = "";
         A22FEEMIDomFiscal = "";
         A436FEEMIInfoAdicionalEmisor = "";
         A33FERECInfoAdicional = "";
         A31FERECDeptoRecep = "";
         A30FERECCiudadRecep = "";
         A29FERECDirRecep = "";
         A28FERECRznSocRecep = "";
         A27FERECDocRecep = "";
         A26FERECCodPaisRecep = "";
         A296FERECPaisRecep = "";
         A297FERECLugarDestEnt = "";
         A298FERECCompraId = "";
         A34FETOTTpoMoneda = "";
         // Starting values for the element fields. executePrivate creates new elements as it
         // builds each section.
         AV8cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
         AV10cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         // The buffers for cursors 1 to 6 follow the same pattern as the header buffers.
         P002R3_A1EmpresaId = new long[1] ;
         P002R3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R3_A3FECabId = new long[1] ;
         P002R3_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         P002R4_A320SucursalCodDgiSuc = new short[1] ;
         P002R4_A1EmpresaId = new long[1] ;
         P002R4_A318SucursalDireccion = new string[] {""} ;
         P002R4_A439SucursalCiudad = new string[] {""} ;
         P002R4_A438SucursalDepartamento = new string[] {""} ;
         P002R4_A51SucursalId = new short[1] ;
         A318SucursalDireccion = "";
         A439SucursalCiudad = "";
         A438SucursalDepartamento = "";
         AV24FEEmiDomFiscal = "";
         AV23FEEmiCiudad = "";
         AV22FEEmiDepartamento = "";
         AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
         AV20cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
         P002R5_A1EmpresaId = new long[1] ;
         P002R5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R5_A3FECabId = new long[1] ;
         P002R5_A56DETNroLinDet = new short[1] ;
         P002R5_A59DETIndFact = new short[1] ;
         P002R5_n59DETIndFact = new bool[] {false} ;
         P002R5_A61DETNomItem = new string[] {""} ;
         P002R5_n61DETNomItem = new bool[] {false} ;
         P002R5_A608DETNCM = new string[] {""} ;
         P002R5_n608DETNCM = new bool[] {false} ;
         P002R5_A62DETDscItem = new string[] {""} ;
         P002R5_n62DETDscItem = new bool[] {false} ;
         P002R5_A63DETCantidad = new decimal[1] ;
         P002R5_n63DETCantidad = new bool[] {false} ;
         P002R5_A64DETUniMed = new string[] {""} ;
         P002R5_n64DETUniMed = new bool[] {false} ;
         P002R5_A65DETPrecioUnitario = new decimal[1] ;
         P002R5_n65DETPrecioUnitario = new bool[] {false} ;
         P002R5_A78DETMontoItem = new decimal[1] ;
         P002R5_n78DETMontoItem = new bool[] {false} ;
         A61DETNomItem = "";
         A608DETNCM = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         AV11cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
         // Declared like the other null flags but not handed to the provider below, so no read
         // ever writes it.
         P002R5_n56DETNroLinDet = new bool[] {false} ;
         P002R6_A1EmpresaId = new long[1] ;
         P002R6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R6_A3FECabId = new long[1] ;
         P002R6_A56DETNroLinDet = new short[1] ;
         P002R6_A58DETCod = new string[] {""} ;
         P002R6_n58DETCod = new bool[] {false} ;
         P002R6_A57DETTpoCod = new string[] {""} ;
         P002R6_n57DETTpoCod = new bool[] {false} ;
         P002R6_A165DETCodItemId = new short[1] ;
         A58DETCod = "";
         A57DETTpoCod = "";
         AV12cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
         P002R7_A1EmpresaId = new long[1] ;
         P002R7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R7_A3FECabId = new long[1] ;
         P002R7_A79SUBNroSTI = new short[1] ;
         P002R7_A80SUBGlosaSTI = new string[] {""} ;
         P002R7_n80SUBGlosaSTI = new bool[] {false} ;
         P002R7_A81SUBOrdenSTI = new short[1] ;
         P002R7_n81SUBOrdenSTI = new bool[] {false} ;
         P002R7_A82SUBValSubtotSTI = new decimal[1] ;
         P002R7_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         AV15cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
         // Same as the detail line flag: not registered with the provider, so it stays false.
         P002R7_n79SUBNroSTI = new bool[] {false} ;
         P002R8_A1EmpresaId = new long[1] ;
         P002R8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P002R8_A3FECabId = new long[1] ;
         P002R8_A95REFNroLinRef = new short[1] ;
         P002R8_A96REFIndGlobal = new short[1] ;
         P002R8_n96REFIndGlobal = new bool[] {false} ;
         P002R8_A97REFTpoDocRef = new short[1] ;
         P002R8_n97REFTpoDocRef = new bool[] {false} ;
         P002R8_A98REFSerie = new string[] {""} ;
         P002R8_n98REFSerie = new bool[] {false} ;
         P002R8_A99REFNroCFERef = new int[1] ;
         P002R8_n99REFNroCFERef = new bool[] {false} ;
         P002R8_A100REFRazonRef = new string[] {""} ;
         P002R8_n100REFRazonRef = new bool[] {false} ;
         P002R8_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P002R8_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         AV14cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
         // Also not registered with the provider, so it stays false.
         P002R8_n95REFNroLinRef = new bool[] {false} ;
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // The provider runs the cursors defined in facturabdaerem_expxml__default. The position
         // of each inner array matches the cursor number passed to execute, readNext and close.
         pr_default = new DataStoreProvider(context, new facturabdaerem_expxml__default(),
            new Object[][] {
                new Object[] {
               P002R2_A169EmpresaRUC, P002R2_A174EmpresaCorreo, P002R2_A3FECabId, P002R2_A2FEFechaAlta, P002R2_A1EmpresaId, P002R2_A4FEIDDocTipoCFE, P002R2_n4FEIDDocTipoCFE, P002R2_A5FEIDDocSerie, P002R2_n5FEIDDocSerie, P002R2_A6FEIDDocNro,
               P002R2_n6FEIDDocNro, P002R2_A571FEIDDocNroInterno, P002R2_n571FEIDDocNroInterno, P002R2_A7FEIDDocFchEmis, P002R2_n7FEIDDocFchEmis, P002R2_A8FEIDDocTipoTraslado, P002R2_n8FEIDDocTipoTraslado, P002R2_A521FEIDDOCTipoDocProp, P002R2_n521FEIDDOCTipoDocProp, P002R2_A522FEIDDOCCodPaisProp,
               P002R2_n522FEIDDOCCodPaisProp, P002R2_A523FEIDDOCDocProp, P002R2_n523FEIDDOCDocProp, P002R2_A524FEIDDOCDocPropExt, P002R2_n524FEIDDOCDocPropExt, P002R2_A525FEIDDOCRznSocType, P002R2_n525FEIDDOCRznSocType, P002R2_A311FEIDDocClauVenta, P002R2_n311FEIDDocClauVenta, P002R2_A312FEIDDocModVenta,
               P002R2_n312FEIDDocModVenta, P002R2_A313FEIDDocViaTransp, P002R2_n313FEIDDocViaTransp, P002R2_A435FEIDDocInfoAdicionalDoc, P002R2_n435FEIDDocInfoAdicionalDoc, P002R2_A517FEIDDOCSecProf, P002R2_n517FEIDDOCSecProf, P002R2_A14FEEMIRUCEmisor, P002R2_n14FEEMIRUCEmisor, P002R2_A15FEEMIRznSoc,
               P002R2_n15FEEMIRznSoc, P002R2_A16FEEMINomComercial, P002R2_n16FEEMINomComercial, P002R2_A17FEEMIGiroEmis, P002R2_n17FEEMIGiroEmis, P002R2_A19FEEMICorreoEmisor, P002R2_n19FEEMICorreoEmisor, P002R2_A20FEEMIEmiSucursal, P002R2_n20FEEMIEmiSucursal, P002R2_A21FEEMICdgDGISucur,
               P002R2_n21FEEMICdgDGISucur, P002R2_A24FEEMIDepartamento, P002R2_n24FEEMIDepartamento, P002R2_A23FEEMICiudad, P002R2_n23FEEMICiudad, P002R2_A22FEEMIDomFiscal, P002R2_n22FEEMIDomFiscal, P002R2_A436FEEMIInfoAdicionalEmisor, P002R2_n436FEEMIInfoAdicionalEmisor, P002R2_A33FERECInfoAdicional,
               P002R2_n33FERECInfoAdicional, P002R2_A32FERECCP, P002R2_n32FERECCP, P002R2_A31FERECDeptoRecep, P002R2_n31FERECDeptoRecep, P002R2_A30FERECCiudadRecep, P002R2_n30FERECCiudadRecep, P002R2_A29FERECDirRecep, P002R2_n29FERECDirRecep, P002R2_A28FERECRznSocRecep,
               P002R2_n28FERECRznSocRecep, P002R2_A27FERECDocRecep, P002R2_n27FERECDocRecep, P002R2_A26FERECCodPaisRecep, P002R2_n26FERECCodPaisRecep, P002R2_A25FERECTipoDocRecep, P002R2_n25FERECTipoDocRecep, P002R2_A296FERECPaisRecep, P002R2_n296FERECPaisRecep, P002R2_A297FERECLugarDestEnt,
               P002R2_n297FERECLugarDestEnt, P002R2_A298FERECCompraId, P002R2_n298FERECCompraId, P002R2_A34FETOTTpoMoneda, P002R2_n34FETOTTpoMoneda, P002R2_A35FETOTTpoCambio, P002R2_n35FETOTTpoCambio, P002R2_A37FETOTMntExpoyAsim, P002R2_n37FETOTMntExpoyAsim, P002R2_A48FETOTMntTotal,
               P002R2_n48FETOTMntTotal, P002R2_A50FETOTCantLinDet, P002R2_n50FETOTCantLinDet, P002R2_A55FETOTMntPagar, P002R2_n55FETOTMntPagar
               }
               , new Object[] {
               P002R3_A1EmpresaId, P002R3_A2FEFechaAlta, P002R3_A3FECabId, P002R3_A18FEEMITelefono
               }
               , new Object[] {
               P002R4_A320SucursalCodDgiSuc, P002R4_A1EmpresaId, P002R4_A318SucursalDireccion, P002R4_A439SucursalCiudad, P002R4_A438SucursalDepartamento, P002R4_A51SucursalId
               }
               , new Object[] {
               P002R5_A1EmpresaId, P002R5_A2FEFechaAlta, P002R5_A3FECabId, P002R5_A56DETNroLinDet, P002R5_A59DETIndFact, P002R5_n59DETIndFact, P002R5_A61DETNomItem, P002R5_n61DETNomItem, P002R5_A608DETNCM, P002R5_n608DETNCM,
               P002R5_A62DETDscItem, P002R5_n62DETDscItem, P002R5_A63DETCantidad, P002R5_n63DETCantidad, P002R5_A64DETUniMed, P002R5_n64DETUniMed, P002R5_A65DETPrecioUnitario, P002R5_n65DETPrecioUnitario, P002R5_A78DETMontoItem, P002R5_n78DETMontoItem
               }
               , new Object[] {
               P002R6_A1EmpresaId, P002R6_A2FEFechaAlta, P002R6_A3FECabId, P002R6_A56DETNroLinDet, P002R6_A58DETCod, P002R6_n58DETCod, P002R6_A57DETTpoCod, P002R6_n57DETTpoCod, P002R6_A165DETCodItemId
               }
               , new Object[] {
               P002R7_A1EmpresaId, P002R7_A2FEFechaAlta, P002R7_A3FECabId, P002R7_A79SUBNroSTI, P002R7_A80SUBGlosaSTI, P002R7_n80SUBGlosaSTI, P002R7_A81SUBOrdenSTI, P002R7_n81SUBOrdenSTI, P002R7_A82SUBValSubtotSTI, P002R7_n82SUBValSubtotSTI
               }
               , new Object[] {
               P002R8_A1EmpresaId, P002R8_A2FEFechaAlta, P002R8_A3FECabId, P002R8_A95REFNroLinRef, P002R8_A96REFIndGlobal, P002R8_n96REFIndGlobal, P002R8_A97REFTpoDocRef, P002R8_n97REFTpoDocRef, P002R8_A98REFSerie, P002R8_n98REFSerie,
               P002R8_A99REFNroCFERef, P002R8_n99REFNroCFERef, P002R8_A100REFRazonRef, P002R8_n100REFRazonRef, P002R8_A101REFFechaCFEref, P002R8_n101REFFechaCFEref
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Values of the current row, named after their columns. They are overwritten each time a
      /// cursor row is copied.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A521FEIDDOCTipoDocProp ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A517FEIDDOCSecProf ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      /// <summary>
      /// Copied from the header's branch code and passed as the parameter of the branch lookup.
      /// </summary>
      private short AV21FEEMICdgDGISucur ;
      private short A320SucursalCodDgiSuc ;
      private short A51SucursalId ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A165DETCodItemId ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// Call parameters, company id and header id, used by the header query and the branch lookup.
      /// </summary>
      private long AV16EmpresaId ;
      private long AV17FECabId ;
      private long A169EmpresaRUC ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private decimal A35FETOTTpoCambio ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A48FETOTMntTotal ;
      private decimal A55FETOTMntPagar ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A78DETMontoItem ;
      private decimal A82SUBValSubtotSTI ;
      private string scmdbuf ;
      /// <summary>
      /// Scratch values passed to the conversion procedures; each conversion reuses them.
      /// </summary>
      private string GXt_char1 ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Creation date parameter, compared for equality with the header column in the header query.
      /// </summary>
      private DateTime AV18FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// Null flags of the current row, set together with the values they belong to.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n571FEIDDocNroInterno ;
      private bool n7FEIDDocFchEmis ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n521FEIDDOCTipoDocProp ;
      private bool n522FEIDDOCCodPaisProp ;
      private bool n523FEIDDOCDocProp ;
      private bool n524FEIDDOCDocPropExt ;
      private bool n525FEIDDOCRznSocType ;
      private bool n311FEIDDocClauVenta ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n435FEIDDocInfoAdicionalDoc ;
      private bool n517FEIDDOCSecProf ;
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n24FEEMIDepartamento ;
      private bool n23FEEMICiudad ;
      private bool n22FEEMIDomFiscal ;
      private bool n436FEEMIInfoAdicionalEmisor ;
      private bool n33FERECInfoAdicional ;
      private bool n32FERECCP ;
      private bool n31FERECDeptoRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n29FERECDirRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n27FERECDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n25FERECTipoDocRecep ;
      private bool n296FERECPaisRecep ;
      private bool n297FERECLugarDestEnt ;
      private bool n298FERECCompraId ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n48FETOTMntTotal ;
      private bool n50FETOTCantLinDet ;
      private bool n55FETOTMntPagar ;
      private bool n59DETIndFact ;
      private bool n61DETNomItem ;
      private bool n608DETNCM ;
      private bool n62DETDscItem ;
      private bool n63DETCantidad ;
      private bool n64DETUniMed ;
      private bool n65DETPrecioUnitario ;
      private bool n78DETMontoItem ;
      private bool n58DETCod ;
      private bool n57DETTpoCod ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      /// <summary>
      /// Text values of the current row; initialize sets them to empty.
      /// </summary>
      private string A174EmpresaCorreo ;
      private string A5FEIDDocSerie ;
      private string A571FEIDDocNroInterno ;
      private string A522FEIDDOCCodPaisProp ;
      private string A523FEIDDOCDocProp ;
      private string A524FEIDDOCDocPropExt ;
      private string A525FEIDDOCRznSocType ;
      private string A311FEIDDocClauVenta ;
      private string A435FEIDDocInfoAdicionalDoc ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A24FEEMIDepartamento ;
      private string A23FEEMICiudad ;
      private string A22FEEMIDomFiscal ;
      private string A436FEEMIInfoAdicionalEmisor ;
      private string A33FERECInfoAdicional ;
      private string A31FERECDeptoRecep ;
      private string A30FERECCiudadRecep ;
      private string A29FERECDirRecep ;
      private string A28FERECRznSocRecep ;
      private string A27FERECDocRecep ;
      private string A26FERECCodPaisRecep ;
      private string A296FERECPaisRecep ;
      private string A297FERECLugarDestEnt ;
      private string A298FERECCompraId ;
      private string A34FETOTTpoMoneda ;
      private string A18FEEMITelefono ;
      private string A318SucursalDireccion ;
      private string A439SucursalCiudad ;
      private string A438SucursalDepartamento ;
      /// <summary>
      /// Working address values for the branch fallback; they start empty in initialize.
      /// </summary>
      private string AV24FEEmiDomFiscal ;
      private string AV23FEEmiCiudad ;
      private string AV22FEEmiDepartamento ;
      private string A61DETNomItem ;
      private string A608DETNCM ;
      private string A62DETDscItem ;
      private string A64DETUniMed ;
      private string A58DETCod ;
      private string A57DETTpoCod ;
      private string A80SUBGlosaSTI ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors. It is created in initialize and is null until initialize has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers written by getResults. The prefixes P002R2 to P002R8 name cursors 0 to
      /// 6 in order.
      /// </summary>
      private long[] P002R2_A169EmpresaRUC ;
      private string[] P002R2_A174EmpresaCorreo ;
      private long[] P002R2_A3FECabId ;
      private DateTime[] P002R2_A2FEFechaAlta ;
      private long[] P002R2_A1EmpresaId ;
      private short[] P002R2_A4FEIDDocTipoCFE ;
      private bool[] P002R2_n4FEIDDocTipoCFE ;
      private string[] P002R2_A5FEIDDocSerie ;
      private bool[] P002R2_n5FEIDDocSerie ;
      private int[] P002R2_A6FEIDDocNro ;
      private bool[] P002R2_n6FEIDDocNro ;
      private string[] P002R2_A571FEIDDocNroInterno ;
      private bool[] P002R2_n571FEIDDocNroInterno ;
      private DateTime[] P002R2_A7FEIDDocFchEmis ;
      private bool[] P002R2_n7FEIDDocFchEmis ;
      private short[] P002R2_A8FEIDDocTipoTraslado ;
      private bool[] P002R2_n8FEIDDocTipoTraslado ;
      private short[] P002R2_A521FEIDDOCTipoDocProp ;
      private bool[] P002R2_n521FEIDDOCTipoDocProp ;
      private string[] P002R2_A522FEIDDOCCodPaisProp ;
      private bool[] P002R2_n522FEIDDOCCodPaisProp ;
      private string[] P002R2_A523FEIDDOCDocProp ;
      private bool[] P002R2_n523FEIDDOCDocProp ;
      private string[] P002R2_A524FEIDDOCDocPropExt ;
      private bool[] P002R2_n524FEIDDOCDocPropExt ;
      private string[] P002R2_A525FEIDDOCRznSocType ;
      private bool[] P002R2_n525FEIDDOCRznSocType ;
      private string[] P002R2_A311FEIDDocClauVenta ;
      private bool[] P002R2_n311FEIDDocClauVenta ;
      private short[] P002R2_A312FEIDDocModVenta ;
      private bool[] P002R2_n312FEIDDocModVenta ;
      private short[] P002R2_A313FEIDDocViaTransp ;
      private bool[] P002R2_n313FEIDDocViaTransp ;
      private string[] P002R2_A435FEIDDocInfoAdicionalDoc ;
      private bool[] P002R2_n435FEIDDocInfoAdicionalDoc ;
      private short[] P002R2_A517FEIDDOCSecProf ;
      private bool[] P002R2_n517FEIDDOCSecProf ;
      private long[] P002R2_A14FEEMIRUCEmisor ;
      private bool[] P002R2_n14FEEMIRUCEmisor ;
      private string[] P002R2_A15FEEMIRznSoc ;
      private bool[] P002R2_n15FEEMIRznSoc ;
      private string[] P002R2_A16FEEMINomComercial ;
      private bool[] P002R2_n16FEEMINomComercial ;
      private string[] P002R2_A17FEEMIGiroEmis ;
      private bool[] P002R2_n17FEEMIGiroEmis ;
      private string[] P002R2_A19FEEMICorreoEmisor ;
      private bool[] P002R2_n19FEEMICorreoEmisor ;
      private string[] P002R2_A20FEEMIEmiSucursal ;
      private bool[] P002R2_n20FEEMIEmiSucursal ;
      private short[] P002R2_A21FEEMICdgDGISucur ;
      private bool[] P002R2_n21FEEMICdgDGISucur ;
      private string[] P002R2_A24FEEMIDepartamento ;
      private bool[] P002R2_n24FEEMIDepartamento ;
      private string[] P002R2_A23FEEMICiudad ;
      private bool[] P002R2_n23FEEMICiudad ;
      private string[] P002R2_A22FEEMIDomFiscal ;
      private bool[] P002R2_n22FEEMIDomFiscal ;
      private string[] P002R2_A436FEEMIInfoAdicionalEmisor ;
      private bool[] P002R2_n436FEEMIInfoAdicionalEmisor ;
      private string[] P002R2_A33FERECInfoAdicional ;
      private bool[] P002R2_n33FERECInfoAdicional ;
      private int[] P002R2_A32FERECCP ;
      private bool[] P002R2_n32FERECCP ;
      private string[] P002R2_A31FERECDeptoRecep ;
      private bool[] P002R2_n31FERECDeptoRecep ;
      private string[] P002R2_A30FERECCiudadRecep ;
      private bool[] P002R2_n30FERECCiudadRecep ;
      private string[] P002R2_A29FERECDirRecep ;
      private bool[] P002R2_n29FERECDirRecep ;
      private string[] P002R2_A28FERECRznSocRecep ;
      private bool[] P002R2_n28FERECRznSocRecep ;
      private string[] P002R2_A27FERECDocRecep ;
      private bool[] P002R2_n27FERECDocRecep ;
      private string[] P002R2_A26FERECCodPaisRecep ;
      private bool[] P002R2_n26FERECCodPaisRecep ;
      private short[] P002R2_A25FERECTipoDocRecep ;
      private bool[] P002R2_n25FERECTipoDocRecep ;
      private string[] P002R2_A296FERECPaisRecep ;
      private bool[] P002R2_n296FERECPaisRecep ;
      private string[] P002R2_A297FERECLugarDestEnt ;
      private bool[] P002R2_n297FERECLugarDestEnt ;
      private string[] P002R2_A298FERECCompraId ;
      private bool[] P002R2_n298FERECCompraId ;
      private string[] P002R2_A34FETOTTpoMoneda ;
      private bool[] P002R2_n34FETOTTpoMoneda ;
      private decimal[] P002R2_A35FETOTTpoCambio ;
      private bool[] P002R2_n35FETOTTpoCambio ;
      private decimal[] P002R2_A37FETOTMntExpoyAsim ;
      private bool[] P002R2_n37FETOTMntExpoyAsim ;
      private decimal[] P002R2_A48FETOTMntTotal ;
      private bool[] P002R2_n48FETOTMntTotal ;
      private short[] P002R2_A50FETOTCantLinDet ;
      private bool[] P002R2_n50FETOTCantLinDet ;
      private decimal[] P002R2_A55FETOTMntPagar ;
      private bool[] P002R2_n55FETOTMntPagar ;
      /// <summary>
      /// Cursor 1 buffers. Only the phone value is used after each read.
      /// </summary>
      private long[] P002R3_A1EmpresaId ;
      private DateTime[] P002R3_A2FEFechaAlta ;
      private long[] P002R3_A3FECabId ;
      private string[] P002R3_A18FEEMITelefono ;
      private short[] P002R4_A320SucursalCodDgiSuc ;
      private long[] P002R4_A1EmpresaId ;
      private string[] P002R4_A318SucursalDireccion ;
      private string[] P002R4_A439SucursalCiudad ;
      private string[] P002R4_A438SucursalDepartamento ;
      private short[] P002R4_A51SucursalId ;
      private long[] P002R5_A1EmpresaId ;
      private DateTime[] P002R5_A2FEFechaAlta ;
      private long[] P002R5_A3FECabId ;
      private short[] P002R5_A56DETNroLinDet ;
      private short[] P002R5_A59DETIndFact ;
      private bool[] P002R5_n59DETIndFact ;
      private string[] P002R5_A61DETNomItem ;
      private bool[] P002R5_n61DETNomItem ;
      private string[] P002R5_A608DETNCM ;
      private bool[] P002R5_n608DETNCM ;
      private string[] P002R5_A62DETDscItem ;
      private bool[] P002R5_n62DETDscItem ;
      private decimal[] P002R5_A63DETCantidad ;
      private bool[] P002R5_n63DETCantidad ;
      private string[] P002R5_A64DETUniMed ;
      private bool[] P002R5_n64DETUniMed ;
      private decimal[] P002R5_A65DETPrecioUnitario ;
      private bool[] P002R5_n65DETPrecioUnitario ;
      private decimal[] P002R5_A78DETMontoItem ;
      private bool[] P002R5_n78DETMontoItem ;
      /// <summary>
      /// Not registered with the provider; see initialize.
      /// </summary>
      private bool[] P002R5_n56DETNroLinDet ;
      private long[] P002R6_A1EmpresaId ;
      private DateTime[] P002R6_A2FEFechaAlta ;
      private long[] P002R6_A3FECabId ;
      private short[] P002R6_A56DETNroLinDet ;
      private string[] P002R6_A58DETCod ;
      private bool[] P002R6_n58DETCod ;
      private string[] P002R6_A57DETTpoCod ;
      private bool[] P002R6_n57DETTpoCod ;
      private short[] P002R6_A165DETCodItemId ;
      private long[] P002R7_A1EmpresaId ;
      private DateTime[] P002R7_A2FEFechaAlta ;
      private long[] P002R7_A3FECabId ;
      private short[] P002R7_A79SUBNroSTI ;
      private string[] P002R7_A80SUBGlosaSTI ;
      private bool[] P002R7_n80SUBGlosaSTI ;
      private short[] P002R7_A81SUBOrdenSTI ;
      private bool[] P002R7_n81SUBOrdenSTI ;
      private decimal[] P002R7_A82SUBValSubtotSTI ;
      private bool[] P002R7_n82SUBValSubtotSTI ;
      private bool[] P002R7_n79SUBNroSTI ;
      private long[] P002R8_A1EmpresaId ;
      private DateTime[] P002R8_A2FEFechaAlta ;
      private long[] P002R8_A3FECabId ;
      private short[] P002R8_A95REFNroLinRef ;
      private short[] P002R8_A96REFIndGlobal ;
      private bool[] P002R8_n96REFIndGlobal ;
      private short[] P002R8_A97REFTpoDocRef ;
      private bool[] P002R8_n97REFTpoDocRef ;
      private string[] P002R8_A98REFSerie ;
      private bool[] P002R8_n98REFSerie ;
      private int[] P002R8_A99REFNroCFERef ;
      private bool[] P002R8_n99REFNroCFERef ;
      private string[] P002R8_A100REFRazonRef ;
      private bool[] P002R8_n100REFRazonRef ;
      private DateTime[] P002R8_A101REFFechaCFEref ;
      private bool[] P002R8_n101REFFechaCFEref ;
      private bool[] P002R8_n95REFNroLinRef ;
      private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
      /// <summary>
      /// Elements of the result tree under construction. AV9 is the root handed back to the caller.
      /// </summary>
      private Sdtcfe_dgi_gub_uyIdDoc_Rem AV8cfe_dgi_gub_uyIdDoc_rem ;
      private Sdtcfe_dgi_gub_uyCFEDefType AV9cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uyEmisor AV10cfe_dgi_gub_uyEmisor ;
      private Sdtcfe_dgi_gub_uyTotales AV20cfe_dgi_gub_uyTotales ;
      private Sdtcfe_dgi_gub_uySubTotInfo AV15cfe_dgi_gub_uySubTotInfoItem ;
      private Sdtcfe_dgi_gub_uyReferencia AV14cfe_dgi_gub_uyReferenciaItem ;
      private Sdtcfe_dgi_gub_uyReceptor_Rem AV13cfe_dgi_gub_uyReceptor_Rem ;
      private Sdtcfe_dgi_gub_uyItem_Rem AV11cfe_dgi_gub_uyItem_Rem ;
      private Sdtcfe_dgi_gub_uyItem_Rem_CodItem AV12cfe_dgi_gub_uyItem_RemCodItem ;
   }

}
