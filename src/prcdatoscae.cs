/*
 * Looks up the stored CAE row of a company's electronic document by series and number, and returns
 * its dates, number range, authorization number and special-CAE fields through out parameters. A
 * first query also matches the document type; when it finds nothing, a second query runs without
 * that filter. The row found is locked, its CAESincronizado column is set to false, and the CAES
 * table is flagged as changed in the smart cache. Each entry point resets the results and calls
 * initialize before executePrivate runs; executePrivate runs the cursors defined in
 * prcdatoscae__default and finishes with cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs, results and row buffers all live in instance fields, so an instance handles one call
   /// at a time; executeSubmit builds a separate instance for its background run.
   /// </summary>
   public class prcdatoscae : GXProcedure {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores; IsMain is true, so
      /// cleanup closes the connections at the end of the run.
      /// </summary>
      public prcdatoscae( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so cleanup leaves the shared
      /// connections open for the caller.
      /// </summary>
      public prcdatoscae( IGxContext context )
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
      /// Synchronous entry point; the outputs hold the values of the matched row, or the reset
      /// defaults when no row matches.
      /// </summary>
      public void execute( long aP0_empresaID ,
                           short aP1_CAETCFE ,
                           string aP2_FEIDDOCSerie ,
                           int aP3_FEIDDocNro ,
                           out DateTime aP4_CAEFA ,
                           out DateTime aP5_CAEFVD ,
                           out int aP6_CAEDNro ,
                           out int aP7_CAEHNro ,
                           out long aP8_CAENA ,
                           out short aP9_CAESCAEEspecial ,
                           out short aP10_CAESCausalCAEEsp ,
                           out bool aP11_CAEOK )
      {
         // Inputs go into fields because executePrivate takes no arguments and reads them from
         // there.
         this.AV17empresaID = aP0_empresaID;
         this.AV16CAETCFE = aP1_CAETCFE;
         this.AV20FEIDDOCSerie = aP2_FEIDDOCSerie;
         this.AV19FEIDDocNro = aP3_FEIDDocNro;
         // Resetting first means a call that finds no row returns MinValue dates, zero numbers and
         // false, never values left over from an earlier call on the same instance.
         this.AV9CAEFA = DateTime.MinValue ;
         this.AV10CAEFVD = DateTime.MinValue ;
         this.AV8CAEDNro = 0 ;
         this.AV11CAEHNro = 0 ;
         this.AV12CAENA = 0 ;
         this.AV23CAESCAEEspecial = 0 ;
         this.AV22CAESCausalCAEEsp = 0 ;
         this.AV13CAEOK = false ;
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // arrays that the cursors fill.
         initialize();
         executePrivate();
         // executePrivate has already returned here, so these fields hold the final results of
         // this run.
         aP4_CAEFA=this.AV9CAEFA;
         aP5_CAEFVD=this.AV10CAEFVD;
         aP6_CAEDNro=this.AV8CAEDNro;
         aP7_CAEHNro=this.AV11CAEHNro;
         aP8_CAENA=this.AV12CAENA;
         aP9_CAESCAEEspecial=this.AV23CAESCAEEspecial;
         aP10_CAESCausalCAEEsp=this.AV22CAESCausalCAEEsp;
         aP11_CAEOK=this.AV13CAEOK;
      }

      /// <summary>
      /// Same flow as execute, but the found flag comes back as the return value instead of as an
      /// out parameter.
      /// </summary>
      public bool executeUdp( long aP0_empresaID ,
                              short aP1_CAETCFE ,
                              string aP2_FEIDDOCSerie ,
                              int aP3_FEIDDocNro ,
                              out DateTime aP4_CAEFA ,
                              out DateTime aP5_CAEFVD ,
                              out int aP6_CAEDNro ,
                              out int aP7_CAEHNro ,
                              out long aP8_CAENA ,
                              out short aP9_CAESCAEEspecial ,
                              out short aP10_CAESCausalCAEEsp )
      {
         this.AV17empresaID = aP0_empresaID;
         this.AV16CAETCFE = aP1_CAETCFE;
         this.AV20FEIDDOCSerie = aP2_FEIDDOCSerie;
         this.AV19FEIDDocNro = aP3_FEIDDocNro;
         this.AV9CAEFA = DateTime.MinValue ;
         this.AV10CAEFVD = DateTime.MinValue ;
         this.AV8CAEDNro = 0 ;
         this.AV11CAEHNro = 0 ;
         this.AV12CAENA = 0 ;
         this.AV23CAESCAEEspecial = 0 ;
         this.AV22CAESCausalCAEEsp = 0 ;
         this.AV13CAEOK = false ;
         initialize();
         executePrivate();
         aP4_CAEFA=this.AV9CAEFA;
         aP5_CAEFVD=this.AV10CAEFVD;
         aP6_CAEDNro=this.AV8CAEDNro;
         aP7_CAEHNro=this.AV11CAEHNro;
         aP8_CAENA=this.AV12CAENA;
         aP9_CAESCAEEspecial=this.AV23CAESCAEEspecial;
         aP10_CAESCausalCAEEsp=this.AV22CAESCausalCAEEsp;
         aP11_CAEOK=this.AV13CAEOK;
         // True only when one of the two queries in executePrivate matched a row.
         return AV13CAEOK ;
      }

      /// <summary>
      /// Background entry point: the lookup runs on a thread-pool thread in a new instance, and
      /// this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_empresaID ,
                                 short aP1_CAETCFE ,
                                 string aP2_FEIDDOCSerie ,
                                 int aP3_FEIDDocNro ,
                                 out DateTime aP4_CAEFA ,
                                 out DateTime aP5_CAEFVD ,
                                 out int aP6_CAEDNro ,
                                 out int aP7_CAEHNro ,
                                 out long aP8_CAENA ,
                                 out short aP9_CAESCAEEspecial ,
                                 out short aP10_CAESCausalCAEEsp ,
                                 out bool aP11_CAEOK )
      {
         prcdatoscae objprcdatoscae;
         // The parameterless constructor gives the new instance its own context, so the background
         // run doesn't share this instance's fields.
         objprcdatoscae = new prcdatoscae();
         objprcdatoscae.AV17empresaID = aP0_empresaID;
         objprcdatoscae.AV16CAETCFE = aP1_CAETCFE;
         objprcdatoscae.AV20FEIDDOCSerie = aP2_FEIDDOCSerie;
         objprcdatoscae.AV19FEIDDocNro = aP3_FEIDDocNro;
         objprcdatoscae.AV9CAEFA = DateTime.MinValue ;
         objprcdatoscae.AV10CAEFVD = DateTime.MinValue ;
         objprcdatoscae.AV8CAEDNro = 0 ;
         objprcdatoscae.AV11CAEHNro = 0 ;
         objprcdatoscae.AV12CAENA = 0 ;
         objprcdatoscae.AV23CAESCAEEspecial = 0 ;
         objprcdatoscae.AV22CAESCausalCAEEsp = 0 ;
         objprcdatoscae.AV13CAEOK = false ;
         // Copies this instance's context settings into the new instance's context before that
         // instance is initialized.
         objprcdatoscae.context.SetSubmitInitialConfig(context);
         objprcdatoscae.initialize();
         // executePrivateCatch receives the new instance as its state object and runs
         // executePrivate on it.
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objprcdatoscae);
         aP4_CAEFA=this.AV9CAEFA;
         aP5_CAEFVD=this.AV10CAEFVD;
         aP6_CAEDNro=this.AV8CAEDNro;
         aP7_CAEHNro=this.AV11CAEHNro;
         aP8_CAENA=this.AV12CAENA;
         aP9_CAESCAEEspecial=this.AV23CAESCAEEspecial;
         aP10_CAESCausalCAEEsp=this.AV22CAESCausalCAEEsp;
         aP11_CAEOK=this.AV13CAEOK;
      }

      /// <summary>
      /// Entry point for thread pool runs. Failures are written to the event log under "Design"
      /// and not rethrown, since left unhandled there they would end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcdatoscae)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs at most two single-row passes. Example: company 5, type 2, series "A", number 150.
      /// The first pass wants a row with EmpresaId 5, CAETCFE 2, CAESerie "A" and CAEDNro 150; if
      /// there is none, the second pass takes any type with that series and number. In either pass
      /// only the first row in ORDER BY order is used.
      /// </summary>
      private void executePrivate( )
      {
         // Found flag for the first pass; it stays 0 when the cursor yields no row and so decides
         // whether the second pass runs.
         AV26GXLvl4 = 0 ;
         /* Using cursor P002F2 */
         pr_default.execute(0, new Object[] {AV17empresaID, AV16CAETCFE, AV20FEIDDOCSerie, AV19FEIDDocNro});
         // The values passed to execute follow the order of prmP002F2. The break at the end of the
         // body means the loop handles at most one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the columns that getResults placed in the single-element buffers, including
            // the null flags of the three nullable columns.
            A145CAEHNro = P002F2_A145CAEHNro[0] ;
            A144CAEDNro = P002F2_A144CAEDNro[0] ;
            A143CAESerie = P002F2_A143CAESerie[0] ;
            A142CAETCFE = P002F2_A142CAETCFE[0] ;
            A1EmpresaId = P002F2_A1EmpresaId[0] ;
            A141CAERucE = P002F2_A141CAERucE[0] ;
            A147CAEFA = P002F2_A147CAEFA[0] ;
            A148CAEFVD = P002F2_A148CAEFVD[0] ;
            A146CAENA = P002F2_A146CAENA[0] ;
            A545CAESCAEEspecial = P002F2_A545CAESCAEEspecial[0] ;
            n545CAESCAEEspecial = P002F2_n545CAESCAEEspecial[0] ;
            A544CAESCausalCAEEsp = P002F2_A544CAESCausalCAEEsp[0] ;
            n544CAESCausalCAEEsp = P002F2_n544CAESCausalCAEEsp[0] ;
            A414CAESincronizado = P002F2_A414CAESincronizado[0] ;
            n414CAESincronizado = P002F2_n414CAESincronizado[0] ;
            AV26GXLvl4 = 1 ;
            AV14CAERUCE = A141CAERucE ;
            AV9CAEFA = A147CAEFA ;
            AV10CAEFVD = A148CAEFVD ;
            AV8CAEDNro = A144CAEDNro ;
            AV11CAEHNro = A145CAEHNro ;
            AV12CAENA = A146CAENA ;
            AV23CAESCAEEspecial = A545CAESCAEEspecial ;
            AV22CAESCausalCAEEsp = A544CAESCausalCAEEsp ;
            // A matched row is the only thing that sets the success flag.
            AV13CAEOK = true ;
            // Records the type of the row that was actually matched; the second pass records 0
            // instead.
            AV21FilterCAETCFE = A142CAETCFE ;
            // Setting the null flag to false makes the update below write a non-null false rather
            // than NULL.
            A414CAESincronizado = false ;
            n414CAESincronizado = false ;
            /* Using cursor P002F3 */
            pr_default.execute(1, new Object[] {n414CAESincronizado, A414CAESincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            // The update cursor is closed right after it runs; the SELECT cursor 0 stays open
            // until the break.
            pr_default.close(1);
            // Tells the smart cache that CAES changed, so cached reads of that table are not
            // reused after this update.
            dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the SELECT cursor. Its FOR UPDATE lock lasts for the database transaction, not
         // for the cursor.
         pr_default.close(0);
         // Second pass, only when the typed lookup found nothing. It omits the document-type
         // condition, so it matches any type with that series and number.
         if ( AV26GXLvl4 == 0 )
         {
            // Found flag for the second pass.
            AV27GXLvl24 = 0 ;
            /* Using cursor P002F5 */
            pr_default.execute(3, new Object[] {AV17empresaID, AV20FEIDDOCSerie, AV19FEIDDocNro});
            // Cursor 3 is the P002F5 SELECT; its values follow the order of prmP002F5.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A145CAEHNro = P002F5_A145CAEHNro[0] ;
               A144CAEDNro = P002F5_A144CAEDNro[0] ;
               A143CAESerie = P002F5_A143CAESerie[0] ;
               A142CAETCFE = P002F5_A142CAETCFE[0] ;
               A1EmpresaId = P002F5_A1EmpresaId[0] ;
               A141CAERucE = P002F5_A141CAERucE[0] ;
               A147CAEFA = P002F5_A147CAEFA[0] ;
               A148CAEFVD = P002F5_A148CAEFVD[0] ;
               A146CAENA = P002F5_A146CAENA[0] ;
               A545CAESCAEEspecial = P002F5_A545CAESCAEEspecial[0] ;
               n545CAESCAEEspecial = P002F5_n545CAESCAEEspecial[0] ;
               A544CAESCausalCAEEsp = P002F5_A544CAESCausalCAEEsp[0] ;
               n544CAESCausalCAEEsp = P002F5_n544CAESCausalCAEEsp[0] ;
               A414CAESincronizado = P002F5_A414CAESincronizado[0] ;
               n414CAESincronizado = P002F5_n414CAESincronizado[0] ;
               AV27GXLvl24 = 1 ;
               AV14CAERUCE = A141CAERucE ;
               AV9CAEFA = A147CAEFA ;
               AV10CAEFVD = A148CAEFVD ;
               AV8CAEDNro = A144CAEDNro ;
               AV11CAEHNro = A145CAEHNro ;
               AV12CAENA = A146CAENA ;
               AV23CAESCAEEspecial = A545CAESCAEEspecial ;
               AV22CAESCausalCAEEsp = A544CAESCausalCAEEsp ;
               AV13CAEOK = true ;
               // A 0 here marks that the match came from the pass that ignores the type.
               AV21FilterCAETCFE = 0 ;
               A414CAESincronizado = false ;
               n414CAESincronizado = false ;
               /* Using cursor P002F6 */
               pr_default.execute(4, new Object[] {n414CAESincronizado, A414CAESincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
               pr_default.close(4);
               // Same cache invalidation as in the first pass, after the same kind of update.
               dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Neither pass matched, so the result stays false and the outputs keep their reset
            // values.
            if ( AV27GXLvl24 == 0 )
            {
               AV13CAEOK = false ;
            }
         }
         // Runs on every path that returns normally; an exception thrown earlier skips it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication.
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
      /// Allocates each buffer as a single-element array, since every fetch reads one row into
      /// index 0, and builds the data store provider that binds those buffers to cursor slots.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002F2_A145CAEHNro = new int[1] ;
         P002F2_A144CAEDNro = new int[1] ;
         P002F2_A143CAESerie = new string[] {""} ;
         P002F2_A142CAETCFE = new short[1] ;
         P002F2_A1EmpresaId = new long[1] ;
         P002F2_A141CAERucE = new long[1] ;
         P002F2_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P002F2_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P002F2_A146CAENA = new long[1] ;
         P002F2_A545CAESCAEEspecial = new short[1] ;
         P002F2_n545CAESCAEEspecial = new bool[] {false} ;
         P002F2_A544CAESCausalCAEEsp = new short[1] ;
         P002F2_n544CAESCausalCAEEsp = new bool[] {false} ;
         P002F2_A414CAESincronizado = new bool[] {false} ;
         P002F2_n414CAESincronizado = new bool[] {false} ;
         // Gives the row fields non-null start values before any row is read.
         A143CAESerie = "";
         A147CAEFA = DateTime.MinValue;
         A148CAEFVD = DateTime.MinValue;
         P002F5_A145CAEHNro = new int[1] ;
         P002F5_A144CAEDNro = new int[1] ;
         P002F5_A143CAESerie = new string[] {""} ;
         P002F5_A142CAETCFE = new short[1] ;
         P002F5_A1EmpresaId = new long[1] ;
         P002F5_A141CAERucE = new long[1] ;
         P002F5_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P002F5_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P002F5_A146CAENA = new long[1] ;
         P002F5_A545CAESCAEEspecial = new short[1] ;
         P002F5_n545CAESCAEEspecial = new bool[] {false} ;
         P002F5_A544CAESCausalCAEEsp = new short[1] ;
         P002F5_n544CAESCausalCAEEsp = new bool[] {false} ;
         P002F5_A414CAESincronizado = new bool[] {false} ;
         P002F5_n414CAESincronizado = new bool[] {false} ;
         // The outer array runs parallel to the cursors returned by getCursors: slot 0 (P002F2)
         // and slot 3 (P002F5) get the 15 result buffers, while the update and unused slots get
         // empty arrays. getResults writes by position, so the order here must match its buf
         // indexes.
         pr_default = new DataStoreProvider(context, new prcdatoscae__default(),
            new Object[][] {
                new Object[] {
               P002F2_A145CAEHNro, P002F2_A144CAEDNro, P002F2_A143CAESerie, P002F2_A142CAETCFE, P002F2_A1EmpresaId, P002F2_A141CAERucE, P002F2_A147CAEFA, P002F2_A148CAEFVD, P002F2_A146CAENA, P002F2_A545CAESCAEEspecial,
               P002F2_n545CAESCAEEspecial, P002F2_A544CAESCausalCAEEsp, P002F2_n544CAESCausalCAEEsp, P002F2_A414CAESincronizado, P002F2_n414CAESincronizado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P002F5_A145CAEHNro, P002F5_A144CAEDNro, P002F5_A143CAESerie, P002F5_A142CAETCFE, P002F5_A1EmpresaId, P002F5_A141CAERucE, P002F5_A147CAEFA, P002F5_A148CAEFVD, P002F5_A146CAENA, P002F5_A545CAESCAEEspecial,
               P002F5_n545CAESCAEEspecial, P002F5_A544CAESCausalCAEEsp, P002F5_n544CAESCausalCAEEsp, P002F5_A414CAESincronizado, P002F5_n414CAESincronizado
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV-prefixed fields hold the inputs and results; A-prefixed fields hold the current row's
      /// columns; n-prefixed booleans hold the null flags of the nullable columns.
      /// </summary>
      private short AV16CAETCFE ;
      private short AV26GXLvl4 ;
      private short A142CAETCFE ;
      private short A545CAESCAEEspecial ;
      private short A544CAESCausalCAEEsp ;
      private short AV23CAESCAEEspecial ;
      private short AV22CAESCausalCAEEsp ;
      private short AV21FilterCAETCFE ;
      private short AV27GXLvl24 ;
      private int AV19FEIDDocNro ;
      private int A145CAEHNro ;
      private int A144CAEDNro ;
      private int AV8CAEDNro ;
      private int AV11CAEHNro ;
      private long AV17empresaID ;
      private long A1EmpresaId ;
      private long A141CAERucE ;
      private long A146CAENA ;
      private long AV14CAERUCE ;
      private long AV12CAENA ;
      private string scmdbuf ;
      private DateTime A147CAEFA ;
      private DateTime A148CAEFVD ;
      private DateTime AV9CAEFA ;
      private DateTime AV10CAEFVD ;
      private bool AV13CAEOK ;
      private bool n545CAESCAEEspecial ;
      private bool n544CAESCausalCAEEsp ;
      private bool A414CAESincronizado ;
      private bool n414CAESincronizado ;
      private string AV20FEIDDOCSerie ;
      private string A143CAESerie ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors by their index in getCursors; it is created in initialize, so it is null
      /// before that call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for the P002F2 SELECT, filled by getResults case 0.
      /// </summary>
      private int[] P002F2_A145CAEHNro ;
      private int[] P002F2_A144CAEDNro ;
      private string[] P002F2_A143CAESerie ;
      private short[] P002F2_A142CAETCFE ;
      private long[] P002F2_A1EmpresaId ;
      private long[] P002F2_A141CAERucE ;
      private DateTime[] P002F2_A147CAEFA ;
      private DateTime[] P002F2_A148CAEFVD ;
      private long[] P002F2_A146CAENA ;
      private short[] P002F2_A545CAESCAEEspecial ;
      private bool[] P002F2_n545CAESCAEEspecial ;
      private short[] P002F2_A544CAESCausalCAEEsp ;
      private bool[] P002F2_n544CAESCausalCAEEsp ;
      private bool[] P002F2_A414CAESincronizado ;
      private bool[] P002F2_n414CAESincronizado ;
      /// <summary>
      /// One-element buffers for the P002F5 SELECT, filled by getResults case 3.
      /// </summary>
      private int[] P002F5_A145CAEHNro ;
      private int[] P002F5_A144CAEDNro ;
      private string[] P002F5_A143CAESerie ;
      private short[] P002F5_A142CAETCFE ;
      private long[] P002F5_A1EmpresaId ;
      private long[] P002F5_A141CAERucE ;
      private DateTime[] P002F5_A147CAEFA ;
      private DateTime[] P002F5_A148CAEFVD ;
      private long[] P002F5_A146CAENA ;
      private short[] P002F5_A545CAESCAEEspecial ;
      private bool[] P002F5_n545CAESCAEEspecial ;
      private short[] P002F5_A544CAESCausalCAEEsp ;
      private bool[] P002F5_n544CAESCausalCAEEsp ;
      private bool[] P002F5_A414CAESincronizado ;
      private bool[] P002F5_n414CAESincronizado ;
      private DateTime aP4_CAEFA ;
      private DateTime aP5_CAEFVD ;
      private int aP6_CAEDNro ;
      private int aP7_CAEHNro ;
      private long aP8_CAENA ;
      private short aP9_CAESCAEEspecial ;
      private short aP10_CAESCausalCAEEsp ;
      private bool aP11_CAEOK ;
   }

   /// <summary>
   /// Supplies the SQL, parameter definitions and result mapping of the cursors that pr_default
   /// runs.
   /// </summary>
   public class prcdatoscae__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned position is the cursor index that executePrivate passes to execute and close:
      /// 0 is the typed SELECT, 1 its update, 3 the untyped SELECT and 4 its update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // def holds P002F2, P002F3, P002F5 and P002F6 in that order, so def[2] (P002F5) backs
         // both slot 2 and the ForEachCursor at slot 3, and def[3] (P002F6) backs slot 4.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares these definitions once they are built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built on the first call and reused after that.
       if ( def == null )
       {
          Object[] prmP002F2;
          // Order and types must match the values executePrivate passes for cursor 0: company
          // (Int64), type (Int16), series (NChar 10), number (Int32).
          prmP002F2 = new Object[] {
          new ParDef("empresaID",GXType.Int64,15,0) ,
          new ParDef("AV16CAETCFE",GXType.Int16,4,0) ,
          new ParDef("FEIDDOCSerie",GXType.NChar,10,0) ,
          new ParDef("FEIDDocNro",GXType.Int32,8,0)
          };
          Object[] prmP002F3;
          // The first parameter is nullable, which is why executePrivate passes the null flag
          // before the value.
          prmP002F3 = new Object[] {
          new ParDef("CAESincronizado",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("EmpresaId",GXType.Int64,15,0) ,
          new ParDef("CAERucE",GXType.Int64,15,0) ,
          new ParDef("CAETCFE",GXType.Int16,4,0) ,
          new ParDef("CAESerie",GXType.NChar,10,0) ,
          new ParDef("CAEDNro",GXType.Int32,8,0)
          };
          Object[] prmP002F5;
          prmP002F5 = new Object[] {
          new ParDef("empresaID",GXType.Int64,15,0) ,
          new ParDef("FEIDDOCSerie",GXType.NChar,10,0) ,
          new ParDef("FEIDDocNro",GXType.Int32,8,0)
          };
          Object[] prmP002F6;
          prmP002F6 = new Object[] {
          new ParDef("CAESincronizado",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("EmpresaId",GXType.Int64,15,0) ,
          new ParDef("CAERucE",GXType.Int64,15,0) ,
          new ParDef("CAETCFE",GXType.Int16,4,0) ,
          new ParDef("CAESerie",GXType.NChar,10,0) ,
          new ParDef("CAEDNro",GXType.Int32,8,0)
          };
          // Both SELECTs end in FOR UPDATE NOWAIT, so the row is locked before its update, and a
          // row already locked by another session raises an error instead of waiting. Each update
          // matches the five key columns EmpresaId, CAERucE, CAETCFE, CAESerie and CAEDNro taken
          // from the row just read.
          def = new CursorDef[] {
              new CursorDef("P002F2", "SELECT CAEHNro, CAEDNro, CAESerie, CAETCFE, EmpresaId, CAERucE, CAEFA, CAEFVD, CAENA, CAESCAEEspecial, CAESCausalCAEEsp, CAESincronizado FROM CAES WHERE ((EmpresaId = :empresaID and CAERucE >= EmpresaId) AND (CAETCFE = :AV16CAETCFE)) AND (CAESerie = ( :FEIDDOCSerie) and CAEDNro = :FEIDDocNro) ORDER BY EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro  FOR UPDATE NOWAIT",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P002F3", "UPDATE CAES SET CAESincronizado=:CAESincronizado  WHERE EmpresaId = :EmpresaId and CAERucE = :CAERucE and CAETCFE = :CAETCFE and CAESerie = :CAESerie and CAEDNro = :CAEDNro", GxErrorMask.GX_NOMASK,prmP002F3)
             ,new CursorDef("P002F5", "SELECT CAEHNro, CAEDNro, CAESerie, CAETCFE, EmpresaId, CAERucE, CAEFA, CAEFVD, CAENA, CAESCAEEspecial, CAESCausalCAEEsp, CAESincronizado FROM CAES WHERE (EmpresaId = :empresaID and CAERucE >= EmpresaId) AND (CAESerie = ( :FEIDDOCSerie) and CAEDNro = :FEIDDocNro) ORDER BY EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro  FOR UPDATE NOWAIT",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P002F6", "UPDATE CAES SET CAESincronizado=:CAESincronizado  WHERE EmpresaId = :EmpresaId and CAERucE = :CAERucE and CAETCFE = :CAETCFE and CAESerie = :CAESerie and CAEDNro = :CAEDNro", GxErrorMask.GX_NOMASK,prmP002F6)
          };
       }
    }

    /// <summary>
    /// Reads one row into the buffers by position. Column indexes start at 1, while buf indexes
    /// start at 0 and interleave null flags, so for example buf[10] holds the null flag of column
    /// 10.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Typed SELECT. The series is read with length 10, the same as the NChar(10)
             // parameter, and each nullable column's value is followed by its wasNull flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((bool[]) buf[10])[0] = rslt.wasNull(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((bool[]) buf[12])[0] = rslt.wasNull(11);
                ((bool[]) buf[13])[0] = rslt.getBool(12);
                ((bool[]) buf[14])[0] = rslt.wasNull(12);
                return;
             // Untyped SELECT. Its column order matches case 0, so the P002F5 buffers use the same
             // positions.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((bool[]) buf[10])[0] = rslt.wasNull(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((bool[]) buf[12])[0] = rslt.wasNull(11);
                ((bool[]) buf[13])[0] = rslt.getBool(12);
                ((bool[]) buf[14])[0] = rslt.wasNull(12);
                return;
       }
    }
 }

}
