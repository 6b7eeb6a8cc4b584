/*
 * Updates the status columns of one SobreEE record, chosen by company id and SobreEEID, depending
 * on which of three input flags are set. Each set flag runs its own pair of cursors on the shared
 * pr_default provider. The first cursor fetches the row into one-element P006W* buffers, which are
 * copied into the A* fields. Those fields are then overwritten with success or failure values,
 * chosen by the error input, and passed to a second cursor along with the row's keys. On the sent
 * flag's success path, S1168 also runs a cursor for the same ids. Each write marks the changed
 * table in the Default store's smart cache, and cleanup ends the run.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Threading;
namespace GeneXus.Programs {
  /// <summary>
  /// Holds one run's arguments, current row values and cursor buffers as instance fields, so an
  /// instance serves a single call at a time.
  /// </summary>
  public class prcactualizarestadosobre : GXProcedure {
    /// <summary>
    /// Allocates the one-element buffers that the provider fills per fetched row and registers them
    /// by cursor index. Entries 0, 2 and 4 receive the SobreEE columns read by the three blocks of
    /// executePrivate. Entries 1, 3, 5 and 6 get empty lists because nothing is read back from
    /// those cursors. pr_default is created here, so this must run before executePrivate; execute,
    /// executeUdp and executeSubmit each call it first.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P006W2_A236SobreEEId = new long[1] ;
      P006W2_n236SobreEEId = new bool[] {false} ;
      P006W2_A1EmpresaId = new long[1] ;
      P006W2_A240SobreEEEnviado = new short[1] ;
      P006W2_n240SobreEEEnviado = new bool[] {false} ;
      P006W2_A249SobreEEEnvioError = new string[] {""} ;
      P006W2_n249SobreEEEnvioError = new bool[] {false} ;
      A249SobreEEEnvioError = "";
      AV18Pgmname = "";
      P006W4_A236SobreEEId = new long[1] ;
      P006W4_n236SobreEEId = new bool[] {false} ;
      P006W4_A1EmpresaId = new long[1] ;
      P006W4_A361SobreEEACKCFEEnviado = new short[1] ;
      P006W4_A249SobreEEEnvioError = new string[] {""} ;
      P006W4_n249SobreEEEnvioError = new bool[] {false} ;
      P006W6_A236SobreEEId = new long[1] ;
      P006W6_n236SobreEEId = new bool[] {false} ;
      P006W6_A1EmpresaId = new long[1] ;
      P006W6_A362SobreEEACKSobreEnviado = new short[1] ;
      P006W6_A249SobreEEEnvioError = new string[] {""} ;
      P006W6_n249SobreEEEnvioError = new bool[] {false} ;
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.prcactualizarestadosobre__default(),
         new Object[][] {
             new Object[] {
            P006W2_A236SobreEEId, P006W2_A1EmpresaId, P006W2_A240SobreEEEnviado, P006W2_n240SobreEEEnviado, P006W2_A249SobreEEEnvioError, P006W2_n249SobreEEEnvioError
            }
            , new Object[] {
            }
            , new Object[] {
            P006W4_A236SobreEEId, P006W4_A1EmpresaId, P006W4_A361SobreEEACKCFEEnviado, P006W4_A249SobreEEEnvioError, P006W4_n249SobreEEEnvioError
            }
            , new Object[] {
            }
            , new Object[] {
            P006W6_A236SobreEEId, P006W6_A1EmpresaId, P006W6_A362SobreEEACKSobreEnviado, P006W6_A249SobreEEEnvioError, P006W6_n249SobreEEEnvioError
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      AV18Pgmname = "prcActualizarEstadoSobre";
      /* GeneXus formulas. */
      AV18Pgmname = "prcActualizarEstadoSobre";
      // Resets the context's error code before any cursor runs.
      context.Gx_err = 0;
    }

    /// <summary>
    /// Shares the caller's context and data stores; IsMain stays false, so cleanup leaves the
    /// caller's connections open.
    /// </summary>
    public prcactualizarestadosobre( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsCouldAPP = context.GetDataStore("CouldAPP");
      dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Builds and loads a private context, so IsMain is true and cleanup closes that context's
    /// connections; executeSubmit relies on this form for its background instance.
    /// </summary>
    public prcactualizarestadosobre( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsCouldAPP = context.GetDataStore("CouldAPP");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Classic");
    }

    public void release( )
    {
    }

    /// <summary>
    /// Synchronous entry point: copies the arguments into the AV* fields, initializes, runs
    /// executePrivate, then copies the fields back into the ref arguments. executePrivate only
    /// reads these fields, so they come back as they were passed.
    /// </summary>
    public void execute( long aP0_EmpresaId ,
                         ref long aP1_SobreEEID ,
                         ref bool aP2_sobreEnviado ,
                         ref bool aP3_SobreACKSobreEnviado ,
                         ref bool aP4_sobreACKCFEEnviado ,
                         ref bool aP5_error ,
                         ref string aP6_errorMsg )
    {
      this.AV8EmpresaId = aP0_EmpresaId;
      this.AV9SobreEEID = aP1_SobreEEID;
      this.AV12sobreEnviado = aP2_sobreEnviado;
      this.AV14SobreACKSobreEnviado = aP3_SobreACKSobreEnviado;
      this.AV13sobreACKCFEEnviado = aP4_sobreACKCFEEnviado;
      this.AV10error = aP5_error;
      this.AV11errorMsg = aP6_errorMsg;
      initialize();
      executePrivate();
      aP1_SobreEEID=this.AV9SobreEEID;
      aP2_sobreEnviado=this.AV12sobreEnviado;
      aP3_SobreACKSobreEnviado=this.AV14SobreACKSobreEnviado;
      aP4_sobreACKCFEEnviado=this.AV13sobreACKCFEEnviado;
      aP5_error=this.AV10error;
      aP6_errorMsg=this.AV11errorMsg;
    }

    /// <summary>
    /// Same sequence as execute without the message parameter, returning the message field's value
    /// at the end instead.
    /// </summary>
    public string executeUdp( long aP0_EmpresaId ,
                              ref long aP1_SobreEEID ,
                              ref bool aP2_sobreEnviado ,
                              ref bool aP3_SobreACKSobreEnviado ,
                              ref bool aP4_sobreACKCFEEnviado ,
                              ref bool aP5_error )
    {
      this.AV8EmpresaId = aP0_EmpresaId;
      this.AV9SobreEEID = aP1_SobreEEID;
      this.AV12sobreEnviado = aP2_sobreEnviado;
      this.AV14SobreACKSobreEnviado = aP3_SobreACKSobreEnviado;
      this.AV13sobreACKCFEEnviado = aP4_sobreACKCFEEnviado;
      this.AV10error = aP5_error;
      this.AV11errorMsg = aP6_errorMsg;
      initialize();
      executePrivate();
      aP1_SobreEEID=this.AV9SobreEEID;
      aP2_sobreEnviado=this.AV12sobreEnviado;
      aP3_SobreACKSobreEnviado=this.AV14SobreACKSobreEnviado;
      aP4_sobreACKCFEEnviado=this.AV13sobreACKCFEEnviado;
      aP5_error=this.AV10error;
      aP6_errorMsg=this.AV11errorMsg;
      return AV11errorMsg ;
    }

    /// <summary>
    /// Background entry point: seeds a new instance, with its own context, from the arguments and
    /// this context's submit settings, initializes it and queues its executePrivate on the thread
    /// pool without waiting. The ref arguments are assigned from that instance before the queued
    /// work has run.
    /// </summary>
    public void executeSubmit( long aP0_EmpresaId ,
                               ref long aP1_SobreEEID ,
                               ref bool aP2_sobreEnviado ,
                               ref bool aP3_SobreACKSobreEnviado ,
                               ref bool aP4_sobreACKCFEEnviado ,
                               ref bool aP5_error ,
                               ref string aP6_errorMsg )
    {
      prcactualizarestadosobre objprcactualizarestadosobre;
      objprcactualizarestadosobre = new prcactualizarestadosobre();
      objprcactualizarestadosobre.AV8EmpresaId = aP0_EmpresaId;
      objprcactualizarestadosobre.AV9SobreEEID = aP1_SobreEEID;
      objprcactualizarestadosobre.AV12sobreEnviado = aP2_sobreEnviado;
      objprcactualizarestadosobre.AV14SobreACKSobreEnviado = aP3_SobreACKSobreEnviado;
      objprcactualizarestadosobre.AV13sobreACKCFEEnviado = aP4_sobreACKCFEEnviado;
      objprcactualizarestadosobre.AV10error = aP5_error;
      objprcactualizarestadosobre.AV11errorMsg = aP6_errorMsg;
      objprcactualizarestadosobre.context.SetSubmitInitialConfig(context);
      objprcactualizarestadosobre.initialize();
      aP1_SobreEEID=objprcactualizarestadosobre.AV9SobreEEID;
      aP2_sobreEnviado=objprcactualizarestadosobre.AV12sobreEnviado;
      aP3_SobreACKSobreEnviado=objprcactualizarestadosobre.AV14SobreACKSobreEnviado;
      aP4_sobreACKCFEEnviado=objprcactualizarestadosobre.AV13sobreACKCFEEnviado;
      aP5_error=objprcactualizarestadosobre.AV10error;
      aP6_errorMsg=objprcactualizarestadosobre.AV11errorMsg;
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objprcactualizarestadosobre);
    }

    /// <summary>
    /// Thread-pool callback that runs executePrivate on the instance given as state, so any failure
    /// is caught on the worker thread.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         prcactualizarestadosobre stateInfoAsType = (prcactualizarestadosobre)stateInfo;
         stateInfoAsType.executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
    }

    void executePrivate( )
    {
      // Sent block, run only when AV12sobreEnviado is true. The three blocks are independent, so
      // one call can update any combination of SobreEEEnviado, SobreEEACKCFEEnviado and
      // SobreEEACKSobreEnviado for the same record.
      if ( AV12sobreEnviado )
      {
         /* Using cursor P006W2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9SobreEEID});
         // The break at the end of the body ends the loop after one pass, so at most one fetched
         // row is written per call.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A236SobreEEId = P006W2_A236SobreEEId[0];
            // The n-prefixed flags record whether the matching column was null and are passed to
            // the write cursor ahead of each value.
            n236SobreEEId = P006W2_n236SobreEEId[0];
            A1EmpresaId = P006W2_A1EmpresaId[0];
            A240SobreEEEnviado = P006W2_A240SobreEEEnviado[0];
            n240SobreEEEnviado = P006W2_n240SobreEEEnviado[0];
            A249SobreEEEnvioError = P006W2_A249SobreEEEnvioError[0];
            n249SobreEEEnvioError = P006W2_n249SobreEEEnvioError[0];
            new prcdebugfile(context ).execute(  AV18Pgmname, "Actualizando EmpresaID : "+StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)+" SobreId : "+StringUtil.Str( (decimal)(A236SobreEEId), 10, 0)) ;
            // The error input picks the values. For example, with AV10error false the row gets
            // SobreEEEnviado 1 and an empty error text; with it true and a message of "timeout" it
            // gets 0 and "timeout".
            if ( ! AV10error )
            {
               new prcdebugfile(context ).execute(  AV18Pgmname, "no hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, "Actualizando") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)) ;
               new prcdebugfile(context ).execute(  AV18Pgmname, StringUtil.Str( (decimal)(A236SobreEEId), 10, 0)) ;
               A240SobreEEEnviado = 1;
               // A false null flag makes the write store the value instead of NULL; the same holds
               // for the error text below.
               n240SobreEEEnviado = false;
               A249SobreEEEnvioError = "";
               n249SobreEEEnvioError = false;
               new prcdebugfile(context ).execute(  AV18Pgmname, "SobreEEEnviado = 1 ") ;
               // S1168 runs before the SobreEE row is written. If returnInSub is true afterwards,
               // cursor 0 is closed and cleanup runs, so that write is skipped.
               S1168 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else
            {
               // Failure path: the caller's message becomes the error text, marked non-null even
               // when the message is empty.
               new prcdebugfile(context ).execute(  AV18Pgmname, "hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, AV11errorMsg) ;
               A240SobreEEEnviado = 0;
               n240SobreEEEnviado = false;
               A249SobreEEEnvioError = AV11errorMsg;
               n249SobreEEEnvioError = false;
            }
            /* Using cursor P006W3 */
            pr_default.execute(1, new Object[] {n240SobreEEEnviado, A240SobreEEEnviado, n249SobreEEEnvioError, A249SobreEEEnvioError, A1EmpresaId, n236SobreEEId, A236SobreEEId});
            pr_default.close(1);
            // Marks SobreEE as updated in the Default data store's smart cache once the write has
            // run.
            dsDefault.SmartCacheProvider.SetUpdated("SobreEE");
            break;
         }
         // Reached both after the break and when the cursor had no row, so cursor 0 is closed
         // either way.
         pr_default.close(0);
      }
      // CFE-ack block with cursors 2 and 3. It follows the sent block's pattern, except that
      // SobreEEACKCFEEnviado carries no null flag and nothing extra runs on the success path.
      if ( AV13sobreACKCFEEnviado )
      {
         /* Using cursor P006W4 */
         pr_default.execute(2, new Object[] {AV8EmpresaId, AV9SobreEEID});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A236SobreEEId = P006W4_A236SobreEEId[0];
            n236SobreEEId = P006W4_n236SobreEEId[0];
            A1EmpresaId = P006W4_A1EmpresaId[0];
            A361SobreEEACKCFEEnviado = P006W4_A361SobreEEACKCFEEnviado[0];
            A249SobreEEEnvioError = P006W4_A249SobreEEEnvioError[0];
            n249SobreEEEnvioError = P006W4_n249SobreEEEnvioError[0];
            new prcdebugfile(context ).execute(  AV18Pgmname, "Actualizando EmpresaID : "+StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)+" SobreId : "+StringUtil.Str( (decimal)(A236SobreEEId), 10, 0)) ;
            if ( ! AV10error )
            {
               new prcdebugfile(context ).execute(  AV18Pgmname, "no hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, "SobreEEACKCFEEnviado = 1 ") ;
               A361SobreEEACKCFEEnviado = 1;
               A249SobreEEEnvioError = "";
               n249SobreEEEnvioError = false;
            }
            else
            {
               new prcdebugfile(context ).execute(  AV18Pgmname, "hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, AV11errorMsg) ;
               A361SobreEEACKCFEEnviado = 0;
               A249SobreEEEnvioError = AV11errorMsg;
               n249SobreEEEnvioError = false;
            }
            /* Using cursor P006W5 */
            pr_default.execute(3, new Object[] {A361SobreEEACKCFEEnviado, n249SobreEEEnvioError, A249SobreEEEnvioError, A1EmpresaId, n236SobreEEId, A236SobreEEId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("SobreEE");
            break;
         }
         pr_default.close(2);
      }
      // Envelope-ack block with cursors 4 and 5 for SobreEEACKSobreEnviado, using the same
      // pattern. It runs last when several flags are set.
      if ( AV14SobreACKSobreEnviado )
      {
         /* Using cursor P006W6 */
         pr_default.execute(4, new Object[] {AV8EmpresaId, AV9SobreEEID});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A236SobreEEId = P006W6_A236SobreEEId[0];
            n236SobreEEId = P006W6_n236SobreEEId[0];
            A1EmpresaId = P006W6_A1EmpresaId[0];
            A362SobreEEACKSobreEnviado = P006W6_A362SobreEEACKSobreEnviado[0];
            A249SobreEEEnvioError = P006W6_A249SobreEEEnvioError[0];
            n249SobreEEEnvioError = P006W6_n249SobreEEEnvioError[0];
            new prcdebugfile(context ).execute(  AV18Pgmname, "Actualizando EmpresaID : "+StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)+" SobreId : "+StringUtil.Str( (decimal)(A236SobreEEId), 10, 0)) ;
            if ( ! AV10error )
            {
               new prcdebugfile(context ).execute(  AV18Pgmname, "no hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, "SobreEEACKSobreEnviado = 1 ") ;
               A362SobreEEACKSobreEnviado = 1;
               A249SobreEEEnvioError = "";
               n249SobreEEEnvioError = false;
            }
            else
            {
               new prcdebugfile(context ).execute(  AV18Pgmname, "hay error") ;
               new prcdebugfile(context ).execute(  AV18Pgmname, AV11errorMsg) ;
               A362SobreEEACKSobreEnviado = 0;
               A249SobreEEEnvioError = AV11errorMsg;
               n249SobreEEEnvioError = false;
            }
            /* Using cursor P006W7 */
            pr_default.execute(5, new Object[] {A362SobreEEACKSobreEnviado, n249SobreEEEnvioError, A249SobreEEEnvioError, A1EmpresaId, n236SobreEEId, A236SobreEEId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("SobreEE");
            break;
         }
         pr_default.close(4);
      }
      // Reached after all three blocks, whether or not any of them found a row.
      cleanup();
    }

    /// <summary>
    /// Runs cursor 6 with the company id and SobreEEID, closes it and marks FEFactura as updated in
    /// the smart cache. Only the sent block's success path calls it.
    /// </summary>
    protected void S1168( )
    {
      /* Using cursor P006W8 */
      pr_default.execute(6, new Object[] {AV8EmpresaId, AV9SobreEEID});
      pr_default.close(6);
      dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
      dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
    }

    /// <summary>
    /// Closes cursors, closes connections only when this instance created its own context, then
    /// calls exitApplication. executePrivate reaches it on every path.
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
    /// A-prefixed fields hold the current row's column values: copied from the buffers, overwritten
    /// with the new status and then passed to the write cursor.
    /// </summary>
    private short A240SobreEEEnviado ;
    private short A361SobreEEACKCFEEnviado ;
    private short A362SobreEEACKSobreEnviado ;
    /// <summary>
    /// AV-prefixed fields hold the call's arguments; executePrivate reads but never assigns them.
    /// </summary>
    private long AV8EmpresaId ;
    private long AV9SobreEEID ;
    private long A236SobreEEId ;
    private long A1EmpresaId ;
    private string scmdbuf ;
    private string AV18Pgmname ;
    private bool AV12sobreEnviado ;
    private bool AV14SobreACKSobreEnviado ;
    private bool AV13sobreACKCFEEnviado ;
    private bool AV10error ;
    private bool n236SobreEEId ;
    private bool n240SobreEEEnviado ;
    private bool n249SobreEEEnvioError ;
    /// <summary>
    /// Checked right after S1168; when true, the sent block stops before its write.
    /// </summary>
    private bool returnInSub ;
    private string AV11errorMsg ;
    private string A249SobreEEEnvioError ;
    private IGxDataStore dsCouldAPP ;
    private IGxDataStore dsDefault ;
    private long aP1_SobreEEID ;
    private bool aP2_sobreEnviado ;
    private bool aP3_SobreACKSobreEnviado ;
    private bool aP4_sobreACKCFEEnviado ;
    private bool aP5_error ;
    private string aP6_errorMsg ;
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// Buffers that pr_default fills with the current row of cursors 0, 2 and 4; element 0 always
    /// holds that row.
    /// </summary>
    private long[] P006W2_A236SobreEEId ;
    private bool[] P006W2_n236SobreEEId ;
    private long[] P006W2_A1EmpresaId ;
    private short[] P006W2_A240SobreEEEnviado ;
    private bool[] P006W2_n240SobreEEEnviado ;
    private string[] P006W2_A249SobreEEEnvioError ;
    private bool[] P006W2_n249SobreEEEnvioError ;
    private long[] P006W4_A236SobreEEId ;
    private bool[] P006W4_n236SobreEEId ;
    private long[] P006W4_A1EmpresaId ;
    private short[] P006W4_A361SobreEEACKCFEEnviado ;
    private string[] P006W4_A249SobreEEEnvioError ;
    private bool[] P006W4_n249SobreEEEnvioError ;
    private long[] P006W6_A236SobreEEId ;
    private bool[] P006W6_n236SobreEEId ;
    private long[] P006W6_A1EmpresaId ;
    private short[] P006W6_A362SobreEEACKSobreEnviado ;
    private string[] P006W6_A249SobreEEEnvioError ;
    private bool[] P006W6_n249SobreEEEnvioError ;
  }

}
