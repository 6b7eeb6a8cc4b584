/*
 * Runs the adownloadacksobre program for a company ID and sobreId pair, either inline through
 * execute or on a thread-pool worker through executeSubmit. The program is loaded by class name at
 * run time and receives this procedure's context and the two IDs. Afterwards cleanup closes
 * database connections only when this instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
    public class downloadacksobre : GXProcedure {
        /// <summary>
        /// Standalone use: builds and owns a fresh context, so IsMain makes cleanup close its
        /// connections.
        /// </summary>
        public downloadacksobre ( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context );
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
         }

        /// <summary>
        /// Shares the caller's context; IsMain false leaves those connections open for the caller.
        /// </summary>
        public downloadacksobre ( IGxContext context ) {
            this.context = context;
            IsMain = false;
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
         }

        public void release ( ) {
        }

        public void execute ( long aP0_EmpresaID ,
                              long aP1_sobreId )
        {
            this.AV2EmpresaID = aP0_EmpresaID;
            this.AV3sobreId = aP1_sobreId;
            initialize();
            executePrivate();
        }

        public void executeSubmit( long aP0_EmpresaID ,
                                   long aP1_sobreId )
        {
            downloadacksobre objdownloadacksobre;
            // A separate instance with its own context, seeded from this one's submit settings, so
            // the queued run does not share the caller's context.
            objdownloadacksobre = new downloadacksobre();
            objdownloadacksobre.AV2EmpresaID = aP0_EmpresaID;
            objdownloadacksobre.AV3sobreId = aP1_sobreId;
            objdownloadacksobre.context.SetSubmitInitialConfig(context);
            objdownloadacksobre.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objdownloadacksobre);
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((downloadacksobre)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate( )
        {
            args= new Object[] {(long)AV2EmpresaID,(long)AV3sobreId} ;
            // Looked up by name and type at run time; the IDs are boxed as long in the order
            // EmpresaID, sobreId, the same order as execute's parameters.
            GeneXus.Metadata.ClassLoader.Execute("adownloadacksobre","GeneXus.Programs.adownloadacksobre", new Object[] {context}, "execute", args);
            cleanup();
        }

        public void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
         }

        protected void CloseOpenCursors( )
        {
        }

        public override void initialize( )
        {
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private Object[] args ;
        private long AV2EmpresaID ;
        private long AV3sobreId ;
        private IGxDataStore dsCouldAPP;
        private IGxDataStore dsDefault;
    }

}
