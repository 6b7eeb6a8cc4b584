/*
 * Forwards a program name and a text to aprcdebug_x, found and invoked by type name at run time
 * through ClassLoader, with this instance's context as its constructor argument. execute makes
 * that call on the calling thread. executeSubmit queues a new, separately configured instance on
 * the thread pool and returns before the call happens. Only instances that built their own context
 * close its connections afterwards.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class prcdebug_x : GXProcedure
   {
      /// <summary>
      /// Owns a new context with the data stores loaded, so IsMain is true and cleanup will close
      /// its connections.
      /// </summary>
      public prcdebug_x( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public prcdebug_x( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_progName ,
                           string aP1_Text )
      {
         this.AV2progName = aP0_progName;
         this.AV3Text = aP1_Text;
         // Gx_err is set to 0 so the error code starts clean for this call, even on a context
         // shared with earlier calls.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_progName ,
                                 string aP1_Text )
      {
         prcdebug_x objprcdebug_x;
         objprcdebug_x = new prcdebug_x();
         objprcdebug_x.AV2progName = aP0_progName;
         objprcdebug_x.AV3Text = aP1_Text;
         objprcdebug_x.context.SetSubmitInitialConfig(context);
         objprcdebug_x.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprcdebug_x);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prcdebug_x)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread reach no caller, so they are written to the event log
            // and not rethrown, which would end the process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         this.args = new Object[] {AV2progName, AV3Text} ;
         ClassLoader.Execute("aprcdebug_x","GeneXus.Programs.aprcdebug_x", new Object[] { context }, "execute", this.args);
         cleanup();
      }

      /// <summary>
      /// Runs after the loaded procedure returns; with a shared context the connections stay open
      /// for the caller.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string AV3Text ;
      private string AV2progName ;
      private GeneXus.Data.IGxDataStore dsCouldAPP ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
