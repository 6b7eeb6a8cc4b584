/*
 * Queues outgoing mails for the envelope rows of one company in three passes, each over its own
 * cursor, and commits each envelope on its own. The whole run happens only while the server time
 * is at or before a fixed cutoff built from literal values. Pass one builds a link from the
 * envelope's FE rows, fills the subject and body templates from company parameters, and hands the
 * generated XML to prcgrabarencorreosalida for the envelope's stored recipient. Passes two and
 * three send ACK texts under a prefixed name, to an address looked up by the issuer RUT. The
 * subroutines fill the #TIPO#, #SERIE# and #NRO# placeholders, and they share the subject, body,
 * count and id fields with the loops.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class prcgenerarbandejasalida : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections at the end of the run.
      /// </summary>
      public prcgenerarbandejasalida( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Used when another procedure calls this one. It shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public prcgenerarbandejasalida( GeneXus.Application.IGxContext context )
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
      /// Synchronous run. It stores the company and envelope ids, then calls initialize before
      /// executePrivate, because initialize creates the cursor buffers and pr_default that every
      /// loop reads.
      /// </summary>
      public void execute( long aP0_EmpresaID ,
                           long aP1_SobreEEId )
      {
         this.AV8EmpresaID = aP0_EmpresaID;
         this.AV17SobreEEId = aP1_SobreEEId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A fresh instance is built with the default constructor, so it has its
      /// own context. It takes the ids and the caller's submit configuration and is initialized on
      /// the calling thread. It then runs on a pool thread. This method returns without waiting,
      /// and errors reach only the event log.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaID ,
                                 long aP1_SobreEEId )
      {
         prcgenerarbandejasalida objprcgenerarbandejasalida;
         objprcgenerarbandejasalida = new prcgenerarbandejasalida();
         objprcgenerarbandejasalida.AV8EmpresaID = aP0_EmpresaID;
         objprcgenerarbandejasalida.AV17SobreEEId = aP1_SobreEEId;
         objprcgenerarbandejasalida.context.SetSubmitInitialConfig(context);
         objprcgenerarbandejasalida.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objprcgenerarbandejasalida);
      }

      /// <summary>
      /// Logs any failure to the event log and does not rethrow: a rethrow would be unhandled on
      /// the pool thread, never reach the code that called executeSubmit, and end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcgenerarbandejasalida)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // prcdebug gets a fixed text at the start. The same procedure receives the error text
         // when an envelope is rolled back.
         new prcdebug(context ).execute(  "enviando sobre") ;
         AV35fecha = DateTimeUtil.ServerNow( context, "DEFAULT");
         // The cutoff is built from literal year, month and day values at midnight. When the
         // server time is later than the cutoff, all three passes are skipped and only cleanup
         // runs.
         AV34Vencimiento = context.localUtil.YMDHMSToT( (short)(2025), (short)(12), (short)(1), 0, 0, 0);
         if ( AV35fecha <= AV34Vencimiento )
         {
            // Cursor 0 gets its dynParam values first, then runs with the company and envelope
            // ids. Every cursor in this file follows the same order: dynParam when used, execute,
            // readNext, close.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV17SobreEEId ,
                                                 A236SobreEEId ,
                                                 A1EmpresaId ,
                                                 AV8EmpresaID ,
                                                 A360SobreEEExterno ,
                                                 A240SobreEEEnviado } ,
                                                 new int[]{
                                                 4, 4, 10, 4, 4, 2, 2, 10
                                                 }
            });
            /* Using cursor P001U2 */
            pr_default.execute(0, new Object[] {AV8EmpresaID, AV17SobreEEId});
            // Each row of cursor 0 is one envelope. Its columns are copied from the single-element
            // buffers into the A fields, which the rest of the iteration reads.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A236SobreEEId = P001U2_A236SobreEEId[0];
               n236SobreEEId = P001U2_n236SobreEEId[0];
               A1EmpresaId = P001U2_A1EmpresaId[0];
               A240SobreEEEnviado = P001U2_A240SobreEEEnviado[0];
               n240SobreEEEnviado = P001U2_n240SobreEEEnviado[0];
               A360SobreEEExterno = P001U2_A360SobreEEExterno[0];
               A248SobreEECorreoDestinatario = P001U2_A248SobreEECorreoDestinatario[0];
               n248SobreEECorreoDestinatario = P001U2_n248SobreEECorreoDestinatario[0];
               A196SobreEEXMLGenerado = P001U2_A196SobreEEXMLGenerado[0];
               n196SobreEEXMLGenerado = P001U2_n196SobreEEXMLGenerado[0];
               A237SobreEEFecha = P001U2_A237SobreEEFecha[0];
               n237SobreEEFecha = P001U2_n237SobreEEFecha[0];
               A304SobreEERUTEmisor = P001U2_A304SobreEERUTEmisor[0];
               n304SobreEERUTEmisor = P001U2_n304SobreEERUTEmisor[0];
               // The id is copied here because S12196 and S11168 read their own rows into
               // A236SobreEEId. AV27noparmSobreEEId is the filter those two pass to their cursors,
               // so it must be set before they run.
               AV27noparmSobreEEId = A236SobreEEId;
               // GXt_char1 is shared scratch for string lookups. It is loaded with the current
               // value, filled through out by the call, then copied back. The same pattern repeats
               // for every parameter lookup below.
               GXt_char1 = AV30baseURL;
               // URL_DE_CONSULTA is read once per envelope. When it is empty, the FE rows below
               // build the link from APP_BASEURL; otherwise its placeholders are filled.
               new prcgetempresaparm(context ).execute(  A1EmpresaId,  "URL_DE_CONSULTA", out  GXt_char1) ;
               AV30baseURL = GXt_char1;
               /* Using cursor P001U3 */
               pr_default.execute(1, new Object[] {A1EmpresaId, n236SobreEEId, A236SobreEEId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A231FEHash = P001U3_A231FEHash[0];
                  n231FEHash = P001U3_n231FEHash[0];
                  A55FETOTMntPagar = P001U3_A55FETOTMntPagar[0];
                  n55FETOTMntPagar = P001U3_n55FETOTMntPagar[0];
                  A6FEIDDocNro = P001U3_A6FEIDDocNro[0];
                  n6FEIDDocNro = P001U3_n6FEIDDocNro[0];
                  A5FEIDDocSerie = P001U3_A5FEIDDocSerie[0];
                  n5FEIDDocSerie = P001U3_n5FEIDDocSerie[0];
                  A4FEIDDocTipoCFE = P001U3_A4FEIDDocTipoCFE[0];
                  n4FEIDDocTipoCFE = P001U3_n4FEIDDocTipoCFE[0];
                  A14FEEMIRUCEmisor = P001U3_A14FEEMIRUCEmisor[0];
                  n14FEEMIRUCEmisor = P001U3_n14FEEMIRUCEmisor[0];
                  A2FEFechaAlta = P001U3_A2FEFechaAlta[0];
                  A3FECabId = P001U3_A3FECabId[0];
                  // With an empty template, the link is APP_BASEURL plus a fixed page and seven
                  // comma-separated values. Example: base B, company 7, RUC 123, type 5, series A,
                  // number 42, amount 100.5 and hash abcdef99 give
                  // B/consultaOnLine.aspx?7,123,5,A,42,100.50,abcdef.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30baseURL)) )
                  {
                     GXt_char1 = AV30baseURL;
                     new prcgetempresaparm(context ).execute(  A1EmpresaId,  "APP_BASEURL", out  GXt_char1) ;
                     AV30baseURL = GXt_char1;
                     AV29link = AV30baseURL+"/consultaOnLine.aspx?"+StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0))+","+StringUtil.Trim( A5FEIDDocSerie)+","+StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0))+","+StringUtil.Trim( StringUtil.Str( A55FETOTMntPagar, 18, 2))+","+StringUtil.Substring( A231FEHash, 1, 6);
                     // Clearing the base keeps the later rows of this cursor in this branch. Each
                     // row then fetches APP_BASEURL again instead of treating it as a template.
                     AV30baseURL = "";
                  }
                  else
                  {
                     // With a template, each #name placeholder is replaced by the same formatted
                     // value the other branch uses, so the template decides order and separators.
                     // Example: x?e=#EmpresaId&n=#FEIDDocNro with company 7 and number 42 becomes
                     // x?e=7&n=42.
                     AV29link = AV30baseURL;
                     AV29link = StringUtil.StringReplace( AV29link, "#EmpresaId", StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
                     AV29link = StringUtil.StringReplace( AV29link, "#FEEMIRUCEmisor", StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
                     AV29link = StringUtil.StringReplace( AV29link, "#FEIDDocTipoCFE", StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
                     AV29link = StringUtil.StringReplace( AV29link, "#FEIDDocSerie", StringUtil.Trim( A5FEIDDocSerie));
                     AV29link = StringUtil.StringReplace( AV29link, "#FEIDDocNro", StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
                     AV29link = StringUtil.StringReplace( AV29link, "#FETOTMntPagar", StringUtil.Trim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
                     // Both branches put only the first six characters of the hash into the link.
                     AV29link = StringUtil.StringReplace( AV29link, "#FEHash", StringUtil.Substring( A231FEHash, 1, 6));
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // After the loop, AV29link holds the link built from the last row cursor 1
               // returned. Subject and body both get that link in place of #FACTURA_LINK#.
               GXt_char1 = AV21subject;
               new prcgetempresaparm(context ).execute(  A1EmpresaId,  "SOBRE_EE_MAILSUBJECT", out  GXt_char1) ;
               AV21subject = GXt_char1;
               AV21subject = StringUtil.StringReplace( AV21subject, "#FACTURA_LINK#", AV29link);
               GXt_char1 = AV22body;
               new prcgetempresaparm(context ).execute(  A1EmpresaId,  "SOBRE_EE_MAILBODY", out  GXt_char1) ;
               AV22body = GXt_char1;
               AV22body = StringUtil.StringReplace( AV22body, "#FACTURA_LINK#", AV29link);
               AV26count = 0;
               /* Execute user subroutine: 'GETASSUNTODOC' */
               S12196 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'GETASSUNTODOC2' */
               S11168 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // The internal reference is SEE plus the trimmed id; for example, id 57 gives
               // SEE57. Passes two and three build it the same way.
               AV31MailMensajeRefInterna = "SEE"+StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0));
               // The three flags go by ref, so they are set again before each call. This pass
               // sends true, false, false; pass two sends false, false, true; pass three sends
               // false, true, false.
               GXt_boolean2 = true;
               GXt_boolean3 = false;
               GXt_boolean4 = false;
               new prcactualizarestadosobre(context ).execute(  A1EmpresaId, ref  A236SobreEEId, ref  GXt_boolean2, ref  GXt_boolean3, ref  GXt_boolean4, ref  AV18error, ref  AV19errorMsg) ;
               // errorMsg and error are out parameters here. They replace whatever
               // prcactualizarestadosobre left in them by ref, so only this call's result decides
               // commit or rollback. The generated XML goes with an empty prefix to the envelope's
               // stored recipient.
               new prcgrabarencorreosalida(context ).execute(  A1EmpresaId,  A304SobreEERUTEmisor,  A237SobreEEFecha,  A236SobreEEId,  "",  A196SobreEEXMLGenerado,  A248SobreEECorreoDestinatario,  AV21subject,  AV22body,  AV31MailMensajeRefInterna, out  AV19errorMsg, out  AV18error) ;
               // The state change and the queued mail for this envelope are committed together,
               // or rolled back together when queuing fails, before the next row is read. A
               // failure on a later envelope leaves the earlier ones committed.
               CommitOrRollbackEnvelope( ) ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Pass two uses cursor 2 with the same two ids and a wider set of dynParam values. It
            // sends the A245SobreEEACKCFE text instead of the XML.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV17SobreEEId ,
                                                 A236SobreEEId ,
                                                 A1EmpresaId ,
                                                 AV8EmpresaID ,
                                                 A360SobreEEExterno ,
                                                 A241SobreEEEstado ,
                                                 A243SobreEEACKCFERecGen ,
                                                 A361SobreEEACKCFEEnviado } ,
                                                 new int[]{
                                                 4, 4, 10, 4, 4, 2, 7, 10, 2, 10, 2
                                                 }
            });
            /* Using cursor P001U4 */
            pr_default.execute(2, new Object[] {AV8EmpresaID, AV17SobreEEId});
            // Each row of cursor 2 is copied into the shared A fields, as in pass one. There is no
            // link or body lookup in this pass.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A236SobreEEId = P001U4_A236SobreEEId[0];
               n236SobreEEId = P001U4_n236SobreEEId[0];
               A361SobreEEACKCFEEnviado = P001U4_A361SobreEEACKCFEEnviado[0];
               A243SobreEEACKCFERecGen = P001U4_A243SobreEEACKCFERecGen[0];
               n243SobreEEACKCFERecGen = P001U4_n243SobreEEACKCFERecGen[0];
               A241SobreEEEstado = P001U4_A241SobreEEEstado[0];
               n241SobreEEEstado = P001U4_n241SobreEEEstado[0];
               A360SobreEEExterno = P001U4_A360SobreEEExterno[0];
               A1EmpresaId = P001U4_A1EmpresaId[0];
               A304SobreEERUTEmisor = P001U4_A304SobreEERUTEmisor[0];
               n304SobreEERUTEmisor = P001U4_n304SobreEERUTEmisor[0];
               A245SobreEEACKCFE = P001U4_A245SobreEEACKCFE[0];
               n245SobreEEACKCFE = P001U4_n245SobreEEACKCFE[0];
               A237SobreEEFecha = P001U4_A237SobreEEFecha[0];
               n237SobreEEFecha = P001U4_n237SobreEEFecha[0];
               AV27noparmSobreEEId = A236SobreEEId;
               GXt_char1 = AV21subject;
               new prcgetempresaparm(context ).execute(  A1EmpresaId,  "ME_SOBRE_EE_MAILSUBJECT", out  GXt_char1) ;
               AV21subject = GXt_char1;
               // The body starts as a copy of the raw ME_SOBRE_EE_MAILSUBJECT text. Only S11168
               // runs in this pass, and it changes just the subject.
               AV22body = AV21subject;
               AV26count = 0;
               /* Execute user subroutine: 'GETASSUNTODOC2' */
               S11168 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  this.cleanup();
                  if (true) return;
               }
               // The prefix names this pass's mail; for example, id 57 gives ME_57_. Pass three
               // uses M_57_ for the same id.
               AV20prefix = "ME_"+StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0))+"_";
               AV31MailMensajeRefInterna = "SEE"+StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0));
               // numerica12string turns the issuer RUT into text. getempresaexternaemail then uses
               // it with the company to find the address the ACK text is sent to.
               GXt_char1 = AV33SobreEERUTEmisorChar;
               new numerica12string(context ).execute(  A304SobreEERUTEmisor, out  GXt_char1) ;
               AV33SobreEERUTEmisorChar = GXt_char1;
               GXt_char1 = AV32efacRutEmisorMAil;
               new getempresaexternaemail(context ).execute(  A1EmpresaId,  AV33SobreEERUTEmisorChar, out  GXt_char1) ;
               AV32efacRutEmisorMAil = GXt_char1;
               GXt_boolean4 = false;
               GXt_boolean3 = false;
               GXt_boolean2 = true;
               new prcactualizarestadosobre(context ).execute(  A1EmpresaId, ref  A236SobreEEId, ref  GXt_boolean4, ref  GXt_boolean3, ref  GXt_boolean2, ref  AV18error, ref  AV19errorMsg) ;
               new prcgrabarencorreosalida(context ).execute(  A1EmpresaId,  A304SobreEERUTEmisor,  A237SobreEEFecha,  A236SobreEEId,  AV20prefix,  A245SobreEEACKCFE,  AV32efacRutEmisorMAil,  AV21subject,  AV22body,  AV31MailMensajeRefInterna, out  AV19errorMsg, out  AV18error) ;
               // As in pass one, each envelope is committed or rolled back on its own before the
               // next row is read.
               CommitOrRollbackEnvelope( ) ;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Pass three mirrors pass two with cursor 3, the M_SOBRE_EE_MAILSUBJECT key, the
            // A244SobreEEACKSobre text and the M_ prefix.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV17SobreEEId ,
                                                 A236SobreEEId ,
                                                 A1EmpresaId ,
                                                 AV8EmpresaID ,
                                                 A360SobreEEExterno ,
                                                 A242SobreEEACKSobreRecGen ,
                                                 A362SobreEEACKSobreEnviado } ,
                                                 new int[]{
                                                 4, 4, 10, 4, 4, 2, 2, 10, 2
                                                 }
            });
            /* Using cursor P001U5 */
            pr_default.execute(3, new Object[] {AV8EmpresaID, AV17SobreEEId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A236SobreEEId = P001U5_A236SobreEEId[0];
               n236SobreEEId = P001U5_n236SobreEEId[0];
               A362SobreEEACKSobreEnviado = P001U5_A362SobreEEACKSobreEnviado[0];
               A242SobreEEACKSobreRecGen = P001U5_A242SobreEEACKSobreRecGen[0];
               n242SobreEEACKSobreRecGen = P001U5_n242SobreEEACKSobreRecGen[0];
               A360SobreEEExterno = P001U5_A360SobreEEExterno[0];
               A1EmpresaId = P001U5_A1EmpresaId[0];
               A304SobreEERUTEmisor = P001U5_A304SobreEERUTEmisor[0];
               n304SobreEERUTEmisor = P001U5_n304SobreEERUTEmisor[0];
               A244SobreEEACKSobre = P001U5_A244SobreEEACKSobre[0];
               n244SobreEEACKSobre = P001U5_n244SobreEEACKSobre[0];
               A237SobreEEFecha = P001U5_A237SobreEEFecha[0];
               n237SobreEEFecha = P001U5_n237SobreEEFecha[0];
               AV27noparmSobreEEId = A236SobreEEId;
               GXt_char1 = AV21subject;
               new prcgetempresaparm(context ).execute(  A1EmpresaId,  "M_SOBRE_EE_MAILSUBJECT", out  GXt_char1) ;
               AV21subject = GXt_char1;
               AV22body = AV21subject;
               AV26count = 0;
               /* Execute user subroutine: 'GETASSUNTODOC2' */
               S11168 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  this.cleanup();
                  if (true) return;
               }
               AV20prefix = "M_"+StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0))+"_";
               AV31MailMensajeRefInterna = "SEE"+StringUtil.Trim( StringUtil.Str( (decimal)(A236SobreEEId), 10, 0));
               GXt_char1 = AV33SobreEERUTEmisorChar;
               new numerica12string(context ).execute(  A304SobreEERUTEmisor, out  GXt_char1) ;
               AV33SobreEERUTEmisorChar = GXt_char1;
               GXt_char1 = AV32efacRutEmisorMAil;
               new getempresaexternaemail(context ).execute(  A1EmpresaId,  AV33SobreEERUTEmisorChar, out  GXt_char1) ;
               AV32efacRutEmisorMAil = GXt_char1;
               GXt_boolean4 = false;
               GXt_boolean3 = true;
               GXt_boolean2 = false;
               new prcactualizarestadosobre(context ).execute(  A1EmpresaId, ref  A236SobreEEId, ref  GXt_boolean4, ref  GXt_boolean3, ref  GXt_boolean2, ref  AV18error, ref  AV19errorMsg) ;
               new prcgrabarencorreosalida(context ).execute(  A1EmpresaId,  A304SobreEERUTEmisor,  A237SobreEEFecha,  A236SobreEEId,  AV20prefix,  A244SobreEEACKSobre,  AV32efacRutEmisorMAil,  AV21subject,  AV22body,  AV31MailMensajeRefInterna, out  AV19errorMsg, out  AV18error) ;
               CommitOrRollbackEnvelope( ) ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         this.cleanup();
      }

      /// <summary>
      /// Ends one envelope's pass: its flag change and its queued mail are committed together, or
      /// rolled back together (and the message logged) when queuing the mail failed.
      /// </summary>
      protected void CommitOrRollbackEnvelope( )
      {
         // At this point AV18error always comes from the out parameter of prcgrabarencorreosalida,
         // which is the call just before this method in every pass.
         if ( AV18error )
         {
            new prcdebug(context ).execute(  AV19errorMsg) ;
            context.RollbackDataStores("prcGenerarBandejaSalida");
         }
         else
         {
            context.CommitDataStores("prcGenerarBandejaSalida");
         }
      }

      /// <summary>
      /// GETASSUNTODOC2 counts the FE rows cursor 4 returns for the company and
      /// AV27noparmSobreEEId, then fills the subject. Exactly one row gives that row's type, series
      /// and number. Zero or several rows give (Varios), plus the envelope id for #SOBREEEID#.
      /// Every row it reads overwrites the shared A fields.
      /// </summary>
      protected void S11168( )
      {
         /* 'GETASSUNTODOC2' Routine */
         AV26count = 0;
         // AV42GXLvl170 turns to 1 on the first row, so an empty cursor can be told apart without
         // the count.
         AV42GXLvl170 = 0;
         /* Using cursor P001U6 */
         pr_default.execute(4, new Object[] {AV8EmpresaID, AV27noparmSobreEEId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A236SobreEEId = P001U6_A236SobreEEId[0];
            n236SobreEEId = P001U6_n236SobreEEId[0];
            A1EmpresaId = P001U6_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P001U6_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P001U6_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P001U6_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P001U6_n5FEIDDocSerie[0];
            A6FEIDDocNro = P001U6_A6FEIDDocNro[0];
            n6FEIDDocNro = P001U6_n6FEIDDocNro[0];
            A2FEFechaAlta = P001U6_A2FEFechaAlta[0];
            A3FECabId = P001U6_A3FECabId[0];
            AV42GXLvl170 = 1;
            // Each row overwrites these, so with several rows they hold the last one. They reach
            // the text only when the count is 1.
            AV23FEIDDocTipoCFE = A4FEIDDocTipoCFE;
            AV24FEIDDocSerie = A5FEIDDocSerie;
            AV25FEIDDocNro = A6FEIDDocNro;
            AV26count = (short)(AV26count+1);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // With no rows the three values are reset, so nothing from an earlier envelope is left in
         // them.
         if ( AV42GXLvl170 == 0 )
         {
            AV25FEIDDocNro = 0;
            AV24FEIDDocSerie = "";
            AV23FEIDDocTipoCFE = 0;
         }
         // Example: one row with type 5, series A and number 42 turns Doc #TIPO# #SERIE#-#NRO#
         // into Doc 5 A-42. Str pads to width 3 or 7, and Trim removes the padding.
         if ( AV26count == 1 )
         {
            AV21subject = StringUtil.StringReplace( AV21subject, "#TIPO#", StringUtil.Trim( StringUtil.Str( (decimal)(AV23FEIDDocTipoCFE), 3, 0)));
            AV21subject = StringUtil.StringReplace( AV21subject, "#SERIE#", StringUtil.Trim( AV24FEIDDocSerie));
            AV21subject = StringUtil.StringReplace( AV21subject, "#NRO#", StringUtil.Trim( StringUtil.Str( (decimal)(AV25FEIDDocNro), 7, 0)));
         }
         else
         {
            // #SOBREEEID# is replaced only on this branch, with the id given to the cursor.
            // Example: two rows and id 57 turn #TIPO# (#SOBREEEID#) into (Varios) (57).
            AV21subject = StringUtil.StringReplace( AV21subject, "#TIPO#", "(Varios)");
            AV21subject = StringUtil.StringReplace( AV21subject, "#SERIE#", "(Varios)");
            AV21subject = StringUtil.StringReplace( AV21subject, "#NRO#", "(Varios)");
            AV21subject = StringUtil.StringReplace( AV21subject, "#SOBREEEID#", StringUtil.Trim( StringUtil.Str( (decimal)(AV27noparmSobreEEId), 10, 0)));
         }
      }

      /// <summary>
      /// GETASSUNTODOC counts rows the same way as S11168, using cursor 5 and AV43GXLvl198, but
      /// fills AV22body instead of the subject. It runs only in pass one. Like S11168, it
      /// overwrites the shared A fields with its rows.
      /// </summary>
      protected void S12196( )
      {
         /* 'GETASSUNTODOC' Routine */
         AV26count = 0;
         AV43GXLvl198 = 0;
         /* Using cursor P001U7 */
         pr_default.execute(5, new Object[] {AV8EmpresaID, AV27noparmSobreEEId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A236SobreEEId = P001U7_A236SobreEEId[0];
            n236SobreEEId = P001U7_n236SobreEEId[0];
            A1EmpresaId = P001U7_A1EmpresaId[0];
            A4FEIDDocTipoCFE = P001U7_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = P001U7_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P001U7_A5FEIDDocSerie[0];
            n5FEIDDocSerie = P001U7_n5FEIDDocSerie[0];
            A6FEIDDocNro = P001U7_A6FEIDDocNro[0];
            n6FEIDDocNro = P001U7_n6FEIDDocNro[0];
            A2FEFechaAlta = P001U7_A2FEFechaAlta[0];
            A3FECabId = P001U7_A3FECabId[0];
            AV43GXLvl198 = 1;
            AV23FEIDDocTipoCFE = A4FEIDDocTipoCFE;
            AV24FEIDDocSerie = A5FEIDDocSerie;
            AV25FEIDDocNro = A6FEIDDocNro;
            AV26count = (short)(AV26count+1);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // With no rows the three values are cleared, so the (Varios) branch below does not depend
         // on leftovers.
         if ( AV43GXLvl198 == 0 )
         {
            AV25FEIDDocNro = 0;
            AV24FEIDDocSerie = "";
            AV23FEIDDocTipoCFE = 0;
         }
         // Only a count of exactly 1 inserts specific values; 0 and 2 or more both fall to
         // (Varios).
         if ( AV26count == 1 )
         {
            AV22body = StringUtil.StringReplace( AV22body, "#TIPO#", StringUtil.Trim( StringUtil.Str( (decimal)(AV23FEIDDocTipoCFE), 3, 0)));
            AV22body = StringUtil.StringReplace( AV22body, "#SERIE#", StringUtil.Trim( AV24FEIDDocSerie));
            AV22body = StringUtil.StringReplace( AV22body, "#NRO#", StringUtil.Trim( StringUtil.Str( (decimal)(AV25FEIDDocNro), 7, 0)));
         }
         else
         {
            AV22body = StringUtil.StringReplace( AV22body, "#TIPO#", "(Varios)");
            AV22body = StringUtil.StringReplace( AV22body, "#SERIE#", "(Varios)");
            AV22body = StringUtil.StringReplace( AV22body, "#NRO#", "(Varios)");
            AV22body = StringUtil.StringReplace( AV22body, "#SOBREEEID#", StringUtil.Trim( StringUtil.Str( (decimal)(AV27noparmSobreEEId), 10, 0)));
         }
      }

      /// <summary>
      /// Ends every run, including the case past the cutoff. Connections are closed only for a
      /// standalone instance, and then exitApplication runs.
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
      /// Resets the work fields and creates one single-element buffer per column. pr_default is
      /// built over these buffers, so each fetch writes the current row into index 0, which the
      /// loops then copy.
      /// </summary>
      public override void initialize( )
      {
         AV35fecha = (DateTime)(DateTime.MinValue);
         AV34Vencimiento = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P001U2_A236SobreEEId = new long[1] ;
         P001U2_n236SobreEEId = new bool[] {false} ;
         P001U2_A1EmpresaId = new long[1] ;
         P001U2_A240SobreEEEnviado = new short[1] ;
         P001U2_n240SobreEEEnviado = new bool[] {false} ;
         P001U2_A360SobreEEExterno = new short[1] ;
         P001U2_A248SobreEECorreoDestinatario = new string[] {""} ;
         P001U2_n248SobreEECorreoDestinatario = new bool[] {false} ;
         P001U2_A196SobreEEXMLGenerado = new string[] {""} ;
         P001U2_n196SobreEEXMLGenerado = new bool[] {false} ;
         P001U2_A237SobreEEFecha = new DateTime[] {DateTime.MinValue} ;
         P001U2_n237SobreEEFecha = new bool[] {false} ;
         P001U2_A304SobreEERUTEmisor = new long[1] ;
         P001U2_n304SobreEERUTEmisor = new bool[] {false} ;
         A248SobreEECorreoDestinatario = "";
         A196SobreEEXMLGenerado = "";
         A237SobreEEFecha = (DateTime)(DateTime.MinValue);
         AV30baseURL = "";
         P001U3_A1EmpresaId = new long[1] ;
         P001U3_A236SobreEEId = new long[1] ;
         P001U3_n236SobreEEId = new bool[] {false} ;
         P001U3_A231FEHash = new string[] {""} ;
         P001U3_n231FEHash = new bool[] {false} ;
         P001U3_A55FETOTMntPagar = new decimal[1] ;
         P001U3_n55FETOTMntPagar = new bool[] {false} ;
         P001U3_A6FEIDDocNro = new int[1] ;
         P001U3_n6FEIDDocNro = new bool[] {false} ;
         P001U3_A5FEIDDocSerie = new string[] {""} ;
         P001U3_n5FEIDDocSerie = new bool[] {false} ;
         P001U3_A4FEIDDocTipoCFE = new short[1] ;
         P001U3_n4FEIDDocTipoCFE = new bool[] {false} ;
         P001U3_A14FEEMIRUCEmisor = new long[1] ;
         P001U3_n14FEEMIRUCEmisor = new bool[] {false} ;
         P001U3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001U3_A3FECabId = new long[1] ;
         A231FEHash = "";
         A5FEIDDocSerie = "";
         A2FEFechaAlta = (DateTime)(DateTime.MinValue);
         AV29link = "";
         AV21subject = "";
         AV22body = "";
         AV31MailMensajeRefInterna = "";
         AV19errorMsg = "";
         A241SobreEEEstado = "";
         P001U4_A236SobreEEId = new long[1] ;
         P001U4_n236SobreEEId = new bool[] {false} ;
         P001U4_A361SobreEEACKCFEEnviado = new short[1] ;
         P001U4_A243SobreEEACKCFERecGen = new short[1] ;
         P001U4_n243SobreEEACKCFERecGen = new bool[] {false} ;
         P001U4_A241SobreEEEstado = new string[] {""} ;
         P001U4_n241SobreEEEstado = new bool[] {false} ;
         P001U4_A360SobreEEExterno = new short[1] ;
         P001U4_A1EmpresaId = new long[1] ;
         P001U4_A304SobreEERUTEmisor = new long[1] ;
         P001U4_n304SobreEERUTEmisor = new bool[] {false} ;
         P001U4_A245SobreEEACKCFE = new string[] {""} ;
         P001U4_n245SobreEEACKCFE = new bool[] {false} ;
         P001U4_A237SobreEEFecha = new DateTime[] {DateTime.MinValue} ;
         P001U4_n237SobreEEFecha = new bool[] {false} ;
         A245SobreEEACKCFE = "";
         AV20prefix = "";
         AV33SobreEERUTEmisorChar = "";
         AV32efacRutEmisorMAil = "";
         P001U5_A236SobreEEId = new long[1] ;
         P001U5_n236SobreEEId = new bool[] {false} ;
         P001U5_A362SobreEEACKSobreEnviado = new short[1] ;
         P001U5_A242SobreEEACKSobreRecGen = new short[1] ;
         P001U5_n242SobreEEACKSobreRecGen = new bool[] {false} ;
         P001U5_A360SobreEEExterno = new short[1] ;
         P001U5_A1EmpresaId = new long[1] ;
         P001U5_A304SobreEERUTEmisor = new long[1] ;
         P001U5_n304SobreEERUTEmisor = new bool[] {false} ;
         P001U5_A244SobreEEACKSobre = new string[] {""} ;
         P001U5_n244SobreEEACKSobre = new bool[] {false} ;
         P001U5_A237SobreEEFecha = new DateTime[] {DateTime.MinValue} ;
         P001U5_n237SobreEEFecha = new bool[] {false} ;
         A244SobreEEACKSobre = "";
         GXt_char1 = "";
         P001U6_A236SobreEEId = new long[1] ;
         P001U6_n236SobreEEId = new bool[] {false} ;
         P001U6_A1EmpresaId = new long[1] ;
         P001U6_A4FEIDDocTipoCFE = new short[1] ;
         P001U6_n4FEIDDocTipoCFE = new bool[] {false} ;
         P001U6_A5FEIDDocSerie = new string[] {""} ;
         P001U6_n5FEIDDocSerie = new bool[] {false} ;
         P001U6_A6FEIDDocNro = new int[1] ;
         P001U6_n6FEIDDocNro = new bool[] {false} ;
         P001U6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001U6_A3FECabId = new long[1] ;
         AV24FEIDDocSerie = "";
         P001U7_A236SobreEEId = new long[1] ;
         P001U7_n236SobreEEId = new bool[] {false} ;
         P001U7_A1EmpresaId = new long[1] ;
         P001U7_A4FEIDDocTipoCFE = new short[1] ;
         P001U7_n4FEIDDocTipoCFE = new bool[] {false} ;
         P001U7_A5FEIDDocSerie = new string[] {""} ;
         P001U7_n5FEIDDocSerie = new bool[] {false} ;
         P001U7_A6FEIDDocNro = new int[1] ;
         P001U7_n6FEIDDocNro = new bool[] {false} ;
         P001U7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P001U7_A3FECabId = new long[1] ;
         // The position in the outer array is the cursor number used with execute, readNext and
         // close: 0 is P001U2 through 5, which is P001U7. The inner arrays hold these same buffer
         // objects, which the loops read after each fetch.
         pr_default = new DataStoreProvider(context, new prcgenerarbandejasalida__default(),
            new Object[][] {
                new Object[] {
               P001U2_A236SobreEEId, P001U2_A1EmpresaId, P001U2_A240SobreEEEnviado, P001U2_n240SobreEEEnviado, P001U2_A360SobreEEExterno, P001U2_A248SobreEECorreoDestinatario, P001U2_n248SobreEECorreoDestinatario, P001U2_A196SobreEEXMLGenerado, P001U2_n196SobreEEXMLGenerado, P001U2_A237SobreEEFecha,
               P001U2_n237SobreEEFecha, P001U2_A304SobreEERUTEmisor, P001U2_n304SobreEERUTEmisor
               }
               , new Object[] {
               P001U3_A1EmpresaId, P001U3_A236SobreEEId, P001U3_n236SobreEEId, P001U3_A231FEHash, P001U3_n231FEHash, P001U3_A55FETOTMntPagar, P001U3_n55FETOTMntPagar, P001U3_A6FEIDDocNro, P001U3_n6FEIDDocNro, P001U3_A5FEIDDocSerie,
               P001U3_n5FEIDDocSerie, P001U3_A4FEIDDocTipoCFE, P001U3_n4FEIDDocTipoCFE, P001U3_A14FEEMIRUCEmisor, P001U3_n14FEEMIRUCEmisor, P001U3_A2FEFechaAlta, P001U3_A3FECabId
               }
               , new Object[] {
               P001U4_A236SobreEEId, P001U4_A361SobreEEACKCFEEnviado, P001U4_A243SobreEEACKCFERecGen, P001U4_n243SobreEEACKCFERecGen, P001U4_A241SobreEEEstado, P001U4_n241SobreEEEstado, P001U4_A360SobreEEExterno, P001U4_A1EmpresaId, P001U4_A304SobreEERUTEmisor, P001U4_n304SobreEERUTEmisor,
               P001U4_A245SobreEEACKCFE, P001U4_n245SobreEEACKCFE, P001U4_A237SobreEEFecha, P001U4_n237SobreEEFecha
               }
               , new Object[] {
               P001U5_A236SobreEEId, P001U5_A362SobreEEACKSobreEnviado, P001U5_A242SobreEEACKSobreRecGen, P001U5_n242SobreEEACKSobreRecGen, P001U5_A360SobreEEExterno, P001U5_A1EmpresaId, P001U5_A304SobreEERUTEmisor, P001U5_n304SobreEERUTEmisor, P001U5_A244SobreEEACKSobre, P001U5_n244SobreEEACKSobre,
               P001U5_A237SobreEEFecha, P001U5_n237SobreEEFecha
               }
               , new Object[] {
               P001U6_A236SobreEEId, P001U6_n236SobreEEId, P001U6_A1EmpresaId, P001U6_A4FEIDDocTipoCFE, P001U6_n4FEIDDocTipoCFE, P001U6_A5FEIDDocSerie, P001U6_n5FEIDDocSerie, P001U6_A6FEIDDocNro, P001U6_n6FEIDDocNro, P001U6_A2FEFechaAlta,
               P001U6_A3FECabId
               }
               , new Object[] {
               P001U7_A236SobreEEId, P001U7_n236SobreEEId, P001U7_A1EmpresaId, P001U7_A4FEIDDocTipoCFE, P001U7_n4FEIDDocTipoCFE, P001U7_A5FEIDDocSerie, P001U7_n5FEIDDocSerie, P001U7_A6FEIDDocNro, P001U7_n6FEIDDocNro, P001U7_A2FEFechaAlta,
               P001U7_A3FECabId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A360SobreEEExterno ;
      private short A240SobreEEEnviado ;
      private short A4FEIDDocTipoCFE ;
      /// <summary>
      /// Number of FE rows the last subroutine read. A value of 1 selects the specific values; any
      /// other count selects (Varios).
      /// </summary>
      private short AV26count ;
      private short A243SobreEEACKCFERecGen ;
      private short A361SobreEEACKCFEEnviado ;
      private short A242SobreEEACKSobreRecGen ;
      private short A362SobreEEACKSobreEnviado ;
      /// <summary>
      /// Set to 1 once cursor 4 returns a row in S11168; AV43GXLvl198 does the same for cursor 5 in
      /// S12196.
      /// </summary>
      private short AV42GXLvl170 ;
      private short AV23FEIDDocTipoCFE ;
      private short AV43GXLvl198 ;
      private int A6FEIDDocNro ;
      private int AV25FEIDDocNro ;
      private long AV8EmpresaID ;
      private long AV17SobreEEId ;
      private long A236SobreEEId ;
      private long A1EmpresaId ;
      private long A304SobreEERUTEmisor ;
      /// <summary>
      /// Id of the current outer row, kept apart from A236SobreEEId, which the subroutines
      /// overwrite.
      /// </summary>
      private long AV27noparmSobreEEId ;
      private long A14FEEMIRUCEmisor ;
      private long A3FECabId ;
      private decimal A55FETOTMntPagar ;
      private string scmdbuf ;
      private string A241SobreEEEstado ;
      /// <summary>
      /// Scratch out-argument shared by every string lookup and by the RUT conversion.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV35fecha ;
      private DateTime AV34Vencimiento ;
      private DateTime A237SobreEEFecha ;
      private DateTime A2FEFechaAlta ;
      private bool n236SobreEEId ;
      private bool n240SobreEEEnviado ;
      private bool n248SobreEECorreoDestinatario ;
      private bool n196SobreEEXMLGenerado ;
      private bool n237SobreEEFecha ;
      private bool n304SobreEERUTEmisor ;
      private bool n231FEHash ;
      private bool n55FETOTMntPagar ;
      private bool n6FEIDDocNro ;
      private bool n5FEIDDocSerie ;
      private bool n4FEIDDocTipoCFE ;
      private bool n14FEEMIRUCEmisor ;
      private bool returnInSub ;
      /// <summary>
      /// Set by the mail-queuing call and read by CommitOrRollbackEnvelope to choose between commit
      /// and rollback.
      /// </summary>
      private bool AV18error ;
      private bool n243SobreEEACKCFERecGen ;
      private bool n241SobreEEEstado ;
      private bool n245SobreEEACKCFE ;
      private bool n242SobreEEACKSobreRecGen ;
      private bool n244SobreEEACKSobre ;
      /// <summary>
      /// Scratch ref flags for prcactualizarestadosobre, set again before each call.
      /// </summary>
      private bool GXt_boolean4 ;
      private bool GXt_boolean3 ;
      private bool GXt_boolean2 ;
      private string A196SobreEEXMLGenerado ;
      private string A245SobreEEACKCFE ;
      private string A244SobreEEACKSobre ;
      private string A248SobreEECorreoDestinatario ;
      /// <summary>
      /// Link template from URL_DE_CONSULTA. When it is empty, APP_BASEURL is used instead, and the
      /// field is cleared again after each use.
      /// </summary>
      private string AV30baseURL ;
      private string A231FEHash ;
      private string A5FEIDDocSerie ;
      /// <summary>
      /// Last link built, substituted into the subject and body of pass one.
      /// </summary>
      private string AV29link ;
      private string AV21subject ;
      private string AV22body ;
      private string AV31MailMensajeRefInterna ;
      private string AV19errorMsg ;
      private string AV20prefix ;
      private string AV33SobreEERUTEmisorChar ;
      private string AV32efacRutEmisorMAil ;
      private string AV24FEIDDocSerie ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs all six cursors. It is created in initialize, so no loop may run before initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers filled on each fetch of cursor 0. The P001U3 to P001U7 groups below
      /// serve cursors 1 to 5.
      /// </summary>
      private long[] P001U2_A236SobreEEId ;
      private bool[] P001U2_n236SobreEEId ;
      private long[] P001U2_A1EmpresaId ;
      private short[] P001U2_A240SobreEEEnviado ;
      private bool[] P001U2_n240SobreEEEnviado ;
      private short[] P001U2_A360SobreEEExterno ;
      private string[] P001U2_A248SobreEECorreoDestinatario ;
      private bool[] P001U2_n248SobreEECorreoDestinatario ;
      private string[] P001U2_A196SobreEEXMLGenerado ;
      private bool[] P001U2_n196SobreEEXMLGenerado ;
      private DateTime[] P001U2_A237SobreEEFecha ;
      private bool[] P001U2_n237SobreEEFecha ;
      private long[] P001U2_A304SobreEERUTEmisor ;
      private bool[] P001U2_n304SobreEERUTEmisor ;
      private long[] P001U3_A1EmpresaId ;
      private long[] P001U3_A236SobreEEId ;
      private bool[] P001U3_n236SobreEEId ;
      private string[] P001U3_A231FEHash ;
      private bool[] P001U3_n231FEHash ;
      private decimal[] P001U3_A55FETOTMntPagar ;
      private bool[] P001U3_n55FETOTMntPagar ;
      private int[] P001U3_A6FEIDDocNro ;
      private bool[] P001U3_n6FEIDDocNro ;
      private string[] P001U3_A5FEIDDocSerie ;
      private bool[] P001U3_n5FEIDDocSerie ;
      private short[] P001U3_A4FEIDDocTipoCFE ;
      private bool[] P001U3_n4FEIDDocTipoCFE ;
      private long[] P001U3_A14FEEMIRUCEmisor ;
      private bool[] P001U3_n14FEEMIRUCEmisor ;
      private DateTime[] P001U3_A2FEFechaAlta ;
      private long[] P001U3_A3FECabId ;
      private long[] P001U4_A236SobreEEId ;
      private bool[] P001U4_n236SobreEEId ;
      private short[] P001U4_A361SobreEEACKCFEEnviado ;
      private short[] P001U4_A243SobreEEACKCFERecGen ;
      private bool[] P001U4_n243SobreEEACKCFERecGen ;
      private string[] P001U4_A241SobreEEEstado ;
      private bool[] P001U4_n241SobreEEEstado ;
      private short[] P001U4_A360SobreEEExterno ;
      private long[] P001U4_A1EmpresaId ;
      private long[] P001U4_A304SobreEERUTEmisor ;
      private bool[] P001U4_n304SobreEERUTEmisor ;
      private string[] P001U4_A245SobreEEACKCFE ;
      private bool[] P001U4_n245SobreEEACKCFE ;
      private DateTime[] P001U4_A237SobreEEFecha ;
      private bool[] P001U4_n237SobreEEFecha ;
      private long[] P001U5_A236SobreEEId ;
      private bool[] P001U5_n236SobreEEId ;
      private short[] P001U5_A362SobreEEACKSobreEnviado ;
      private short[] P001U5_A242SobreEEACKSobreRecGen ;
      private bool[] P001U5_n242SobreEEACKSobreRecGen ;
      private short[] P001U5_A360SobreEEExterno ;
      private long[] P001U5_A1EmpresaId ;
      private long[] P001U5_A304SobreEERUTEmisor ;
      private bool[] P001U5_n304SobreEERUTEmisor ;
      private string[] P001U5_A244SobreEEACKSobre ;
      private bool[] P001U5_n244SobreEEACKSobre ;
      private DateTime[] P001U5_A237SobreEEFecha ;
      private bool[] P001U5_n237SobreEEFecha ;
      private long[] P001U6_A236SobreEEId ;
      private bool[] P001U6_n236SobreEEId ;
      private long[] P001U6_A1EmpresaId ;
      private short[] P001U6_A4FEIDDocTipoCFE ;
      private bool[] P001U6_n4FEIDDocTipoCFE ;
      private string[] P001U6_A5FEIDDocSerie ;
      private bool[] P001U6_n5FEIDDocSerie ;
      private int[] P001U6_A6FEIDDocNro ;
      private bool[] P001U6_n6FEIDDocNro ;
      private DateTime[] P001U6_A2FEFechaAlta ;
      private long[] P001U6_A3FECabId ;
      private long[] P001U7_A236SobreEEId ;
      private bool[] P001U7_n236SobreEEId ;
      private long[] P001U7_A1EmpresaId ;
      private short[] P001U7_A4FEIDDocTipoCFE ;
      private bool[] P001U7_n4FEIDDocTipoCFE ;
      private string[] P001U7_A5FEIDDocSerie ;
      private bool[] P001U7_n5FEIDDocSerie ;
      private int[] P001U7_A6FEIDDocNro ;
      private bool[] P001U7_n6FEIDDocNro ;
      private DateTime[] P001U7_A2FEFechaAlta ;
      private long[] P001U7_A3FECabId ;
   }

}
