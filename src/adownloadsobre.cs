/*
 * Fetches one envelope's stored XML by company and envelope id and writes it into the HTTP
 * response, or answers 404. webExecute and execute each set the two ids and then call initialize,
 * which binds the P00DS2 arrays as the result buffers of a new provider over
 * adownloadsobre__default. They then call executePrivate, which runs cursor 0, reads index 0 of
 * those arrays and closes the cursor. Because the provider is created in initialize,
 * executePrivate cannot run before it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Answers adownloadsobre.aspx?EmpresaId,SobreId, and execute from the wrapper downloadsobre:
   /// the generated XML of one envelope (Sobre.SobreXMLGenerado) as a file download named
   /// Sobre_EmpresaId_SobreId.xml. An envelope that does not exist answers 404 with no text.
   /// </summary>
   public class adownloadsobre : GXHttpHandler
   {
      /// <summary>
      /// Owns its context and data stores, so IsMain is true and cleanup closes the connections.
      /// </summary>
      public adownloadsobre( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public adownloadsobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>The URL gives the company and the envelope, in that order.</summary>
      public override void webExecute( )
      {
         // The first URL parameter is the company and the second is the envelope, and the cast to
         // long cuts a fractional value such as "3.7" to 3.
         AV8EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
         AV9SobreId = (long)(NumberUtil.Val( GetNextPar( ), "."));
         initialize();
         executePrivate();
      }

      public void execute( long aP0_EmpresaId ,
                           long aP1_SobreId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9SobreId = aP1_SobreId;
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         /* Using cursor P00DS2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9SobreId});
         // Any status other than 101, the no-row result, means a row was read into buffer index 0.
         if ( pr_default.getStatus(0) != 101 )
         {
            A195SobreXMLGenerado = P00DS2_A195SobreXMLGenerado[0];
            context.GX_webresponse.AppendHeader("Content-Type", "text/xml");
            // The ids are formatted with Str at widths 18 and 10 and then trimmed, so ids 7 and 42
            // give Sobre_7_42.xml.
            context.GX_webresponse.AppendHeader("Content-Disposition", "attachment; filename=Sobre_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpresaId), 18, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9SobreId), 10, 0)) + ".xml");
            context.GX_webresponse.AddString(A195SobreXMLGenerado);
         }
         else
         {
            context.GX_webresponse.StatusCode = 404;
         }
         // Runs on both branches, so the cursor is closed whether or not the envelope was found.
         pr_default.close(0);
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
         P00DS2_A1EmpresaId = new long[1] ;
         P00DS2_A157SobreId = new long[1] ;
         P00DS2_A195SobreXMLGenerado = new string[] {""} ;
         // Reset here so that each run starts with empty text before the lookup fills it.
         A195SobreXMLGenerado = "";
         pr_default = new DataStoreProvider(context, new adownloadsobre__default(),
            new Object[][] {
                new Object[] {
               P00DS2_A1EmpresaId, P00DS2_A157SobreId, P00DS2_A195SobreXMLGenerado
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private long AV9SobreId ;
      private string A195SobreXMLGenerado ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00DS2_A1EmpresaId ;
      private long[] P00DS2_A157SobreId ;
      private string[] P00DS2_A195SobreXMLGenerado ;
   }

}
