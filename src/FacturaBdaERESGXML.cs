/*
 * Reads one electronic-document header row, chosen by company id, registration date and header id,
 * and builds a Sdtcfe_dgi_gub_uyCFEDefType tree from it under its Eresg branch. The tree holds the
 * document id, issuer, receiver, totals, detail items with their retentions, subtotal info and
 * references. The execute, executeUdp and executeSubmit entry points store the three key values in
 * AV fields, call initialize to allocate the cursor buffers and the DataStoreProvider, and then
 * run executePrivate. executePrivate opens header cursor 0 and, keyed on that row, child cursors 1
 * to 7, copies each non-null column into the tree and ends with cleanup. Every step passes row
 * values through instance fields, so one run uses one instance's state from initialize to cleanup.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Each instance owns its cursor buffers, row fields and result tree. The context it holds
   /// decides which data stores and connection the cursors use.
   /// </summary>
   public class facturabdaeresgxml : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own GxContext and loads the data stores. It sets IsMain so
      /// that cleanup closes the connections at the end. The Classic theme is set only on this
      /// path.
      /// </summary>
      public facturabdaeresgxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested entry: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public facturabdaeresgxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The three inputs form the key of the header row. The out value is the
      /// tree that executePrivate filled. If no header row matches, the tree comes back freshly
      /// constructed with none of its parts set.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         this.AV20EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV21FECabId = aP2_FECabId;
         // The tree is created before initialize, and initialize never assigns AV12. So this
         // object is the one executePrivate fills and the caller receives.
         this.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Same sequence as execute, but the tree is returned instead of passed out. It is also
      /// stored in the aP3 field.
      /// </summary>
      public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                     DateTime aP1_FEFechaAlta ,
                                                     long aP2_FECabId )
      {
         this.AV20EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV21FECabId = aP2_FECabId;
         this.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         initialize();
         executePrivate();
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
         return AV12cfe_dgi_gub_uyCFEDefType ;
      }

      /// <summary>
      /// Builds the tree on a thread-pool thread, using a second instance that has a fresh context
      /// of its own. The call returns as soon as the work is queued, without waiting for it to run.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
      {
         facturabdaeresgxml objfacturabdaeresgxml;
         objfacturabdaeresgxml = new facturabdaeresgxml();
         objfacturabdaeresgxml.AV20EmpresaId = aP0_EmpresaId;
         objfacturabdaeresgxml.AV9FEFechaAlta = aP1_FEFechaAlta;
         objfacturabdaeresgxml.AV21FECabId = aP2_FECabId;
         objfacturabdaeresgxml.AV12cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
         // The submit configuration is copied into the new instance's context before that
         // instance's initialize builds its DataStoreProvider over it.
         objfacturabdaeresgxml.context.SetSubmitInitialConfig(context);
         objfacturabdaeresgxml.initialize();
         // The new instance is passed as the state object, so the queued executePrivate reads and
         // writes only that instance's fields and cursors.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objfacturabdaeresgxml);
         aP3_cfe_dgi_gub_uyCFEDefType=this.AV12cfe_dgi_gub_uyCFEDefType;
      }

      /// <summary>
      /// Thread-pool callback. It casts the state object back to the instance and runs that
      /// instance's build.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((facturabdaeresgxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged to the event log under "Design" and not rethrown. This
            // method runs on a thread-pool thread, so a rethrown exception would be unhandled
            // there, and in .NET that ends the process.
         }
      }

      /// <summary>
      /// Reads at most one header row from cursor 0 and fills the tree. For that row, child cursors
      /// 1, 3, 4, 6 and 7 run in turn on the same key, and cursor 2 runs on company and branch
      /// code. Cursor 5 runs once per detail line, inside cursor 4's loop. Each child cursor is
      /// closed right after its loop. Cursor 0 closes last, and then cleanup runs.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {AV20EmpresaId, AV9FEFechaAlta, AV21FECabId});
         // The loops treat status 101 as end of data. Because of the unconditional break at the
         // end of the body, only the first matching row is used. With no matching row the body
         // never runs, and only the close and cleanup below take place.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each A field takes the current row's column value, and each n field takes that
            // column's null flag. The guards below test the P00102 null flags directly, and those
            // hold the same values as the n fields.
            A169EmpresaRUC = P00102_A169EmpresaRUC[0];
            A174EmpresaCorreo = P00102_A174EmpresaCorreo[0];
            A3FECabId = P00102_A3FECabId[0];
            A2FEFechaAlta = P00102_A2FEFechaAlta[0];
            A1EmpresaId = P00102_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P00102_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P00102_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P00102_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P00102_n5FEIDDocSerie[0];
            A6FEIDDocNro = P00102_A6FEIDDocNro[0];
            n6FEIDDocNro = P00102_n6FEIDDocNro[0];
            A571FEIDDocNroInterno = P00102_A571FEIDDocNroInterno[0];
            n571FEIDDocNroInterno = P00102_n571FEIDDocNroInterno[0];
            A7FEIDDocFchEmis = P00102_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = P00102_n7FEIDDocFchEmis[0];
            A572FEIDDocFchValor = P00102_A572FEIDDocFchValor[0];
            n572FEIDDocFchValor = P00102_n572FEIDDocFchValor[0];
            A8FEIDDocTipoTraslado = P00102_A8FEIDDocTipoTraslado[0];
            n8FEIDDocTipoTraslado = P00102_n8FEIDDocTipoTraslado[0];
            A435FEIDDocInfoAdicionalDoc = P00102_A435FEIDDocInfoAdicionalDoc[0];
            n435FEIDDocInfoAdicionalDoc = P00102_n435FEIDDocInfoAdicionalDoc[0];
            A517FEIDDOCSecProf = P00102_A517FEIDDOCSecProf[0];
            n517FEIDDOCSecProf = P00102_n517FEIDDOCSecProf[0];
            A14FEEMIRUCEmisor = P00102_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00102_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = P00102_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = P00102_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = P00102_A16FEEMINomComercial[0];
            n16FEEMINomComercial = P00102_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = P00102_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = P00102_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = P00102_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = P00102_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = P00102_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = P00102_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = P00102_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = P00102_n21FEEMICdgDGISucur[0];
            A24FEEMIDepartamento = P00102_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = P00102_n24FEEMIDepartamento[0];
            A23FEEMICiudad = P00102_A23FEEMICiudad[0];
            n23FEEMICiudad = P00102_n23FEEMICiudad[0];
            A22FEEMIDomFiscal = P00102_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = P00102_n22FEEMIDomFiscal[0];
            A436FEEMIInfoAdicionalEmisor = P00102_A436FEEMIInfoAdicionalEmisor[0];
            n436FEEMIInfoAdicionalEmisor = P00102_n436FEEMIInfoAdicionalEmisor[0];
            A33FERECInfoAdicional = P00102_A33FERECInfoAdicional[0];
            n33FERECInfoAdicional = P00102_n33FERECInfoAdicional[0];
            A32FERECCP = P00102_A32FERECCP[0];
            n32FERECCP = P00102_n32FERECCP[0];
            A31FERECDeptoRecep = P00102_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = P00102_n31FERECDeptoRecep[0];
            A30FERECCiudadRecep = P00102_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = P00102_n30FERECCiudadRecep[0];
            A29FERECDirRecep = P00102_A29FERECDirRecep[0];
            n29FERECDirRecep = P00102_n29FERECDirRecep[0];
            A28FERECRznSocRecep = P00102_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = P00102_n28FERECRznSocRecep[0];
            A27FERECDocRecep = P00102_A27FERECDocRecep[0];
            n27FERECDocRecep = P00102_n27FERECDocRecep[0];
            A26FERECCodPaisRecep = P00102_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = P00102_n26FERECCodPaisRecep[0];
            A25FERECTipoDocRecep = P00102_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = P00102_n25FERECTipoDocRecep[0];
            A34FETOTTpoMoneda = P00102_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = P00102_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = P00102_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = P00102_n35FETOTTpoCambio[0];
            A49FETOTMntTotRetenido = P00102_A49FETOTMntTotRetenido[0];
            n49FETOTMntTotRetenido = P00102_n49FETOTMntTotRetenido[0];
            A433FETOTMntTotCredFisc = P00102_A433FETOTMntTotCredFisc[0];
            n433FETOTMntTotCredFisc = P00102_n433FETOTMntTotCredFisc[0];
            A50FETOTCantLinDet = P00102_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = P00102_n50FETOTCantLinDet[0];
            A169EmpresaRUC = P00102_A169EmpresaRUC[0];
            A174EmpresaCorreo = P00102_A174EmpresaCorreo[0];
            // A new IdDoc object is created for the row. Each of its fields is set only when its
            // column is non-null, so a null column leaves that field at the object's default.
            AV10cfe_dgi_gub_uyIdDoc_Resg = new Sdtcfe_dgi_gub_uyIdDoc_Resg(context);
            if ( ! P00102_n4FEIDDocTipoCFE[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
            }
            AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_Resg;
            if ( ! P00102_n5FEIDDocSerie[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Serie = A5FEIDDocSerie;
            }
            if ( ! P00102_n6FEIDDocNro[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Nro = A6FEIDDocNro;
            }
            if ( ! P00102_n571FEIDDocNroInterno[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Nrointerno = A571FEIDDocNroInterno;
            }
            if ( ! P00102_n7FEIDDocFchEmis[0] )
            {
               GXt_char1 = "";
               // ResetTime drops the time of day before prcfechaastring formats the date, and the
               // result is trimmed. For example, a stored value at 14:30 on some day is formatted
               // as midnight of that same day.
               GXt_dtime2 = DateTimeUtil.ResetTime(A7FEIDDocFchEmis);
               new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
            }
            if ( ! P00102_n572FEIDDocFchValor[0] )
            {
               GXt_char1 = "";
               GXt_dtime2 = DateTimeUtil.ResetTime(A572FEIDDocFchValor);
               new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Fchvalor = StringUtil.Trim( GXt_char1);
            }
            if ( ! P00102_n8FEIDDocTipoTraslado[0] )
            {
            }
            if ( ! P00102_n435FEIDDocInfoAdicionalDoc[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
            }
            if ( ! P00102_n517FEIDDOCSecProf[0] )
            {
               AV10cfe_dgi_gub_uyIdDoc_Resg.gxTpr_Secprof = A517FEIDDOCSecProf;
            }
            // A new issuer object is attached to the header first and filled afterwards, field by
            // field, from non-null columns.
            AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
            AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Emisor = AV11cfe_dgi_gub_uyEmisor;
            if ( ! P00102_n14FEEMIRUCEmisor[0] )
            {
               GXt_char1 = "";
               // The numeric RUC is turned into text by numerica12string. The text, not the
               // number, is stored on the issuer.
               new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
            }
            if ( ! P00102_n15FEEMIRznSoc[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
            }
            if ( ! P00102_n16FEEMINomComercial[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
            }
            if ( ! P00102_n17FEEMIGiroEmis[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
            }
            /* Using cursor P00103 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 1 reads the issuer's phone numbers for the same company, registration date
            // and header id. Each row appends one phone, so zero rows leave the phone list empty.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A18FEEMITelefono = P00103_A18FEEMITelefono[0];
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
               pr_default.readNext(1);
            }
            // The cursor is closed right after its loop. No child cursor is left open while cursor
            // 0 is still open.
            pr_default.close(1);
            if ( ! P00102_n19FEEMICorreoEmisor[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
            }
            if ( ! P00102_n20FEEMIEmiSucursal[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
            }
            if ( ! P00102_n21FEEMICdgDGISucur[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
            }
            // The branch code is copied even when its column is null, because it is a key for
            // cursor 2 below. When the column is null, the value is whatever the buffer holds.
            AV22FEEMICdgDGISucur = A21FEEMICdgDGISucur;
            // When the issuer's RUC column is null, the company's own RUC and mail are used
            // instead. Those two values come from the same cursor 0 row.
            if ( P00102_n14FEEMIRUCEmisor[0] )
            {
               // The loop re-checks that the cursor 0 buffers still match the header key. It never
               // advances cursor 0, and the break limits it to a single pass.
               while ( (pr_default.getStatus(0) != 101) && ( P00102_A1EmpresaId[0] == A1EmpresaId ) && ( P00102_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P00102_A3FECabId[0] == A3FECabId ) )
               {
                  A169EmpresaRUC = P00102_A169EmpresaRUC[0];
                  A174EmpresaCorreo = P00102_A174EmpresaCorreo[0];
                  A169EmpresaRUC = P00102_A169EmpresaRUC[0];
                  A174EmpresaCorreo = P00102_A174EmpresaCorreo[0];
                  // The fallback applies only when the row's company equals the requested company.
                  // It overwrites any issuer mail already set from the correo column above.
                  if ( A1EmpresaId == AV20EmpresaId )
                  {
                     GXt_char1 = "";
                     new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
                     AV11cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
                     AV11cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
                  }
                  if (true) break;
               }
            }
            // Only when fiscal address, city and department are all null are they taken from the
            // branch table. If any one of them is non-null, the else branch copies the non-null
            // ones from the header and leaves the rest unset.
            if ( P00102_n22FEEMIDomFiscal[0] && P00102_n23FEEMICiudad[0] && P00102_n24FEEMIDepartamento[0] )
            {
               /* Using cursor P00104 */
               pr_default.execute(2, new Object[] {AV20EmpresaId, AV22FEEMICdgDGISucur});
               // Each branch row overwrites all three values, so the last row returned wins. With
               // no row, the values keep their prior contents, which are empty on a first run, and
               // those are set on the issuer.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A320SucursalCodDgiSuc = P00104_A320SucursalCodDgiSuc[0];
                  A1EmpresaId = P00104_A1EmpresaId[0];
                  A318SucursalDireccion = P00104_A318SucursalDireccion[0];
                  A439SucursalCiudad = P00104_A439SucursalCiudad[0];
                  A438SucursalDepartamento = P00104_A438SucursalDepartamento[0];
                  A51SucursalId = P00104_A51SucursalId[0];
                  AV25FEEmiDomFiscal = A318SucursalDireccion;
                  AV24FEEmiCiudad = A439SucursalCiudad;
                  AV23FEEmiDepartamento = A438SucursalDepartamento;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV25FEEmiDomFiscal;
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV24FEEmiCiudad;
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV23FEEmiDepartamento;
            }
            else
            {
               if ( ! P00102_n22FEEMIDomFiscal[0] )
               {
                  AV11cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
               }
               if ( ! P00102_n23FEEMICiudad[0] )
               {
                  AV11cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
               }
               if ( ! P00102_n24FEEMIDepartamento[0] )
               {
                  AV11cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
               }
            }
            if ( ! P00102_n436FEEMIInfoAdicionalEmisor[0] )
            {
               AV11cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
            }
            // A receiver object is created and attached only when at least one receiver column is
            // non-null. When all of them are null, the header gets no new receiver.
            if ( ! P00102_n25FERECTipoDocRecep[0] || ! P00102_n26FERECCodPaisRecep[0] || ! P00102_n27FERECDocRecep[0] || ! P00102_n28FERECRznSocRecep[0] || ! P00102_n29FERECDirRecep[0] || ! P00102_n30FERECCiudadRecep[0] || ! P00102_n31FERECDeptoRecep[0] || ! P00102_n32FERECCP[0] || ! P00102_n33FERECInfoAdicional[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg = new Sdtcfe_dgi_gub_uyReceptor_Resg(context);
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Receptor = AV13cfe_dgi_gub_uyReceptor_Resg;
            }
            // Each assignment below is guarded by one of the flags tested above. Each one
            // therefore runs only when a fresh receiver has just been created and attached.
            if ( ! P00102_n25FERECTipoDocRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
            }
            if ( ! P00102_n26FERECCodPaisRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
            }
            if ( ! P00102_n27FERECDocRecep[0] )
            {
               // The document-type value selects the target field. Types 4, 5, 6 and 7 store the
               // document in Docrecepext, and every other type stores it in Docrecep. For example,
               // type 5 with document "AB123" fills Docrecepext.
               if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) || ( A25FERECTipoDocRecep == 7 ) )
               {
                  AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Docrecepext = A27FERECDocRecep;
               }
               else
               {
                  if ( ( A25FERECTipoDocRecep == 2 ) )
                  {
                     // For type 2, a value shorter than 12 characters after trimming is parsed
                     // with "." as decimal separator and cast to long, which drops any fraction.
                     // The result then goes through numerica12string. For example, "2123" has
                     // length 4 and is converted, while a 12-character value is stored unchanged.
                     if ( StringUtil.Len( StringUtil.Trim( A27FERECDocRecep)) < 12 )
                     {
                        GXt_char1 = "";
                        new numerica12string(context ).execute(  (long)(NumberUtil.Val( A27FERECDocRecep, ".")), out  GXt_char1) ;
                        AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Docrecep = GXt_char1;
                     }
                     else
                     {
                        AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Docrecep = A27FERECDocRecep;
                     }
                  }
                  else
                  {
                     AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Docrecep = A27FERECDocRecep;
                  }
               }
            }
            if ( ! P00102_n28FERECRznSocRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
            }
            if ( ! P00102_n29FERECDirRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Dirrecep = A29FERECDirRecep;
            }
            if ( ! P00102_n30FERECCiudadRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
            }
            if ( ! P00102_n31FERECDeptoRecep[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Deptorecep = A31FERECDeptoRecep;
            }
            if ( ! P00102_n32FERECCP[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Cp = A32FERECCP;
            }
            if ( ! P00102_n33FERECInfoAdicional[0] )
            {
               AV13cfe_dgi_gub_uyReceptor_Resg.gxTpr_Infoadicional = A33FERECInfoAdicional;
            }
            // The totals object is created and attached to the header only when the currency
            // column is non-null. The totals fields below and the cursor 3 rows are set on AV14 in
            // either case.
            if ( ! P00102_n34FETOTTpoMoneda[0] )
            {
               AV14cfe_dgi_gub_uyTotales_Resg = new Sdtcfe_dgi_gub_uyTotales_Resg(context);
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Encabezado.gxTpr_Totales = AV14cfe_dgi_gub_uyTotales_Resg;
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
            }
            if ( ! P00102_n35FETOTTpoCambio[0] )
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Tpocambio = A35FETOTTpoCambio;
            }
            if ( ! P00102_n49FETOTMntTotRetenido[0] )
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
            }
            if ( ! P00102_n433FETOTMntTotCredFisc[0] )
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Mnttotcredfisc = A433FETOTMntTotCredFisc;
            }
            if ( ! P00102_n50FETOTCantLinDet[0] )
            {
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Cantlindet = A50FETOTCantLinDet;
            }
            /* Using cursor P00105 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 3 reads the retention and perception rows of the header totals. Each row
            // becomes a new object whose non-null columns are set, and the object is appended to
            // the totals list.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A52TOTCodRet = P00105_A52TOTCodRet[0];
               n52TOTCodRet = P00105_n52TOTCodRet[0];
               A53TOTValRetPerc = P00105_A53TOTValRetPerc[0];
               n53TOTValRetPerc = P00105_n53TOTValRetPerc[0];
               A164TOTRetencPercepsId = P00105_A164TOTRetencPercepsId[0];
               AV15cfe_dgi_gub_uyTotales_ResgRETPERC = new Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep(context);
               if ( ! P00105_n52TOTCodRet[0] )
               {
                  AV15cfe_dgi_gub_uyTotales_ResgRETPERC.gxTpr_Codret = A52TOTCodRet;
               }
               if ( ! P00105_n53TOTValRetPerc[0] )
               {
                  AV15cfe_dgi_gub_uyTotales_ResgRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
               }
               AV14cfe_dgi_gub_uyTotales_Resg.gxTpr_Retencperceps.Add(AV15cfe_dgi_gub_uyTotales_ResgRETPERC, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Using cursor P00106 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 4 reads detail lines, building one new item per line. The item's line number
            // and invoicing indicator are set only when those columns are non-null. The item is
            // appended after its retentions are gathered, so items keep the cursor's row order.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A56DETNroLinDet = P00106_A56DETNroLinDet[0];
               A59DETIndFact = P00106_A59DETIndFact[0];
               n59DETIndFact = P00106_n59DETIndFact[0];
               AV16cfe_dgi_gub_uyItem_Resg = new Sdtcfe_dgi_gub_uyItem_Resg(context);
               if ( ! P00106_n56DETNroLinDet[0] )
               {
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Nrolindet = A56DETNroLinDet;
               }
               if ( ! P00106_n59DETIndFact[0] )
               {
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Indfact = A59DETIndFact;
               }
               /* Using cursor P00107 */
               pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               // Cursor 5 is keyed on the header key plus the current line number, so it returns
               // only this line's retention rows. It is opened and closed within each pass of
               // cursor 4, while cursor 4 stays on its current row.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A74DETCodRet = P00107_A74DETCodRet[0];
                  n74DETCodRet = P00107_n74DETCodRet[0];
                  A75DETTasa = P00107_A75DETTasa[0];
                  n75DETTasa = P00107_n75DETTasa[0];
                  A76DETMntSujetoaRet = P00107_A76DETMntSujetoaRet[0];
                  n76DETMntSujetoaRet = P00107_n76DETMntSujetoaRet[0];
                  A526DETInfoAdicionalRet = P00107_A526DETInfoAdicionalRet[0];
                  n526DETInfoAdicionalRet = P00107_n526DETInfoAdicionalRet[0];
                  A77DETValRetPerc = P00107_A77DETValRetPerc[0];
                  n77DETValRetPerc = P00107_n77DETValRetPerc[0];
                  A168DetRetPercId = P00107_A168DetRetPercId[0];
                  AV17cfe_dgi_gub_uyRetPerc_Resg = new Sdtcfe_dgi_gub_uyRetPerc_Resg(context);
                  if ( ! P00107_n74DETCodRet[0] )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Codret = A74DETCodRet;
                  }
                  if ( ! P00107_n75DETTasa[0] )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Tasa = A75DETTasa;
                  }
                  if ( ! P00107_n76DETMntSujetoaRet[0] )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
                  }
                  if ( ! P00107_n526DETInfoAdicionalRet[0] )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Infoadicionalret = A526DETInfoAdicionalRet;
                  }
                  if ( ! P00107_n77DETValRetPerc[0] )
                  {
                     AV17cfe_dgi_gub_uyRetPerc_Resg.gxTpr_Valretperc = A77DETValRetPerc;
                  }
                  AV16cfe_dgi_gub_uyItem_Resg.gxTpr_Retencperceps.Add(AV17cfe_dgi_gub_uyRetPerc_Resg, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               // The item is appended only after cursor 5 has closed, so it already holds every
               // retention of its line.
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Detalle.gxTpr_Items.Add(AV16cfe_dgi_gub_uyItem_Resg, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            /* Using cursor P00108 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 6 reads subtotal-info rows for the header. Each row becomes one entry of the
            // subtotal list, with only its non-null columns set.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A79SUBNroSTI = P00108_A79SUBNroSTI[0];
               A80SUBGlosaSTI = P00108_A80SUBGlosaSTI[0];
               n80SUBGlosaSTI = P00108_n80SUBGlosaSTI[0];
               A81SUBOrdenSTI = P00108_A81SUBOrdenSTI[0];
               n81SUBOrdenSTI = P00108_n81SUBOrdenSTI[0];
               A82SUBValSubtotSTI = P00108_A82SUBValSubtotSTI[0];
               n82SUBValSubtotSTI = P00108_n82SUBValSubtotSTI[0];
               AV18cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
               if ( ! P00108_n79SUBNroSTI[0] )
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
               }
               if ( ! P00108_n80SUBGlosaSTI[0] )
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
               }
               if ( ! P00108_n81SUBOrdenSTI[0] )
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
               }
               if ( ! P00108_n82SUBValSubtotSTI[0] )
               {
                  AV18cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
               }
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV18cfe_dgi_gub_uySubTotInfoItem, 0);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            /* Using cursor P00109 */
            pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 7 reads reference rows for the header. Each row becomes one reference entry,
            // and its date is formatted the same way as the issue date.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A95REFNroLinRef = P00109_A95REFNroLinRef[0];
               A96REFIndGlobal = P00109_A96REFIndGlobal[0];
               n96REFIndGlobal = P00109_n96REFIndGlobal[0];
               A97REFTpoDocRef = P00109_A97REFTpoDocRef[0];
               n97REFTpoDocRef = P00109_n97REFTpoDocRef[0];
               A98REFSerie = P00109_A98REFSerie[0];
               n98REFSerie = P00109_n98REFSerie[0];
               A99REFNroCFERef = P00109_A99REFNroCFERef[0];
               n99REFNroCFERef = P00109_n99REFNroCFERef[0];
               A100REFRazonRef = P00109_A100REFRazonRef[0];
               n100REFRazonRef = P00109_n100REFRazonRef[0];
               A101REFFechaCFEref = P00109_A101REFFechaCFEref[0];
               n101REFFechaCFEref = P00109_n101REFFechaCFEref[0];
               AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
               if ( ! P00109_n95REFNroLinRef[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
               }
               if ( ! P00109_n96REFIndGlobal[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
               }
               if ( ! P00109_n97REFTpoDocRef[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
               }
               if ( ! P00109_n98REFSerie[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
               }
               if ( ! P00109_n99REFNroCFERef[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
               }
               if ( ! P00109_n100REFRazonRef[0] )
               {
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
               }
               if ( ! P00109_n101REFFechaCFEref[0] )
               {
                  GXt_char1 = "";
                  GXt_dtime2 = DateTimeUtil.ResetTime(A101REFFechaCFEref);
                  new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
                  AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
               }
               AV12cfe_dgi_gub_uyCFEDefType.gxTpr_Eresg.gxTpr_Referencia.gxTpr_Referencia.Add(AV19cfe_dgi_gub_uyReferenciaItem, 0);
               pr_default.readNext(7);
            }
            pr_default.close(7);
            // Ends after the first header row, so any further rows from cursor 0 are never read.
            if (true) break;
         }
         // This close runs whether or not a row was found. cleanup follows, which closes
         // connections only on the standalone path.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Ends the run. CloseOpenCursors has no body here, connections are closed only when this
      /// instance built its own context, and then exitApplication is called.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every one-element buffer that a cursor fetch fills and sets the row fields to
      /// empty values. It then builds pr_default over those buffers. It must run before
      /// executePrivate, since every cursor reads into these arrays.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00102_A169EmpresaRUC = new long[1] ;
         P00102_A174EmpresaCorreo = new string[] {""} ;
         P00102_A3FECabId = new long[1] ;
         P00102_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00102_A1EmpresaId = new long[1] ;
         P00102_A4FEIDDocTipoCFE = new short[1] ;
         P00102_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00102_A5FEIDDocSerie = new string[] {""} ;
         P00102_n5FEIDDocSerie = new bool[] {false} ;
         P00102_A6FEIDDocNro = new int[1] ;
         P00102_n6FEIDDocNro = new bool[] {false} ;
         P00102_A571FEIDDocNroInterno = new string[] {""} ;
         P00102_n571FEIDDocNroInterno = new bool[] {false} ;
         P00102_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00102_n7FEIDDocFchEmis = new bool[] {false} ;
         P00102_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
         P00102_n572FEIDDocFchValor = new bool[] {false} ;
         P00102_A8FEIDDocTipoTraslado = new short[1] ;
         P00102_n8FEIDDocTipoTraslado = new bool[] {false} ;
         P00102_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         P00102_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         P00102_A517FEIDDOCSecProf = new short[1] ;
         P00102_n517FEIDDOCSecProf = new bool[] {false} ;
         P00102_A14FEEMIRUCEmisor = new long[1] ;
         P00102_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00102_A15FEEMIRznSoc = new string[] {""} ;
         P00102_n15FEEMIRznSoc = new bool[] {false} ;
         P00102_A16FEEMINomComercial = new string[] {""} ;
         P00102_n16FEEMINomComercial = new bool[] {false} ;
         P00102_A17FEEMIGiroEmis = new string[] {""} ;
         P00102_n17FEEMIGiroEmis = new bool[] {false} ;
         P00102_A19FEEMICorreoEmisor = new string[] {""} ;
         P00102_n19FEEMICorreoEmisor = new bool[] {false} ;
         P00102_A20FEEMIEmiSucursal = new string[] {""} ;
         P00102_n20FEEMIEmiSucursal = new bool[] {false} ;
         P00102_A21FEEMICdgDGISucur = new short[1] ;
         P00102_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00102_A24FEEMIDepartamento = new string[] {""} ;
         P00102_n24FEEMIDepartamento = new bool[] {false} ;
         P00102_A23FEEMICiudad = new string[] {""} ;
         P00102_n23FEEMICiudad = new bool[] {false} ;
         P00102_A22FEEMIDomFiscal = new string[] {""} ;
         P00102_n22FEEMIDomFiscal = new bool[] {false} ;
         P00102_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         P00102_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         P00102_A33FERECInfoAdicional = new string[] {""} ;
         P00102_n33FERECInfoAdicional = new bool[] {false} ;
         P00102_A32FERECCP = new int[1] ;
         P00102_n32FERECCP = new bool[] {false} ;
         P00102_A31FERECDeptoRecep = new string[] {""} ;
         P00102_n31FERECDeptoRecep = new bool[] {false} ;
         P00102_A30FERECCiudadRecep = new string[] {""} ;
         P00102_n30FERECCiudadRecep = new bool[] {false} ;
         P00102_A29FERECDirRecep = new string[] {""} ;
         P00102_n29FERECDirRecep = new bool[] {false} ;
         P00102_A28FERECRznSocRecep = new string[] {""} ;
         P00102_n28FERECRznSocRecep = new bool[] {false} ;
         P00102_A27FERECDocRecep = new string[] {""} ;
         P00102_n27FERECDocRecep = new bool[] {false} ;
         P00102_A26FERECCodPaisRecep = new string[] {""} ;
         P00102_n26FERECCodPaisRecep = new bool[] {false} ;
         P00102_A25FERECTipoDocRecep = new short[1] ;
         P00102_n25FERECTipoDocRecep = new bool[] {false} ;
         P00102_A34FETOTTpoMoneda = new string[] {""} ;
         P00102_n34FETOTTpoMoneda = new bool[] {false} ;
         P00102_A35FETOTTpoCambio = new decimal[1] ;
         P00102_n35FETOTTpoCambio = new bool[] {false} ;
         P00102_A49FETOTMntTotRetenido = new decimal[1] ;
         P00102_n49FETOTMntTotRetenido = new bool[] {false} ;
         P00102_A433FETOTMntTotCredFisc = new decimal[1] ;
         P00102_n433FETOTMntTotCredFisc = new bool[] {false} ;
         P00102_A50FETOTCantLinDet = new short[1] ;
         P00102_n50FETOTCantLinDet = new bool[] {false} ;
         A174EmpresaCorreo = "";
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A571FEIDDocNroInterno = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A572FEIDDocFchValor = DateTime.MinValue;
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
         A34FETOTTpoMoneda = "";
         // The working SDT fields are given empty instances here. executePrivate replaces them
         // with new objects for each row it processes.
         AV10cfe_dgi_gub_uyIdDoc_Resg = new Sdtcfe_dgi_gub_uyIdDoc_Resg(context);
         AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         P00103_A1EmpresaId = new long[1] ;
         P00103_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00103_A3FECabId = new long[1] ;
         P00103_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         P00104_A320SucursalCodDgiSuc = new short[1] ;
         P00104_A1EmpresaId = new long[1] ;
         P00104_A318SucursalDireccion = new string[] {""} ;
         P00104_A439SucursalCiudad = new string[] {""} ;
         P00104_A438SucursalDepartamento = new string[] {""} ;
         P00104_A51SucursalId = new short[1] ;
         A318SucursalDireccion = "";
         A439SucursalCiudad = "";
         A438SucursalDepartamento = "";
         AV25FEEmiDomFiscal = "";
         AV24FEEmiCiudad = "";
         AV23FEEmiDepartamento = "";
         // If no receiver column is non-null, this instance is never attached to the tree.
         AV13cfe_dgi_gub_uyReceptor_Resg = new Sdtcfe_dgi_gub_uyReceptor_Resg(context);
         AV14cfe_dgi_gub_uyTotales_Resg = new Sdtcfe_dgi_gub_uyTotales_Resg(context);
         P00105_A1EmpresaId = new long[1] ;
         P00105_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00105_A3FECabId = new long[1] ;
         P00105_A52TOTCodRet = new string[] {""} ;
         P00105_n52TOTCodRet = new bool[] {false} ;
         P00105_A53TOTValRetPerc = new decimal[1] ;
         P00105_n53TOTValRetPerc = new bool[] {false} ;
         P00105_A164TOTRetencPercepsId = new short[1] ;
         A52TOTCodRet = "";
         AV15cfe_dgi_gub_uyTotales_ResgRETPERC = new Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep(context);
         P00106_A1EmpresaId = new long[1] ;
         P00106_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00106_A3FECabId = new long[1] ;
         P00106_A56DETNroLinDet = new short[1] ;
         P00106_A59DETIndFact = new short[1] ;
         P00106_n59DETIndFact = new bool[] {false} ;
         AV16cfe_dgi_gub_uyItem_Resg = new Sdtcfe_dgi_gub_uyItem_Resg(context);
         P00106_n56DETNroLinDet = new bool[] {false} ;
         P00107_A1EmpresaId = new long[1] ;
         P00107_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00107_A3FECabId = new long[1] ;
         P00107_A56DETNroLinDet = new short[1] ;
         P00107_A74DETCodRet = new string[] {""} ;
         P00107_n74DETCodRet = new bool[] {false} ;
         P00107_A75DETTasa = new decimal[1] ;
         P00107_n75DETTasa = new bool[] {false} ;
         P00107_A76DETMntSujetoaRet = new decimal[1] ;
         P00107_n76DETMntSujetoaRet = new bool[] {false} ;
         P00107_A526DETInfoAdicionalRet = new string[] {""} ;
         P00107_n526DETInfoAdicionalRet = new bool[] {false} ;
         P00107_A77DETValRetPerc = new decimal[1] ;
         P00107_n77DETValRetPerc = new bool[] {false} ;
         P00107_A168DetRetPercId = new short[1] ;
         A74DETCodRet = "";
         A526DETInfoAdicionalRet = "";
         AV17cfe_dgi_gub_uyRetPerc_Resg = new Sdtcfe_dgi_gub_uyRetPerc_Resg(context);
         P00108_A1EmpresaId = new long[1] ;
         P00108_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00108_A3FECabId = new long[1] ;
         P00108_A79SUBNroSTI = new short[1] ;
         P00108_A80SUBGlosaSTI = new string[] {""} ;
         P00108_n80SUBGlosaSTI = new bool[] {false} ;
         P00108_A81SUBOrdenSTI = new short[1] ;
         P00108_n81SUBOrdenSTI = new bool[] {false} ;
         P00108_A82SUBValSubtotSTI = new decimal[1] ;
         P00108_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         AV18cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
         P00108_n79SUBNroSTI = new bool[] {false} ;
         P00109_A1EmpresaId = new long[1] ;
         P00109_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00109_A3FECabId = new long[1] ;
         P00109_A95REFNroLinRef = new short[1] ;
         P00109_A96REFIndGlobal = new short[1] ;
         P00109_n96REFIndGlobal = new bool[] {false} ;
         P00109_A97REFTpoDocRef = new short[1] ;
         P00109_n97REFTpoDocRef = new bool[] {false} ;
         P00109_A98REFSerie = new string[] {""} ;
         P00109_n98REFSerie = new bool[] {false} ;
         P00109_A99REFNroCFERef = new int[1] ;
         P00109_n99REFNroCFERef = new bool[] {false} ;
         P00109_A100REFRazonRef = new string[] {""} ;
         P00109_n100REFRazonRef = new bool[] {false} ;
         P00109_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P00109_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
         P00109_n95REFNroLinRef = new bool[] {false} ;
         GXt_char1 = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // The eight buffer groups are listed in cursor-index order, matching the indexes passed
         // to pr_default.execute in executePrivate. Group 0 is P00102 and group 7 is P00109.
         // Within a group the arrays are given by position, so their order is the order the
         // provider fills them.
         pr_default = new DataStoreProvider(context, new facturabdaeresgxml__default(),
            new Object[][] {
                new Object[] {
               P00102_A169EmpresaRUC, P00102_A174EmpresaCorreo, P00102_A3FECabId, P00102_A2FEFechaAlta, P00102_A1EmpresaId, P00102_A4FEIDDocTipoCFE, P00102_n4FEIDDocTipoCFE, P00102_A5FEIDDocSerie, P00102_n5FEIDDocSerie, P00102_A6FEIDDocNro,
               P00102_n6FEIDDocNro, P00102_A571FEIDDocNroInterno, P00102_n571FEIDDocNroInterno, P00102_A7FEIDDocFchEmis, P00102_n7FEIDDocFchEmis, P00102_A572FEIDDocFchValor, P00102_n572FEIDDocFchValor, P00102_A8FEIDDocTipoTraslado, P00102_n8FEIDDocTipoTraslado, P00102_A435FEIDDocInfoAdicionalDoc,
               P00102_n435FEIDDocInfoAdicionalDoc, P00102_A517FEIDDOCSecProf, P00102_n517FEIDDOCSecProf, P00102_A14FEEMIRUCEmisor, P00102_n14FEEMIRUCEmisor, P00102_A15FEEMIRznSoc, P00102_n15FEEMIRznSoc, P00102_A16FEEMINomComercial, P00102_n16FEEMINomComercial, P00102_A17FEEMIGiroEmis,
               P00102_n17FEEMIGiroEmis, P00102_A19FEEMICorreoEmisor, P00102_n19FEEMICorreoEmisor, P00102_A20FEEMIEmiSucursal, P00102_n20FEEMIEmiSucursal, P00102_A21FEEMICdgDGISucur, P00102_n21FEEMICdgDGISucur, P00102_A24FEEMIDepartamento, P00102_n24FEEMIDepartamento, P00102_A23FEEMICiudad,
               P00102_n23FEEMICiudad, P00102_A22FEEMIDomFiscal, P00102_n22FEEMIDomFiscal, P00102_A436FEEMIInfoAdicionalEmisor, P00102_n436FEEMIInfoAdicionalEmisor, P00102_A33FERECInfoAdicional, P00102_n33FERECInfoAdicional, P00102_A32FERECCP, P00102_n32FERECCP, P00102_A31FERECDeptoRecep,
               P00102_n31FERECDeptoRecep, P00102_A30FERECCiudadRecep, P00102_n30FERECCiudadRecep, P00102_A29FERECDirRecep, P00102_n29FERECDirRecep, P00102_A28FERECRznSocRecep, P00102_n28FERECRznSocRecep, P00102_A27FERECDocRecep, P00102_n27FERECDocRecep, P00102_A26FERECCodPaisRecep,
               P00102_n26FERECCodPaisRecep, P00102_A25FERECTipoDocRecep, P00102_n25FERECTipoDocRecep, P00102_A34FETOTTpoMoneda, P00102_n34FETOTTpoMoneda, P00102_A35FETOTTpoCambio, P00102_n35FETOTTpoCambio, P00102_A49FETOTMntTotRetenido, P00102_n49FETOTMntTotRetenido, P00102_A433FETOTMntTotCredFisc,
               P00102_n433FETOTMntTotCredFisc, P00102_A50FETOTCantLinDet, P00102_n50FETOTCantLinDet
               }
               , new Object[] {
               P00103_A1EmpresaId, P00103_A2FEFechaAlta, P00103_A3FECabId, P00103_A18FEEMITelefono
               }
               , new Object[] {
               P00104_A320SucursalCodDgiSuc, P00104_A1EmpresaId, P00104_A318SucursalDireccion, P00104_A439SucursalCiudad, P00104_A438SucursalDepartamento, P00104_A51SucursalId
               }
               , new Object[] {
               P00105_A1EmpresaId, P00105_A2FEFechaAlta, P00105_A3FECabId, P00105_A52TOTCodRet, P00105_n52TOTCodRet, P00105_A53TOTValRetPerc, P00105_n53TOTValRetPerc, P00105_A164TOTRetencPercepsId
               }
               , new Object[] {
               P00106_A1EmpresaId, P00106_A2FEFechaAlta, P00106_A3FECabId, P00106_A56DETNroLinDet, P00106_A59DETIndFact, P00106_n59DETIndFact
               }
               , new Object[] {
               P00107_A1EmpresaId, P00107_A2FEFechaAlta, P00107_A3FECabId, P00107_A56DETNroLinDet, P00107_A74DETCodRet, P00107_n74DETCodRet, P00107_A75DETTasa, P00107_n75DETTasa, P00107_A76DETMntSujetoaRet, P00107_n76DETMntSujetoaRet,
               P00107_A526DETInfoAdicionalRet, P00107_n526DETInfoAdicionalRet, P00107_A77DETValRetPerc, P00107_n77DETValRetPerc, P00107_A168DetRetPercId
               }
               , new Object[] {
               P00108_A1EmpresaId, P00108_A2FEFechaAlta, P00108_A3FECabId, P00108_A79SUBNroSTI, P00108_A80SUBGlosaSTI, P00108_n80SUBGlosaSTI, P00108_A81SUBOrdenSTI, P00108_n81SUBOrdenSTI, P00108_A82SUBValSubtotSTI, P00108_n82SUBValSubtotSTI
               }
               , new Object[] {
               P00109_A1EmpresaId, P00109_A2FEFechaAlta, P00109_A3FECabId, P00109_A95REFNroLinRef, P00109_A96REFIndGlobal, P00109_n96REFIndGlobal, P00109_A97REFTpoDocRef, P00109_n97REFTpoDocRef, P00109_A98REFSerie, P00109_n98REFSerie,
               P00109_A99REFNroCFERef, P00109_n99REFNroCFERef, P00109_A100REFRazonRef, P00109_n100REFRazonRef, P00109_A101REFFechaCFEref, P00109_n101REFFechaCFEref
               }
            }
         );
         // The context's error code is reset to zero before a run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the column values of the row most recently copied from a cursor
      /// buffer. Fields of the same name are reused by nested cursors.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A517FEIDDOCSecProf ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      /// <summary>
      /// Holds the issuer branch code of the header row as the key for cursor 2.
      /// </summary>
      private short AV22FEEMICdgDGISucur ;
      private short A320SucursalCodDgiSuc ;
      private short A51SucursalId ;
      private short A164TOTRetencPercepsId ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A168DetRetPercId ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// AV20EmpresaId and AV21FECabId, together with AV9FEFechaAlta, are the caller's inputs. They
      /// key cursor 0, and AV20EmpresaId also keys cursor 2 and gates the company fallback.
      /// </summary>
      private long AV20EmpresaId ;
      private long AV21FECabId ;
      private long A169EmpresaRUC ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private decimal A35FETOTTpoCambio ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A433FETOTMntTotCredFisc ;
      private decimal A53TOTValRetPerc ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A82SUBValSubtotSTI ;
      private string scmdbuf ;
      /// <summary>
      /// GXt_char1 and GXt_dtime2 are scratch values for the helper procedure calls. They are reset
      /// before each call and read right after it.
      /// </summary>
      private string GXt_char1 ;
      private DateTime GXt_dtime2 ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A572FEIDDocFchValor ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// n-prefixed flags are true when the matching column was null in the current row.
      /// </summary>
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n571FEIDDocNroInterno ;
      private bool n7FEIDDocFchEmis ;
      private bool n572FEIDDocFchValor ;
      private bool n8FEIDDocTipoTraslado ;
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
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n49FETOTMntTotRetenido ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n50FETOTCantLinDet ;
      private bool n52TOTCodRet ;
      private bool n53TOTValRetPerc ;
      private bool n59DETIndFact ;
      private bool n74DETCodRet ;
      private bool n75DETTasa ;
      private bool n76DETMntSujetoaRet ;
      private bool n526DETInfoAdicionalRet ;
      private bool n77DETValRetPerc ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      private string A174EmpresaCorreo ;
      private string A5FEIDDocSerie ;
      private string A571FEIDDocNroInterno ;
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
      private string A34FETOTTpoMoneda ;
      private string A18FEEMITelefono ;
      private string A318SucursalDireccion ;
      private string A439SucursalCiudad ;
      private string A438SucursalDepartamento ;
      /// <summary>
      /// These hold the fiscal address, city and department read from the branch table. They are
      /// used only when the header's own three address columns are all null.
      /// </summary>
      private string AV25FEEmiDomFiscal ;
      private string AV24FEEmiCiudad ;
      private string AV23FEEmiDepartamento ;
      private string A52TOTCodRet ;
      private string A74DETCodRet ;
      private string A526DETInfoAdicionalRet ;
      private string A80SUBGlosaSTI ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      /// <summary>
      /// Data stores looked up by name in the constructors. The cursors run through pr_default.
      /// </summary>
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Built in initialize over this instance's context and buffers. executePrivate opens,
      /// advances and closes its eight cursors by index 0 to 7.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor buffers: each array has length one and holds the current row's value or null flag.
      /// The provider refills them on each read.
      /// </summary>
      private long[] P00102_A169EmpresaRUC ;
      private string[] P00102_A174EmpresaCorreo ;
      private long[] P00102_A3FECabId ;
      private DateTime[] P00102_A2FEFechaAlta ;
      private long[] P00102_A1EmpresaId ;
      private short[] P00102_A4FEIDDocTipoCFE ;
      private bool[] P00102_n4FEIDDocTipoCFE ;
      private string[] P00102_A5FEIDDocSerie ;
      private bool[] P00102_n5FEIDDocSerie ;
      private int[] P00102_A6FEIDDocNro ;
      private bool[] P00102_n6FEIDDocNro ;
      private string[] P00102_A571FEIDDocNroInterno ;
      private bool[] P00102_n571FEIDDocNroInterno ;
      private DateTime[] P00102_A7FEIDDocFchEmis ;
      private bool[] P00102_n7FEIDDocFchEmis ;
      private DateTime[] P00102_A572FEIDDocFchValor ;
      private bool[] P00102_n572FEIDDocFchValor ;
      private short[] P00102_A8FEIDDocTipoTraslado ;
      private bool[] P00102_n8FEIDDocTipoTraslado ;
      private string[] P00102_A435FEIDDocInfoAdicionalDoc ;
      private bool[] P00102_n435FEIDDocInfoAdicionalDoc ;
      private short[] P00102_A517FEIDDOCSecProf ;
      private bool[] P00102_n517FEIDDOCSecProf ;
      private long[] P00102_A14FEEMIRUCEmisor ;
      private bool[] P00102_n14FEEMIRUCEmisor ;
      private string[] P00102_A15FEEMIRznSoc ;
      private bool[] P00102_n15FEEMIRznSoc ;
      private string[] P00102_A16FEEMINomComercial ;
      private bool[] P00102_n16FEEMINomComercial ;
      private string[] P00102_A17FEEMIGiroEmis ;
      private bool[] P00102_n17FEEMIGiroEmis ;
      private string[] P00102_A19FEEMICorreoEmisor ;
      private bool[] P00102_n19FEEMICorreoEmisor ;
      private string[] P00102_A20FEEMIEmiSucursal ;
      private bool[] P00102_n20FEEMIEmiSucursal ;
      private short[] P00102_A21FEEMICdgDGISucur ;
      private bool[] P00102_n21FEEMICdgDGISucur ;
      private string[] P00102_A24FEEMIDepartamento ;
      private bool[] P00102_n24FEEMIDepartamento ;
      private string[] P00102_A23FEEMICiudad ;
      private bool[] P00102_n23FEEMICiudad ;
      private string[] P00102_A22FEEMIDomFiscal ;
      private bool[] P00102_n22FEEMIDomFiscal ;
      private string[] P00102_A436FEEMIInfoAdicionalEmisor ;
      private bool[] P00102_n436FEEMIInfoAdicionalEmisor ;
      private string[] P00102_A33FERECInfoAdicional ;
      private bool[] P00102_n33FERECInfoAdicional ;
      private int[] P00102_A32FERECCP ;
      private bool[] P00102_n32FERECCP ;
      private string[] P00102_A31FERECDeptoRecep ;
      private bool[] P00102_n31FERECDeptoRecep ;
      private string[] P00102_A30FERECCiudadRecep ;
      private bool[] P00102_n30FERECCiudadRecep ;
      private string[] P00102_A29FERECDirRecep ;
      private bool[] P00102_n29FERECDirRecep ;
      private string[] P00102_A28FERECRznSocRecep ;
      private bool[] P00102_n28FERECRznSocRecep ;
      private string[] P00102_A27FERECDocRecep ;
      private bool[] P00102_n27FERECDocRecep ;
      private string[] P00102_A26FERECCodPaisRecep ;
      private bool[] P00102_n26FERECCodPaisRecep ;
      private short[] P00102_A25FERECTipoDocRecep ;
      private bool[] P00102_n25FERECTipoDocRecep ;
      private string[] P00102_A34FETOTTpoMoneda ;
      private bool[] P00102_n34FETOTTpoMoneda ;
      private decimal[] P00102_A35FETOTTpoCambio ;
      private bool[] P00102_n35FETOTTpoCambio ;
      private decimal[] P00102_A49FETOTMntTotRetenido ;
      private bool[] P00102_n49FETOTMntTotRetenido ;
      private decimal[] P00102_A433FETOTMntTotCredFisc ;
      private bool[] P00102_n433FETOTMntTotCredFisc ;
      private short[] P00102_A50FETOTCantLinDet ;
      private bool[] P00102_n50FETOTCantLinDet ;
      private long[] P00103_A1EmpresaId ;
      private DateTime[] P00103_A2FEFechaAlta ;
      private long[] P00103_A3FECabId ;
      private string[] P00103_A18FEEMITelefono ;
      private short[] P00104_A320SucursalCodDgiSuc ;
      private long[] P00104_A1EmpresaId ;
      private string[] P00104_A318SucursalDireccion ;
      private string[] P00104_A439SucursalCiudad ;
      private string[] P00104_A438SucursalDepartamento ;
      private short[] P00104_A51SucursalId ;
      private long[] P00105_A1EmpresaId ;
      private DateTime[] P00105_A2FEFechaAlta ;
      private long[] P00105_A3FECabId ;
      private string[] P00105_A52TOTCodRet ;
      private bool[] P00105_n52TOTCodRet ;
      private decimal[] P00105_A53TOTValRetPerc ;
      private bool[] P00105_n53TOTValRetPerc ;
      private short[] P00105_A164TOTRetencPercepsId ;
      private long[] P00106_A1EmpresaId ;
      private DateTime[] P00106_A2FEFechaAlta ;
      private long[] P00106_A3FECabId ;
      private short[] P00106_A56DETNroLinDet ;
      private short[] P00106_A59DETIndFact ;
      private bool[] P00106_n59DETIndFact ;
      private bool[] P00106_n56DETNroLinDet ;
      private long[] P00107_A1EmpresaId ;
      private DateTime[] P00107_A2FEFechaAlta ;
      private long[] P00107_A3FECabId ;
      private short[] P00107_A56DETNroLinDet ;
      private string[] P00107_A74DETCodRet ;
      private bool[] P00107_n74DETCodRet ;
      private decimal[] P00107_A75DETTasa ;
      private bool[] P00107_n75DETTasa ;
      private decimal[] P00107_A76DETMntSujetoaRet ;
      private bool[] P00107_n76DETMntSujetoaRet ;
      private string[] P00107_A526DETInfoAdicionalRet ;
      private bool[] P00107_n526DETInfoAdicionalRet ;
      private decimal[] P00107_A77DETValRetPerc ;
      private bool[] P00107_n77DETValRetPerc ;
      private short[] P00107_A168DetRetPercId ;
      private long[] P00108_A1EmpresaId ;
      private DateTime[] P00108_A2FEFechaAlta ;
      private long[] P00108_A3FECabId ;
      private short[] P00108_A79SUBNroSTI ;
      private string[] P00108_A80SUBGlosaSTI ;
      private bool[] P00108_n80SUBGlosaSTI ;
      private short[] P00108_A81SUBOrdenSTI ;
      private bool[] P00108_n81SUBOrdenSTI ;
      private decimal[] P00108_A82SUBValSubtotSTI ;
      private bool[] P00108_n82SUBValSubtotSTI ;
      private bool[] P00108_n79SUBNroSTI ;
      private long[] P00109_A1EmpresaId ;
      private DateTime[] P00109_A2FEFechaAlta ;
      private long[] P00109_A3FECabId ;
      private short[] P00109_A95REFNroLinRef ;
      private short[] P00109_A96REFIndGlobal ;
      private bool[] P00109_n96REFIndGlobal ;
      private short[] P00109_A97REFTpoDocRef ;
      private bool[] P00109_n97REFTpoDocRef ;
      private string[] P00109_A98REFSerie ;
      private bool[] P00109_n98REFSerie ;
      private int[] P00109_A99REFNroCFERef ;
      private bool[] P00109_n99REFNroCFERef ;
      private string[] P00109_A100REFRazonRef ;
      private bool[] P00109_n100REFRazonRef ;
      private DateTime[] P00109_A101REFFechaCFEref ;
      private bool[] P00109_n101REFFechaCFEref ;
      private bool[] P00109_n95REFNroLinRef ;
      /// <summary>
      /// Assigned by execute, executeUdp and executeSubmit. Nothing in this class reads it.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uyIdDoc_Resg AV10cfe_dgi_gub_uyIdDoc_Resg ;
      private Sdtcfe_dgi_gub_uyEmisor AV11cfe_dgi_gub_uyEmisor ;
      /// <summary>
      /// Root of the result tree. Each part built in executePrivate is attached to it or appended
      /// to one of its lists.
      /// </summary>
      private Sdtcfe_dgi_gub_uyCFEDefType AV12cfe_dgi_gub_uyCFEDefType ;
      private Sdtcfe_dgi_gub_uySubTotInfo AV18cfe_dgi_gub_uySubTotInfoItem ;
      private Sdtcfe_dgi_gub_uyReferencia AV19cfe_dgi_gub_uyReferenciaItem ;
      private Sdtcfe_dgi_gub_uyReceptor_Resg AV13cfe_dgi_gub_uyReceptor_Resg ;
      private Sdtcfe_dgi_gub_uyTotales_Resg AV14cfe_dgi_gub_uyTotales_Resg ;
      private Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep AV15cfe_dgi_gub_uyTotales_ResgRETPERC ;
      private Sdtcfe_dgi_gub_uyItem_Resg AV16cfe_dgi_gub_uyItem_Resg ;
      private Sdtcfe_dgi_gub_uyRetPerc_Resg AV17cfe_dgi_gub_uyRetPerc_Resg ;
   }

}
