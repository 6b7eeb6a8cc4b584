/*
 * Passes a program name and a text on to the aprcdebugfilecaes procedure, which ClassLoader finds
 * and calls by type name at run time. Callers can run it inline with execute on their own context.
 * They can also use executeSubmit, which gives a fresh instance its own context, queues it on the
 * thread pool and returns at once. Both paths reset the context error code first, and close
 * connections afterwards only when the instance built its own context.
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
   public class prcdebugfilecaes : GXProcedure
   {
      public prcdebugfilecaes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public prcdebugfilecaes( IGxContext context )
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
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_progName ,
                                 string aP1_Text )
      {
         prcdebugfilecaes objprcdebugfilecaes;
         objprcdebugfilecaes = new prcdebugfilecaes();
         objprcdebugfilecaes.AV2progName = aP0_progName;
         objprcdebugfilecaes.AV3Text = aP1_Text;
         // The new instance already has its own context from the parameterless constructor; this
         // copies the submitting context's initial settings into it before the work is queued.
         objprcdebugfilecaes.context.SetSubmitInitialConfig(context);
         objprcdebugfilecaes.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprcdebugfilecaes);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((prcdebugfilecaes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         this.args = new Object[] {AV2progName, AV3Text} ;
         // The target is built with this context as its constructor argument, and its execute gets
         // the program name first, then the text, matching this order.
         ClassLoader.Execute("aprcdebugfilecaes","GeneXus.Programs.aprcdebugfilecaes", new Object[] { context }, "execute", this.args);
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
         context.Gx_err = 0;
      }

      private string AV3Text ;
      private string AV2progName ;
      private GeneXus.Data.IGxDataStore dsCouldAPP ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
