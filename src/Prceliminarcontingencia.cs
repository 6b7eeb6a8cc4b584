/*
 * Sets one invoice, found by company, creation date and header ID, to state "CA". For the first
 * row that cursor 0 returns, it copies the document type, series and number into AV fields and
 * runs S1122, which runs statement 2 with those values. It then calls marcarresumencomopendiente
 * with the company and the invoice's summary date, and writes the new state through statement 1.
 * Cursor 0's results arrive in the one-element P008K2 arrays filled by the data store provider.
 * initialize builds that provider, and both execute and executeSubmit call it before
 * executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
    public class prceliminarcontingencia : GXProcedure {
        /// <summary>
        /// Owns a new context with the Classic theme; IsMain makes cleanup close its connections.
        /// </summary>
        public prceliminarcontingencia ( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context );
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme( "Classic" );
        }

        /// <summary>
        /// Reuses the caller's context and its open connections, which cleanup then leaves open.
        /// </summary>
        public prceliminarcontingencia ( IGxContext context ) {
            this.context = context;
            IsMain = false;
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
        }

        public void release ( ) {
        }

        public void execute ( long aP0_EmpresaId ,
                              long aP1_FECabID ,
                              DateTime aP2_FEFechaAlta )
        {
            this.AV10EmpresaId = aP0_EmpresaId;
            this.AV9FECabID = aP1_FECabID;
            this.AV8FEFechaAlta = aP2_FEFechaAlta;
            initialize();
            executePrivate();
        }

        public void executeSubmit( long aP0_EmpresaId ,
                                   long aP1_FECabID ,
                                   DateTime aP2_FEFechaAlta )
        {
            prceliminarcontingencia objprceliminarcontingencia;
            objprceliminarcontingencia = new prceliminarcontingencia();
            objprceliminarcontingencia.AV10EmpresaId = aP0_EmpresaId;
            objprceliminarcontingencia.AV9FECabID = aP1_FECabID;
            objprceliminarcontingencia.AV8FEFechaAlta = aP2_FEFechaAlta;
            objprceliminarcontingencia.context.SetSubmitInitialConfig(context);
            objprceliminarcontingencia.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objprceliminarcontingencia);
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((prceliminarcontingencia)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate( )
        {
            /* Using cursors: */
            pr_default.execute(0, new Object[] {AV10EmpresaId, AV8FEFechaAlta, AV9FECabID});
            // Status 101 from the provider ends the loop, so when no invoice matches the three
            // keys nothing is changed and the procedure only cleans up.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each column value comes from slot 0 of its buffer array; the n-prefixed flags
               // record whether that column was null.
               A4FEIDDocTipoCFE = P008K2_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P008K2_n4FEIDDocTipoCFE[0];
               A310FEFacturaEsExterna = P008K2_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P008K2_n310FEFacturaEsExterna[0];
               A3FECabId = P008K2_A3FECabId[0];
               A2FEFechaAlta = P008K2_A2FEFechaAlta[0];
               A1EmpresaId = P008K2_A1EmpresaId[0];
               A103FECabEstadoFactura = P008K2_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P008K2_n103FECabEstadoFactura[0];
               A6FEIDDocNro = P008K2_A6FEIDDocNro[0];
               n6FEIDDocNro = P008K2_n6FEIDDocNro[0];
               A5FEIDDocSerie = P008K2_A5FEIDDocSerie[0];
               n5FEIDDocSerie = P008K2_n5FEIDDocSerie[0];
               A104FECabFechaResumen = P008K2_A104FECabFechaResumen[0];
               n104FECabFechaResumen = P008K2_n104FECabFechaResumen[0];
               // The new state is set in memory here and reaches the database only through
               // statement 1 below. n103 is cleared so the flag passed with the value to that
               // statement marks it as not null.
               A103FECabEstadoFactura = "CA";
               n103FECabEstadoFactura = false;
               // S1122 reads these AV copies, not the A fields, so they must be set before the
               // call.
               AV12FEIDDocNro = A6FEIDDocNro;
               AV11FEIDDocTipoCFE = A4FEIDDocTipoCFE;
               AV13FEIDDocSerie = A5FEIDDocSerie;
               AV14FECabFechaResumen = A104FECabFechaResumen;
               /* Execute user subroutine: S1122 */
               S1122 ();
               // returnInSub lets the subroutine stop the whole procedure. On that path cursor 0
               // is closed and cleanup runs before returning, so neither the summary call nor the
               // state update runs.
               if (returnInSub) 
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // Runs after S1122 and before the state update, in this procedure's context, with
               // the summary date read from this invoice.
               new marcarresumencomopendiente(context ).execute(  AV10EmpresaId,  AV14FECabFechaResumen) ;
               /* Using cursors: */
               pr_default.execute(1, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(1);
               // Tells the smart cache that FEFactura changed, so cached results for that table
               // are not reused after the update.
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               // Leaves the loop after the first row without reading another, so at most one
               // invoice is changed even if several rows match.
               if (true) break;
            }
            pr_default.close(0);
            cleanup();
        }

        /// <summary>
        /// Binds company, document type, series and number, in that order, to statement 2. It
        /// closes the statement at once, since no result buffers are bound to it, and marks
        /// CAESCAESUtilizados as updated in the smart cache.
        /// </summary>
        protected void S1122( )
        {
            /* Using cursors: */
            pr_default.execute(2, new Object[] {AV10EmpresaId, AV11FEIDDocTipoCFE, AV13FEIDDocSerie, AV12FEIDDocNro});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
         }

        public void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            // exitApplication runs after the connections are handled, on both the early-return
            // path and the normal end.
            exitApplication();
        }

        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// Must run before executePrivate, because it allocates the result buffers and binds them
        /// to the provider.
        /// </summary>
        public override void initialize( )
        {
            scmdbuf = "";
            // One-element arrays, because the cursor delivers one row at a time into slot 0.
            // Strings and dates start as "" and DateTime.MinValue, so no field is null before the
            // first read.
            P008K2_A4FEIDDocTipoCFE = new short[1] ;
            P008K2_n4FEIDDocTipoCFE = new bool[] {false} ;
            P008K2_A310FEFacturaEsExterna = new short[1] ;
            P008K2_n310FEFacturaEsExterna = new bool[] {false} ;
            P008K2_A3FECabId = new long[1] ;
            P008K2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            P008K2_A1EmpresaId = new long[1] ;
            P008K2_A103FECabEstadoFactura = new String[] {""} ;
            P008K2_n103FECabEstadoFactura = new bool[] {false} ;
            P008K2_A6FEIDDocNro = new int[1] ;
            P008K2_n6FEIDDocNro = new bool[] {false} ;
            P008K2_A5FEIDDocSerie = new String[] {""} ;
            P008K2_n5FEIDDocSerie = new bool[] {false} ;
            P008K2_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
            P008K2_n104FECabFechaResumen = new bool[] {false} ;
            A2FEFechaAlta = DateTime.MinValue;
            A103FECabEstadoFactura = "";
            A5FEIDDocSerie = "";
            A104FECabFechaResumen = DateTime.MinValue;
            AV13FEIDDocSerie = "";
            AV14FECabFechaResumen = DateTime.MinValue;
            // The outer array has one entry per statement, 0 to 2. Only statement 0 has buffers,
            // listed in the order its results are written, so reordering them would put values in
            // the wrong fields.
            pr_default = new DataStoreProvider(context, new prceliminarcontingencia__default(),
               new Object[][] {
                   new Object[] {
                  P008K2_A4FEIDDocTipoCFE, P008K2_n4FEIDDocTipoCFE, P008K2_A310FEFacturaEsExterna, P008K2_n310FEFacturaEsExterna, P008K2_A3FECabId, P008K2_A2FEFechaAlta, P008K2_A1EmpresaId, P008K2_A103FECabEstadoFactura, P008K2_n103FECabEstadoFactura, P008K2_A6FEIDDocNro,
                  P008K2_n6FEIDDocNro, P008K2_A5FEIDDocSerie, P008K2_n5FEIDDocSerie, P008K2_A104FECabFechaResumen, P008K2_n104FECabFechaResumen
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

        private short A4FEIDDocTipoCFE ;
        private short A310FEFacturaEsExterna ;
        private short AV11FEIDDocTipoCFE ;
        private int A6FEIDDocNro ;
        private int AV12FEIDDocNro ;
        private long AV10EmpresaId ;
        private long AV9FECabID ;
        private long A3FECabId ;
        private long A1EmpresaId ;
        private String scmdbuf ;
        private String A103FECabEstadoFactura ;
        private DateTime AV8FEFechaAlta ;
        private DateTime A2FEFechaAlta ;
        private DateTime A104FECabFechaResumen ;
        private DateTime AV14FECabFechaResumen ;
        private bool n4FEIDDocTipoCFE ;
        private bool n310FEFacturaEsExterna ;
        private bool n103FECabEstadoFactura ;
        private bool n6FEIDDocNro ;
        private bool n5FEIDDocSerie ;
        private bool n104FECabFechaResumen ;
        private bool returnInSub ;
        private String A5FEIDDocSerie ;
        private String AV13FEIDDocSerie ;
        private IGxDataStore dsCouldAPP;
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default ;
        private short[] P008K2_A4FEIDDocTipoCFE ;
        private bool[] P008K2_n4FEIDDocTipoCFE ;
        private short[] P008K2_A310FEFacturaEsExterna ;
        private bool[] P008K2_n310FEFacturaEsExterna ;
        private long[] P008K2_A3FECabId ;
        private DateTime[] P008K2_A2FEFechaAlta ;
        private long[] P008K2_A1EmpresaId ;
        private String[] P008K2_A103FECabEstadoFactura ;
        private bool[] P008K2_n103FECabEstadoFactura ;
        private int[] P008K2_A6FEIDDocNro ;
        private bool[] P008K2_n6FEIDDocNro ;
        private String[] P008K2_A5FEIDDocSerie ;
        private bool[] P008K2_n5FEIDDocSerie ;
        private DateTime[] P008K2_A104FECabFechaResumen ;
        private bool[] P008K2_n104FECabFechaResumen ;
    }

}
