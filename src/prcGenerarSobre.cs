/*
 * Builds one sobre of signed invoice XML for a company and stores it in a Sobre row. execute and
 * executeUdp run the work on the caller's thread, while executeSubmit runs a fresh instance on the
 * thread pool. executePrivate reads candidate invoice rows through cursor 0. The first row
 * triggers S1197, which fills the EnvioCFE header, resolves key info and inserts a new Sobre row;
 * each accepted row's XML is appended to shared content and the row is written back as part of
 * that sobre. The Sobre row then gets the header XML wrapped around that content, and if cursor 6
 * still finds candidate rows the procedure calls itself with the same inputs. initialize must run
 * before executePrivate because it creates the data store provider and its read buffers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// All procedure state lives in fields: the inputs, the result AV14sobreId, the current row's
   /// columns (A prefixed) with their null flags (n prefixed), and per-cursor read buffers. An
   /// instance therefore serves one execution at a time.
   /// </summary>
   public class prcgenerarsobre : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads its data stores. IsMain is set so that cleanup closes
      /// the connections when the run ends.
      /// </summary>
      public prcgenerarsobre( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Reuses the caller's context, so the work joins the caller's connections and commits.
      /// IsMain false keeps cleanup from closing them. The recursive call at the end of
      /// executePrivate uses this constructor.
      /// </summary>
      public prcgenerarsobre( IGxContext context )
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
      /// Runs synchronously: copies the inputs into fields, zeroes the result, builds the buffers
      /// and provider, then runs executePrivate. aP3_sobreId is AV14sobreId after the run. It stays
      /// 0 when no candidate row exists or key info lookup fails. When a nested run happens, that
      /// run's result overwrites the field, so the value comes from the innermost run.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out long aP3_sobreId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV12FEFechaAlta = aP1_FEFechaAlta;
         this.AV13FECabId = aP2_FECabId;
         this.AV14sobreId = 0 ;
         initialize();
         executePrivate();
         aP3_sobreId=this.AV14sobreId;
      }

      /// <summary>
      /// The out target is the aP3_sobreId field, and the returned AV14sobreId holds the same
      /// value.
      /// </summary>
      public long executeUdp( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId )
      {
         execute(aP0_EmpresaId, aP1_FEFechaAlta, aP2_FECabId, out aP3_sobreId);
         return AV14sobreId ;
      }

      /// <summary>
      /// Prepares a new instance with its own context, which takes the caller's submit
      /// configuration, and queues it on a thread pool thread. It returns at once. aP3_sobreId is
      /// read from this instance, not from the queued one, so it does not carry the background
      /// result.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out long aP3_sobreId )
      {
         prcgenerarsobre objprcgenerarsobre;
         objprcgenerarsobre = new prcgenerarsobre();
         objprcgenerarsobre.AV8EmpresaId = aP0_EmpresaId;
         objprcgenerarsobre.AV12FEFechaAlta = aP1_FEFechaAlta;
         objprcgenerarsobre.AV13FECabId = aP2_FECabId;
         objprcgenerarsobre.AV14sobreId = 0 ;
         objprcgenerarsobre.context.SetSubmitInitialConfig(context);
         objprcgenerarsobre.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objprcgenerarsobre);
         aP3_sobreId=this.AV14sobreId;
      }

      /// <summary>
      /// Thread pool callback; stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prcgenerarsobre)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Logged and not rethrown: on a pool thread no caller receives the exception, and an
            // unhandled one ends the process.
         }
      }

      /// <summary>
      /// Order matters here. The invoice loop must finish before the Sobre row is completed,
      /// because cantidadFacturas and AV18ContenidoSobre are only final then. The pending check
      /// comes last so that it sees the rows this run wrote back.
      /// </summary>
      void executePrivate( )
      {
         // Resets per-run state. cantidadFacturas is reset later, in S1197, on the first row.
         AV30error = false;
         AV18ContenidoSobre = "";
         AV15primerFactura = true;
         // Debug traces of the three inputs.
         new prcdebug(context ).execute( StringUtil.Str( (decimal)(AV8EmpresaId), 18, 0)) ;
         new prcdebug(context ).execute( "fecha alta"+context.localUtil.DToC( AV12FEFechaAlta, 2, "/")) ;
         new prcdebug(context ).execute( "FECABID "+StringUtil.Str( (decimal)(AV13FECabId), 15, 0)) ;
         // Prepares cursor 0's dynamic statement from the inputs and the current column values
         // before it is executed. Cursor 6 repeats the same setup.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12FEFechaAlta ,
                                              AV13FECabId ,
                                              A2FEFechaAlta ,
                                              A3FECabId ,
                                              AV8EmpresaId ,
                                              A1EmpresaId ,
                                              A103FECabEstadoFactura ,
                                              A310FEFacturaEsExterna } ,
                                              new int[]{
                                              8, 4, 8, 4, 4, 4, 7, 10, 2, 10
                                              }
         });
         /* Using cursor P00082 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV12FEFechaAlta, AV13FECabId});
         // Reads rows until the status is 101. Each pass copies the buffers into the A fields and
         // null flags, which the later writes reuse as parameters.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A310FEFacturaEsExterna = P00082_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P00082_n310FEFacturaEsExterna[0];
            A103FECabEstadoFactura = P00082_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P00082_n103FECabEstadoFactura[0];
            A3FECabId = P00082_A3FECabId[0];
            A2FEFechaAlta = P00082_A2FEFechaAlta[0];
            A1EmpresaId = P00082_A1EmpresaId[0];
            A14FEEMIRUCEmisor = P00082_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00082_n14FEEMIRUCEmisor[0];
            A102FECabTmstFirma = P00082_A102FECabTmstFirma[0];
            n102FECabTmstFirma = P00082_n102FECabTmstFirma[0];
            A512FECertificadoThumbPrint = P00082_A512FECertificadoThumbPrint[0];
            n512FECertificadoThumbPrint = P00082_n512FECertificadoThumbPrint[0];
            A157SobreId = P00082_A157SobreId[0];
            n157SobreId = P00082_n157SobreId[0];
            A340FENroOrdId = P00082_A340FENroOrdId[0];
            n340FENroOrdId = P00082_n340FENroOrdId[0];
            A154FEError = P00082_A154FEError[0];
            n154FEError = P00082_n154FEError[0];
            new prcdebug(context ).execute( "encontre") ;
            // Fetches this row's signed XML without the envelope. S1197 also reads it when no
            // thumbprint is present.
            GXt_char1 = AV35FEXMLFirmadoSinSObre;
            new getxmlfirmadosinsobre(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId, out  GXt_char1) ;
            AV35FEXMLFirmadoSinSObre = GXt_char1;
            // Only the first row fixes the issuer, signing time and thumbprint that later rows are
            // compared against. It also runs S1197 to build the header and create the Sobre row.
            if ( AV15primerFactura )
            {
               AV17FEEMIRUCEmisor = A14FEEMIRUCEmisor;
               AV33FechaFirma = A102FECabTmstFirma;
               AV34CertificadoThumbPrint = A512FECertificadoThumbPrint;
               /* Execute user subroutine: S1197 */
               S1197 ();
               // When set, this stops the procedure: it closes cursor 0 and runs cleanup (commit
               // and exit) before returning.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // Key info lookup failed in S1197, so no Sobre row was inserted. The result is
               // zeroed, this row is written back through cursor 1 with the values it was read
               // with, and the loop ends. All later steps are skipped because AV30error stays
               // true.
               if ( AV30error )
               {
                  AV14sobreId = 0 ;
                  /* Using cursor P00083 */
                  pr_default.execute(1, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
                  if (true) break;
               }
               AV15primerFactura = false;
            }
            // Ends the sobre early in two cases: a row arriving once one invoice is already in
            // (count 1), or a row signed with another certificate. Example: row 1 passes (count 0,
            // same thumbprint), is counted and marked. Row 2 sees count 1, is written back
            // unchanged through cursor 2, and the loop stops, leaving row 2 for the nested run.
            if ( ( AV10cantidadFacturas == 1 ) || ( StringUtil.StrCmp(AV34CertificadoThumbPrint, A512FECertificadoThumbPrint) != 0 ) )
            {
               /* Using cursor P00084 */
               pr_default.execute(2, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               if (true) break;
            }
            // Counts the invoice and appends its XML plus a newline to the content spliced into
            // the sobre later. The count also becomes this row's order number.
            AV10cantidadFacturas = (short)(AV10cantidadFacturas+1);
            AV18ContenidoSobre = AV18ContenidoSobre + AV35FEXMLFirmadoSinSObre + StringUtil.NewLine( );
            // Marks the row as part of this sobre: state PS, sobre id and ordinal. Their null
            // flags are cleared so the write stores values rather than nulls.
            if ( ! AV30error )
            {
               A103FECabEstadoFactura = "PS";
               n103FECabEstadoFactura = false;
               A157SobreId = AV14sobreId;
               n157SobreId = false;
               A340FENroOrdId = AV10cantidadFacturas;
               n340FENroOrdId = false;
            }
            else
            {
               A154FEError = AV29FEError;
               n154FEError = false;
            }
            /* Using cursor P00085 */
            pr_default.execute(3, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 3 wrote the row above. The SmartCache call marks FEFactura as updated after
            // each such write.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            // Advances cursor 0. Each break above skips this step, and the cursor is then closed
            // below.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Completes the Sobre row only when the header was built and the row was inserted in
         // S1197.
         if ( ! AV30error )
         {
            /* Using cursor P00086 */
            pr_default.execute(4, new Object[] {AV8EmpresaId, AV14sobreId});
            // Only the first matching Sobre row is used; the break after its write stops the loop.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A157SobreId = P00086_A157SobreId[0];
               n157SobreId = P00086_n157SobreId[0];
               A1EmpresaId = P00086_A1EmpresaId[0];
               A194SobreFechaHora = P00086_A194SobreFechaHora[0];
               A193SobreFecha = P00086_A193SobreFecha[0];
               A195SobreXMLGenerado = P00086_A195SobreXMLGenerado[0];
               A198SobreConsultaParm = P00086_A198SobreConsultaParm[0];
               A199SobreConsultaFechaHora = P00086_A199SobreConsultaFechaHora[0];
               A200SobreConsultaRealizada = P00086_A200SobreConsultaRealizada[0];
               A202SobreEnviado = P00086_A202SobreEnviado[0];
               A210SobreEstado = P00086_A210SobreEstado[0];
               // The header gets the final invoice count and the sobre id as Idemisor.
               AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Cantcfe = (int)(AV10cantidadFacturas);
               AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Idemisor = (int)(A157SobreId);
               // Stamps the server time and today's date; Gx_date is set in initialize.
               A194SobreFechaHora = DateTimeUtil.ServerNow( context, "DEFAULT");
               A193SobreFecha = Gx_date;
               // Serializes the header object with root EnvioCFE in the given namespace, then
               // trims it.
               AV22sobreXML = StringUtil.Trim( AV16cfe_dgi_gub_uyEnvioCFE.ToXml(false, true, "EnvioCFE", "http://cfe.dgi.gub.uy"));
               AV19largoTot = StringUtil.Len( AV22sobreXML);
               // The invoice XML is spliced in before the last 11 characters. Example: a
               // 500-character header gives largo 489. The result is characters 1 to 489, then the
               // content, then the tail taken from position 490 with the full length as the count.
               AV20largo = (long)(AV19largoTot-11);
               AV22sobreXML = StringUtil.Substring( AV22sobreXML, 1, (int)(AV20largo)) + AV18ContenidoSobre + StringUtil.Substring( AV22sobreXML, (int)(AV20largo+1), (int)(AV19largoTot));
               A195SobreXMLGenerado = AV22sobreXML;
               // Resets the consultation, sent and state fields of the new sobre before cursor 5
               // writes them together with the XML.
               A198SobreConsultaParm = "";
               A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
               A200SobreConsultaRealizada = 0;
               A202SobreEnviado = 0;
               A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
               A198SobreConsultaParm = "";
               A200SobreConsultaRealizada = 0;
               A210SobreEstado = "";
               /* Using cursor P00087 */
               pr_default.execute(5, new Object[] {A194SobreFechaHora, A193SobreFecha, A195SobreXMLGenerado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A202SobreEnviado, A210SobreEstado, A1EmpresaId, n157SobreId, A157SobreId});
               pr_default.close(5);
               // Marks Sobre as updated in the smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("Sobre");
               if (true) break;
            }
            pr_default.close(4);
         }
         // Pending check: reruns cursor 0's filter as cursor 6, after this run's writes.
         if ( ! AV30error )
         {
            // AV43GXLvl77 records whether cursor 6 returned any row. AV31existePendiente is
            // cleared only through it, since the field is not reset at the start of a run.
            AV43GXLvl77 = 0;
            pr_default.dynParam(6, new Object[]{ new Object[]{
                                                 AV12FEFechaAlta ,
                                                 AV13FECabId ,
                                                 A2FEFechaAlta ,
                                                 A3FECabId ,
                                                 AV8EmpresaId ,
                                                 A1EmpresaId ,
                                                 A103FECabEstadoFactura ,
                                                 A310FEFacturaEsExterna } ,
                                                 new int[]{
                                                 8, 4, 8, 4, 4, 4, 7, 10, 2, 10
                                                 }
            });
            /* Using cursor P00088 */
            pr_default.execute(6, new Object[] {AV8EmpresaId, AV12FEFechaAlta, AV13FECabId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A310FEFacturaEsExterna = P00088_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P00088_n310FEFacturaEsExterna[0];
               A103FECabEstadoFactura = P00088_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P00088_n103FECabEstadoFactura[0];
               A3FECabId = P00088_A3FECabId[0];
               A2FEFechaAlta = P00088_A2FEFechaAlta[0];
               A1EmpresaId = P00088_A1EmpresaId[0];
               AV43GXLvl77 = 1;
               AV31existePendiente = true;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( AV43GXLvl77 == 0 )
            {
               AV31existePendiente = false;
            }
            // Any remaining candidate row triggers a nested run on the same context, and its
            // result overwrites AV14sobreId. The chain ends only when cursor 6 finds no rows, so
            // each run must leave the rows it marked outside the filter.
            if ( AV31existePendiente )
            {
               new prcgenerarsobre(context ).execute(  AV8EmpresaId,  AV12FEFechaAlta,  AV13FECabId, out  AV14sobreId) ;
            }
         }
         // Commits the data stores and exits. Both the normal path and the error path reach this
         // step.
         cleanup();
      }

      /// <summary>
      /// Builds the envelope header from the first row's values. If key info is found, it reserves
      /// a sobre id and inserts the matching Sobre row. The issuer RUC is formatted by
      /// numerica12string. Both versions and the receiver RUT are read as parameters by name, and
      /// the header date comes from the current server time.
      /// </summary>
      protected void S1197( )
      {
         AV16cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFE(context);
         GXt_char1 = "";
         new numerica12string(context ).execute(  AV17FEEMIRUCEmisor, out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rucemisor = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "SOBRE_VERSION", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Version = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "SOBRE_CARATULA_VERSION", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Version = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "RUT_DGI", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rutreceptor = GXt_char1;
         AV25FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         AV33FechaFirma = DateTimeUtil.TAdd( AV33FechaFirma, -10800);
         GXt_char1 = "";
         new prcfechahoraastring(context ).execute(  AV25FechaHoraActual, out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Fecha = StringUtil.Trim( GXt_char1);
         // Resets the invoice count so the first row is counted from zero.
         AV10cantidadFacturas = 0;
         // Key info comes from the certificate thumbprint when one is present (non-blank after the
         // right trim). Otherwise it comes from the first row's signed XML. Both lookups report
         // failure through AV30error and AV32errorMsg.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34CertificadoThumbPrint)) )
         {
            new getkeyinfocerttp(context ).execute(  AV34CertificadoThumbPrint, out  AV23XMLKeyInfo, out  AV32errorMsg, out  AV30error) ;
         }
         else
         {
            new getkeyinfofromcfe(context ).execute(  AV35FEXMLFirmadoSinSObre, out  AV23XMLKeyInfo, out  AV32errorMsg, out  AV30error) ;
         }
         // The certificate is copied into the header even when the lookup reported an error.
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_X509certificate = AV23XMLKeyInfo.gxTpr_X509certificate;
         if ( ! AV30error )
         {
            // Gets the next sobre id for the company. It becomes both the procedure result and the
            // key of the new Sobre row inserted by cursor 7.
            A1EmpresaId = AV8EmpresaId;
            GXt_int2 = AV14sobreId;
            new getsobreid(context ).execute(  AV8EmpresaId, out  GXt_int2) ;
            AV14sobreId = GXt_int2;
            A157SobreId = AV14sobreId;
            n157SobreId = false;
            /* Using cursor P00089 */
            pr_default.execute(7, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("Sobre");
            // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; otherwise
            // both are cleared. The flow continues either way, since AV30error is left unchanged.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Commits under this procedure's name and closes connections only for an instance that owns
      /// its context. It then exits, so nothing should follow a call to it.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores( "prcGenerarSobre");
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
      /// Must run before executePrivate: creates the one-element read buffers and the provider that
      /// binds them to cursors by index.
      /// </summary>
      public override void initialize( )
      {
         AV18ContenidoSobre = "";
         scmdbuf = "";
         A2FEFechaAlta = (DateTime)(DateTime.MinValue);
         A103FECabEstadoFactura = "";
         P00082_A310FEFacturaEsExterna = new short[1] ;
         P00082_n310FEFacturaEsExterna = new bool[] {false} ;
         P00082_A103FECabEstadoFactura = new string[] {""} ;
         P00082_n103FECabEstadoFactura = new bool[] {false} ;
         P00082_A3FECabId = new long[1] ;
         P00082_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00082_A1EmpresaId = new long[1] ;
         P00082_A14FEEMIRUCEmisor = new long[1] ;
         P00082_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00082_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00082_n102FECabTmstFirma = new bool[] {false} ;
         P00082_A512FECertificadoThumbPrint = new string[] {""} ;
         P00082_n512FECertificadoThumbPrint = new bool[] {false} ;
         P00082_A157SobreId = new long[1] ;
         P00082_n157SobreId = new bool[] {false} ;
         P00082_A340FENroOrdId = new short[1] ;
         P00082_n340FENroOrdId = new bool[] {false} ;
         P00082_A154FEError = new string[] {""} ;
         P00082_n154FEError = new bool[] {false} ;
         A102FECabTmstFirma = (DateTime)(DateTime.MinValue);
         A512FECertificadoThumbPrint = "";
         A154FEError = "";
         AV35FEXMLFirmadoSinSObre = "";
         AV33FechaFirma = (DateTime)(DateTime.MinValue);
         AV34CertificadoThumbPrint = "";
         AV29FEError = "";
         P00086_A157SobreId = new long[1] ;
         P00086_n157SobreId = new bool[] {false} ;
         P00086_A1EmpresaId = new long[1] ;
         P00086_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00086_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         P00086_A195SobreXMLGenerado = new string[] {""} ;
         P00086_A198SobreConsultaParm = new string[] {""} ;
         P00086_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00086_A200SobreConsultaRealizada = new short[1] ;
         P00086_A202SobreEnviado = new short[1] ;
         P00086_A210SobreEstado = new string[] {""} ;
         A194SobreFechaHora = (DateTime)(DateTime.MinValue);
         A193SobreFecha = (DateTime)(DateTime.MinValue);
         A195SobreXMLGenerado = "";
         A198SobreConsultaParm = "";
         A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
         A210SobreEstado = "";
         AV16cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFE(context);
         Gx_date = DateTime.MinValue;
         AV22sobreXML = "";
         P00088_A310FEFacturaEsExterna = new short[1] ;
         P00088_n310FEFacturaEsExterna = new bool[] {false} ;
         P00088_A103FECabEstadoFactura = new string[] {""} ;
         P00088_n103FECabEstadoFactura = new bool[] {false} ;
         P00088_A3FECabId = new long[1] ;
         P00088_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00088_A1EmpresaId = new long[1] ;
         AV25FechaHoraActual = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV23XMLKeyInfo = new SdtXMLKeyInfo(context);
         AV32errorMsg = "";
         Gx_emsg = "";
         // Cursor slots 0, 4 and 6 are reads and get their buffers in the order of the columns
         // they return. Slots 1, 2, 3, 5 and 7 are writes and get empty lists.
         pr_default = new DataStoreProvider(context, new prcgenerarsobre__default(),
            new Object[][] {
                new Object[] {
               P00082_A310FEFacturaEsExterna, P00082_n310FEFacturaEsExterna, P00082_A103FECabEstadoFactura, P00082_n103FECabEstadoFactura, P00082_A3FECabId, P00082_A2FEFechaAlta, P00082_A1EmpresaId, P00082_A14FEEMIRUCEmisor, P00082_n14FEEMIRUCEmisor, P00082_A102FECabTmstFirma,
               P00082_n102FECabTmstFirma, P00082_A512FECertificadoThumbPrint, P00082_n512FECertificadoThumbPrint, P00082_A157SobreId, P00082_n157SobreId, P00082_A340FENroOrdId, P00082_n340FENroOrdId, P00082_A154FEError, P00082_n154FEError
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00086_A157SobreId, P00086_A1EmpresaId, P00086_A194SobreFechaHora, P00086_A193SobreFecha, P00086_A195SobreXMLGenerado, P00086_A198SobreConsultaParm, P00086_A199SobreConsultaFechaHora, P00086_A200SobreConsultaRealizada, P00086_A202SobreEnviado, P00086_A210SobreEstado
               }
               , new Object[] {
               }
               , new Object[] {
               P00088_A310FEFacturaEsExterna, P00088_n310FEFacturaEsExterna, P00088_A103FECabEstadoFactura, P00088_n103FECabEstadoFactura, P00088_A3FECabId, P00088_A2FEFechaAlta, P00088_A1EmpresaId
               }
               , new Object[] {
               }
            }
         );
         // Today's date, used for the Sobre row, is set after the provider exists.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A310FEFacturaEsExterna ;
      private short A340FENroOrdId ;
      /// <summary>
      /// Number of invoices in the current sobre. It is also the ordinal written to each row and
      /// the Cantcfe value in the header.
      /// </summary>
      private short AV10cantidadFacturas ;
      private short A200SobreConsultaRealizada ;
      private short A202SobreEnviado ;
      /// <summary>
      /// 1 if cursor 6 returned a row in this run, else 0.
      /// </summary>
      private short AV43GXLvl77 ;
      private int GX_INS32 ;
      private long AV8EmpresaId ;
      private long AV13FECabId ;
      /// <summary>
      /// Result: the id of the sobre created by S1197, 0 before that or on failure, or the nested
      /// run's value.
      /// </summary>
      private long AV14sobreId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private long A157SobreId ;
      private long AV17FEEMIRUCEmisor ;
      private long AV19largoTot ;
      private long AV20largo ;
      private long GXt_int2 ;
      private string scmdbuf ;
      private string A103FECabEstadoFactura ;
      private string A210SobreEstado ;
      private string AV22sobreXML ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime A102FECabTmstFirma ;
      private DateTime AV33FechaFirma ;
      private DateTime A194SobreFechaHora ;
      private DateTime A199SobreConsultaFechaHora ;
      private DateTime AV25FechaHoraActual ;
      private DateTime AV12FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A193SobreFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set by the key info lookup in S1197. True skips the Sobre update and the pending check.
      /// </summary>
      private bool AV30error ;
      /// <summary>
      /// True until the first row has run S1197.
      /// </summary>
      private bool AV15primerFactura ;
      /// <summary>
      /// Each n flag is the null indicator for the matching A column; false means the column holds
      /// a value.
      /// </summary>
      private bool n310FEFacturaEsExterna ;
      private bool n103FECabEstadoFactura ;
      private bool n14FEEMIRUCEmisor ;
      private bool n102FECabTmstFirma ;
      private bool n512FECertificadoThumbPrint ;
      private bool n157SobreId ;
      private bool n340FENroOrdId ;
      private bool n154FEError ;
      private bool returnInSub ;
      private bool AV31existePendiente ;
      /// <summary>
      /// Concatenated signed XML of the invoices in this sobre, each followed by a newline.
      /// </summary>
      private string AV18ContenidoSobre ;
      private string AV35FEXMLFirmadoSinSObre ;
      private string A195SobreXMLGenerado ;
      private string A512FECertificadoThumbPrint ;
      private string A154FEError ;
      private string AV34CertificadoThumbPrint ;
      private string AV29FEError ;
      private string A198SobreConsultaParm ;
      private string AV32errorMsg ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider fills on each read of cursor 0.
      /// </summary>
      private short[] P00082_A310FEFacturaEsExterna ;
      private bool[] P00082_n310FEFacturaEsExterna ;
      private string[] P00082_A103FECabEstadoFactura ;
      private bool[] P00082_n103FECabEstadoFactura ;
      private long[] P00082_A3FECabId ;
      private DateTime[] P00082_A2FEFechaAlta ;
      private long[] P00082_A1EmpresaId ;
      private long[] P00082_A14FEEMIRUCEmisor ;
      private bool[] P00082_n14FEEMIRUCEmisor ;
      private DateTime[] P00082_A102FECabTmstFirma ;
      private bool[] P00082_n102FECabTmstFirma ;
      private string[] P00082_A512FECertificadoThumbPrint ;
      private bool[] P00082_n512FECertificadoThumbPrint ;
      private long[] P00082_A157SobreId ;
      private bool[] P00082_n157SobreId ;
      private short[] P00082_A340FENroOrdId ;
      private bool[] P00082_n340FENroOrdId ;
      private string[] P00082_A154FEError ;
      private bool[] P00082_n154FEError ;
      /// <summary>
      /// Buffers for cursor 4, the Sobre row read before it is completed.
      /// </summary>
      private long[] P00086_A157SobreId ;
      private bool[] P00086_n157SobreId ;
      private long[] P00086_A1EmpresaId ;
      private DateTime[] P00086_A194SobreFechaHora ;
      private DateTime[] P00086_A193SobreFecha ;
      private string[] P00086_A195SobreXMLGenerado ;
      private string[] P00086_A198SobreConsultaParm ;
      private DateTime[] P00086_A199SobreConsultaFechaHora ;
      private short[] P00086_A200SobreConsultaRealizada ;
      private short[] P00086_A202SobreEnviado ;
      private string[] P00086_A210SobreEstado ;
      /// <summary>
      /// Buffers for cursor 6, the pending check.
      /// </summary>
      private short[] P00088_A310FEFacturaEsExterna ;
      private bool[] P00088_n310FEFacturaEsExterna ;
      private string[] P00088_A103FECabEstadoFactura ;
      private bool[] P00088_n103FECabEstadoFactura ;
      private long[] P00088_A3FECabId ;
      private DateTime[] P00088_A2FEFechaAlta ;
      private long[] P00088_A1EmpresaId ;
      /// <summary>
      /// Out target used by executeUdp.
      /// </summary>
      private long aP3_sobreId ;
      /// <summary>
      /// EnvioCFE header object: built in S1197, then completed and serialized when the Sobre row
      /// is written.
      /// </summary>
      private Sdtcfe_dgi_gub_uyEnvioCFE AV16cfe_dgi_gub_uyEnvioCFE ;
      private SdtXMLKeyInfo AV23XMLKeyInfo ;
   }

}
