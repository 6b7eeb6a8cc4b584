/*
 * Passes a company id and an envelope id to the adownloadsobre procedure, which is loaded by name
 * through ClassLoader and invoked with this object's context. A caller can run it inline through
 * execute, or detached through executeSubmit, which builds a fresh instance with its own context
 * and queues it on the thread pool. Both paths set the two id fields, call initialize and then
 * executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class downloadsobre : GXProcedure
   {
      public downloadsobre( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public downloadsobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpresaID ,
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
         downloadsobre objdownloadsobre;
         // The detached run works on a separate instance so that its fields and its own context
         // stay apart from this one; that instance is the main one and closes its own connections.
         objdownloadsobre = new downloadsobre();
         objdownloadsobre.AV2EmpresaID = aP0_EmpresaID;
         objdownloadsobre.AV3sobreId = aP1_sobreId;
         objdownloadsobre.context.SetSubmitInitialConfig(context);
         objdownloadsobre.initialize();
         // The caller returns at once and gets no result or error back; the queued instance runs
         // executePrivateCatch on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objdownloadsobre);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((downloadsobre)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions are written to the event log under "Design" and not rethrown, because no
            // caller is waiting on the pooled work.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The company id goes first and the envelope id second, in the order the two values are
         // handed to the target's execute method.
         args = new Object[] {(long)AV2EmpresaID,(long)AV3sobreId} ;
         ClassLoader.Execute("adownloadsobre","GeneXus.Programs.adownloadsobre", new Object[] {context }, "execute", args);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes that context's connections.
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
         context.Gx_err = 0;
      }

      private long AV2EmpresaID ;
      private long AV3sobreId ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
