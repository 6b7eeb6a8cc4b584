/*
 * Saves a file path as the QR image of one electronic-invoice record, identified by company id,
 * registration date and header id. A parameter read through prcgetparm picks the table. When it
 * equals "S", the path goes into FEFacturaFirmas: the first matching row is updated under an
 * update lock, or a new row is inserted when none matches. Otherwise, only an existing FEFactura
 * row is updated, and nothing is inserted. Callers use either execute, which runs in the calling
 * thread, or executeSubmit, which queues a new instance on the thread pool. The nested
 * setfeqrimage__default class holds the SQL, parameter layouts and row mapping for the five
 * cursors, which executePrivate addresses by index 0 to 4.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// A procedure object that runs once: its fields carry the arguments, the row buffers and the
   /// column values between initialize, executePrivate and cleanup.
   /// </summary>
   public class setfeqrimage : GXProcedure
   {
      /// <summary>
      /// Used for standalone runs. It builds its own context and loads the "CouldAPP" and "Default"
      /// data stores. IsMain is set to true so that cleanup also closes the connections this
      /// instance opened.
      /// </summary>
      public setfeqrimage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Used when called from other programs. It shares the caller's context, and IsMain is false
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public setfeqrimage( IGxContext context )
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
      /// Runs synchronously in the caller's thread. initialize must run before executePrivate
      /// because it allocates the row buffers and pr_default, which the cursors read into and
      /// execute through.
      /// </summary>
      public void execute( long aP0_empresaid ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabID ,
                           string aP3_AbsolutePath )
      {
         this.AV8empresaid = aP0_empresaid;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabID = aP2_FECabID;
         this.AV14AbsolutePath = aP3_AbsolutePath;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns as soon as the work is queued. The caller gets no completion signal, and any
      /// exception is only logged by executePrivateCatch.
      /// </summary>
      public void executeSubmit( long aP0_empresaid ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabID ,
                                 string aP3_AbsolutePath )
      {
         // A fresh instance with its own context is used so the queued work does not touch the
         // caller's objects; the caller's context is handed only to SetSubmitInitialConfig.
         setfeqrimage objsetfeqrimage;
         objsetfeqrimage = new setfeqrimage();
         objsetfeqrimage.AV8empresaid = aP0_empresaid;
         objsetfeqrimage.AV9FEFechaAlta = aP1_FEFechaAlta;
         objsetfeqrimage.AV10FECabID = aP2_FECabID;
         objsetfeqrimage.AV14AbsolutePath = aP3_AbsolutePath;
         objsetfeqrimage.context.SetSubmitInitialConfig(context);
         objsetfeqrimage.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objsetfeqrimage);
      }

      /// <summary>
      /// Thread-pool callback. It catches every exception and writes it to the event log under
      /// "Design", because nothing would otherwise observe a failure on a pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setfeqrimage)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV12FIRMARDOCUMENTOSENTABLAEXTERNA;
         new GeneXus.Programs.prcgetparm(context ).execute( "FIRMARDOCUMENTOSENTABLAEXTERNA", out  GXt_char1) ;
         AV12FIRMARDOCUMENTOSENTABLAEXTERNA = GXt_char1;
         // Only a value that compares equal to "S" takes the FEFacturaFirmas path; any other
         // value, including an empty one, falls through to FEFactura.
         if ( StringUtil.StrCmp(AV12FIRMARDOCUMENTOSENTABLAEXTERNA, "S") == 0 )
         {
            // Serves as a "row found" flag. It stays 0 when cursor 0 yields no row, and the insert
            // branch below depends on that.
            AV17GXLvl5 = 0;
            /* Using cursor P00B32 */
            pr_default.execute(0, new Object[] {AV8empresaid, AV9FEFechaAlta, AV10FECabID});
            // Cursor status 101 ends the loop, so with no matching row the body never runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row out of the one-element buffers. The key values read here
               // become the WHERE arguments of the update on cursor 1.
               A555FirmaFEFechaAlta = P00B32_A555FirmaFEFechaAlta[0];
               A556FirmaFECabID = P00B32_A556FirmaFECabID[0];
               A1EmpresaId = P00B32_A1EmpresaId[0];
               A561FirmaFEQRImageName = P00B32_A561FirmaFEQRImageName[0];
               n561FirmaFEQRImageName = P00B32_n561FirmaFEQRImageName[0];
               A560FirmaFEQRImageType = P00B32_A560FirmaFEQRImageType[0];
               n560FirmaFEQRImageType = P00B32_n560FirmaFEQRImageType[0];
               A559FirmaFEQRImage = P00B32_A559FirmaFEQRImage[0];
               n559FirmaFEQRImage = P00B32_n559FirmaFEQRImage[0];
               AV17GXLvl5 = 1;
               // The stored value is replaced with the given path. Clearing the n flags makes
               // setParameters send real values instead of NULL. Type and name are derived from
               // the same path by FileUtil.
               A559FirmaFEQRImage = AV14AbsolutePath;
               n559FirmaFEQRImage = false;
               A560FirmaFEQRImageType = FileUtil.GetFileType( A559FirmaFEQRImage);
               n560FirmaFEQRImageType = false;
               A561FirmaFEQRImageName = FileUtil.GetFileName( A559FirmaFEQRImage);
               n561FirmaFEQRImageName = false;
               /* Using cursor P00B33 */
               pr_default.execute(1, new Object[] {n559FirmaFEQRImage, A559FirmaFEQRImage, n560FirmaFEQRImageType, A560FirmaFEQRImageType, n561FirmaFEQRImageName, A561FirmaFEQRImageName, A1EmpresaId, A555FirmaFEFechaAlta, A556FirmaFECabID});
               // Cursor 1 runs a single UPDATE, so it is closed right after executing.
               pr_default.close(1);
               // Flags FEFacturaFirmas as changed for the data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("FEFacturaFirmas");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the select cursor. The update lock it took is held until the commit in
            // cleanup.
            pr_default.close(0);
            // Reached with the flag at 0 only when no row matched, so a new row is created from
            // the arguments.
            if ( AV17GXLvl5 == 0 )
            {
               // The key columns come from the procedure's arguments here, not from a fetched row.
               A1EmpresaId = AV8empresaid;
               A556FirmaFECabID = AV10FECabID;
               A555FirmaFEFechaAlta = AV9FEFechaAlta;
               A559FirmaFEQRImage = AV14AbsolutePath;
               n559FirmaFEQRImage = false;
               A560FirmaFEQRImageType = FileUtil.GetFileType( A559FirmaFEQRImage);
               n560FirmaFEQRImageType = false;
               A561FirmaFEQRImageName = FileUtil.GetFileName( A559FirmaFEQRImage);
               n561FirmaFEQRImageName = false;
               /* Using cursor P00B34 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A555FirmaFEFechaAlta, A556FirmaFECabID, n559FirmaFEQRImage, A559FirmaFEQRImage, n560FirmaFEQRImageType, A560FirmaFEQRImageType, n561FirmaFEQRImageName, A561FirmaFEQRImageName});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("FEFacturaFirmas");
               // A status of 1 from the insert is reported through context.Gx_err = 1 and the
               // GXM_noupdate message; any other status clears both.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            /* Using cursor P00B35 */
            pr_default.execute(3, new Object[] {AV8empresaid, AV9FEFechaAlta, AV10FECabID});
            // Same select-then-update pattern against FEFactura. When no row matches, the loop
            // body never runs and the procedure changes nothing.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2FEFechaAlta = P00B35_A2FEFechaAlta[0];
               A3FECabId = P00B35_A3FECabId[0];
               A1EmpresaId = P00B35_A1EmpresaId[0];
               A316FEQRImageType = P00B35_A316FEQRImageType[0];
               n316FEQRImageType = P00B35_n316FEQRImageType[0];
               A315FEQRImageName = P00B35_A315FEQRImageName[0];
               n315FEQRImageName = P00B35_n315FEQRImageName[0];
               A314FEQRImage = P00B35_A314FEQRImage[0];
               n314FEQRImage = P00B35_n314FEQRImage[0];
               // P00B36 takes name before type, while P00B33 takes type before name. The argument
               // array below follows P00B36's order.
               A314FEQRImage = AV14AbsolutePath;
               n314FEQRImage = false;
               A315FEQRImageName = FileUtil.GetFileName( A314FEQRImage);
               n315FEQRImageName = false;
               A316FEQRImageType = FileUtil.GetFileType( A314FEQRImage);
               n316FEQRImageType = false;
               /* Using cursor P00B36 */
               pr_default.execute(4, new Object[] {n314FEQRImage, A314FEQRImage, n315FEQRImageName, A315FEQRImageName, n316FEQRImageType, A316FEQRImageType, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
         // Both branches end here. An exception thrown earlier skips cleanup, and with it the
         // commit.
         cleanup();
      }

      public void cleanup( )
      {
         // Commits under the name "SetFEQrImage", then closes cursors. Connections are closed only
         // when this instance created its own context, and then exitApplication runs.
         context.CommitDataStores( "SetFEQrImage");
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
      /// Resets fields and allocates one-element arrays that serve as row buffers. Each inner array
      /// of the Object[][] belongs to the cursor with the same index in getCursors. Only indexes 0
      /// and 3 list buffers, because the update and insert cursors return no rows. The order inside
      /// each list must match the buf indexes in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV12FIRMARDOCUMENTOSENTABLAEXTERNA = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00B32_A555FirmaFEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00B32_A556FirmaFECabID = new long[1] ;
         P00B32_A1EmpresaId = new long[1] ;
         P00B32_A561FirmaFEQRImageName = new string[] {""} ;
         P00B32_n561FirmaFEQRImageName = new bool[] {false} ;
         P00B32_A560FirmaFEQRImageType = new string[] {""} ;
         P00B32_n560FirmaFEQRImageType = new bool[] {false} ;
         P00B32_A559FirmaFEQRImage = new string[] {""} ;
         P00B32_n559FirmaFEQRImage = new bool[] {false} ;
         A555FirmaFEFechaAlta = DateTime.MinValue;
         A561FirmaFEQRImageName = "";
         A560FirmaFEQRImageType = "";
         A559FirmaFEQRImage = "";
         Gx_emsg = "";
         P00B35_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00B35_A3FECabId = new long[1] ;
         P00B35_A1EmpresaId = new long[1] ;
         P00B35_A316FEQRImageType = new string[] {""} ;
         P00B35_n316FEQRImageType = new bool[] {false} ;
         P00B35_A315FEQRImageName = new string[] {""} ;
         P00B35_n315FEQRImageName = new bool[] {false} ;
         P00B35_A314FEQRImage = new string[] {""} ;
         P00B35_n314FEQRImage = new bool[] {false} ;
         A2FEFechaAlta = DateTime.MinValue;
         A316FEQRImageType = "";
         A315FEQRImageName = "";
         A314FEQRImage = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.setfeqrimage__default(),
            new Object[][] {
                new Object[] {
               P00B32_A555FirmaFEFechaAlta, P00B32_A556FirmaFECabID, P00B32_A1EmpresaId, P00B32_A561FirmaFEQRImageName, P00B32_n561FirmaFEQRImageName, P00B32_A560FirmaFEQRImageType, P00B32_n560FirmaFEQRImageType, P00B32_A559FirmaFEQRImage, P00B32_n559FirmaFEQRImage
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00B35_A2FEFechaAlta, P00B35_A3FECabId, P00B35_A1EmpresaId, P00B35_A316FEQRImageType, P00B35_n316FEQRImageType, P00B35_A315FEQRImageName, P00B35_n315FEQRImageName, P00B35_A314FEQRImage, P00B35_n314FEQRImage
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no error recorded.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 inside the cursor 0 loop when a FEFacturaFirmas row is found; read afterwards to
      /// choose the insert.
      /// </summary>
      private short AV17GXLvl5 ;
      private int GX_INS111 ;
      private long AV8empresaid ;
      private long AV10FECabID ;
      private long A556FirmaFECabID ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A555FirmaFEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private bool n561FirmaFEQRImageName ;
      private bool n560FirmaFEQRImageType ;
      private bool n559FirmaFEQRImage ;
      private bool n316FEQRImageType ;
      private bool n315FEQRImageName ;
      private bool n314FEQRImage ;
      /// <summary>
      /// The path written into the image column. The stored type and name are derived from it as
      /// well.
      /// </summary>
      private string AV14AbsolutePath ;
      private string AV12FIRMARDOCUMENTOSENTABLAEXTERNA ;
      private string A561FirmaFEQRImageName ;
      private string A560FirmaFEQRImageType ;
      private string A316FEQRImageType ;
      private string A315FEQRImageName ;
      private string A559FirmaFEQRImage ;
      private string A314FEQRImage ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by getResults case 0. Each bool array holds the wasNull result for the
      /// column listed just before it.
      /// </summary>
      private DateTime[] P00B32_A555FirmaFEFechaAlta ;
      private long[] P00B32_A556FirmaFECabID ;
      private long[] P00B32_A1EmpresaId ;
      private string[] P00B32_A561FirmaFEQRImageName ;
      private bool[] P00B32_n561FirmaFEQRImageName ;
      private string[] P00B32_A560FirmaFEQRImageType ;
      private bool[] P00B32_n560FirmaFEQRImageType ;
      private string[] P00B32_A559FirmaFEQRImage ;
      private bool[] P00B32_n559FirmaFEQRImage ;
      /// <summary>
      /// Buffers filled by getResults case 3, in the same layout as the cursor 0 buffers.
      /// </summary>
      private DateTime[] P00B35_A2FEFechaAlta ;
      private long[] P00B35_A3FECabId ;
      private long[] P00B35_A1EmpresaId ;
      private string[] P00B35_A316FEQRImageType ;
      private bool[] P00B35_n316FEQRImageType ;
      private string[] P00B35_A315FEQRImageName ;
      private bool[] P00B35_n315FEQRImageName ;
      private string[] P00B35_A314FEQRImage ;
      private bool[] P00B35_n314FEQRImage ;
   }

   /// <summary>
   /// Describes the SQL behind pr_default. The cursor indexes used in executePrivate map onto the
   /// arrays built here.
   /// </summary>
   public class setfeqrimage__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index order: 0 selects FEFacturaFirmas, 1 updates it, 2 inserts into it, 3 selects
      /// FEFactura and 4 updates it. Changing this order would mismatch every execute, getResults
      /// and setParameters index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built once by the first instance and then shared by all later instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B32;
          // Each entry holds a parameter name, its SqlDbType, a length or precision (18 for the
          // company id, 15 for the header id) and 0. Entries are bound by position, not by name.
          prmP00B32 = new Object[] {
          new Object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
          new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
          };
          Object[] prmP00B33;
          // The image parameter is declared as Image with length 1024, although setParameters
          // passes the path string into it.
          prmP00B33 = new Object[] {
          new Object[] {"@FirmaFEQRImage",SqlDbType.Image,1024,0} ,
          new Object[] {"@FirmaFEQRImageType",SqlDbType.VarChar,40,0} ,
          new Object[] {"@FirmaFEQRImageName",SqlDbType.VarChar,40,0} ,
          new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@FirmaFEFechaAlta",SqlDbType.DateTime,8,0} ,
          new Object[] {"@FirmaFECabID",SqlDbType.Decimal,15,0}
          };
          Object[] prmP00B34;
          // The keys come first here because the INSERT lists the key columns first, matching the
          // argument order of cursor 2.
          prmP00B34 = new Object[] {
          new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@FirmaFEFechaAlta",SqlDbType.DateTime,8,0} ,
          new Object[] {"@FirmaFECabID",SqlDbType.Decimal,15,0} ,
          new Object[] {"@FirmaFEQRImage",SqlDbType.Image,1024,0} ,
          new Object[] {"@FirmaFEQRImageType",SqlDbType.VarChar,40,0} ,
          new Object[] {"@FirmaFEQRImageName",SqlDbType.VarChar,40,0}
          };
          Object[] prmP00B35;
          prmP00B35 = new Object[] {
          new Object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
          new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
          };
          Object[] prmP00B36;
          prmP00B36 = new Object[] {
          new Object[] {"@FEQRImage",SqlDbType.Image,1024,0} ,
          new Object[] {"@FEQRImageName",SqlDbType.VarChar,40,0} ,
          new Object[] {"@FEQRImageType",SqlDbType.VarChar,40,0} ,
          new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new Object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new Object[] {"@FECabId",SqlDbType.Decimal,15,0}
          };
          // The selects use WITH (UPDLOCK) so the matched row stays locked between the read and
          // the UPDATE in the same transaction. The INSERT writes empty strings into the two
          // FirmaFEXMLFirmadoSinSobre columns, which this procedure does not otherwise set.
          def = new CursorDef[] {
              new CursorDef("P00B32", "SELECT [FirmaFEFechaAlta], [FirmaFECabID], [EmpresaId], [FirmaFEQRImageName], [FirmaFEQRImageType], [FirmaFEQRImage] FROM [FEFacturaFirmas] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8empresaid and [FirmaFEFechaAlta] = @AV9FEFechaAlta and [FirmaFECabID] = @AV10FECabID ORDER BY [EmpresaId], [FirmaFEFechaAlta], [FirmaFECabID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00B33", "UPDATE [FEFacturaFirmas] SET [FirmaFEQRImage]=@FirmaFEQRImage, [FirmaFEQRImageType]=@FirmaFEQRImageType, [FirmaFEQRImageName]=@FirmaFEQRImageName  WHERE [EmpresaId] = @EmpresaId AND [FirmaFEFechaAlta] = @FirmaFEFechaAlta AND [FirmaFECabID] = @FirmaFECabID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B33)
             ,new CursorDef("P00B34", "INSERT INTO [FEFacturaFirmas] ([EmpresaId], [FirmaFEFechaAlta], [FirmaFECabID], [FirmaFEQRImage], [FirmaFEQRImageType], [FirmaFEQRImageName], [FirmaFEXMLFirmadoSinSobre], [FirmaFEXMLFirmadoSinSobreAdend]) VALUES (@EmpresaId, @FirmaFEFechaAlta, @FirmaFECabID, @FirmaFEQRImage, @FirmaFEQRImageType, @FirmaFEQRImageName, '', '')", GxErrorMask.GX_NOMASK,prmP00B34)
             ,new CursorDef("P00B35", "SELECT [FEFechaAlta], [FECabId], [EmpresaId], [FEQRImageType], [FEQRImageName], [FEQRImage] FROM [FEFactura] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8empresaid and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabID ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B35,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00B36", "UPDATE [FEFactura] SET [FEQRImage]=@FEQRImage, [FEQRImageName]=@FEQRImageName, [FEQRImageType]=@FEQRImageType  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B36)
          };
       }
    }

    /// <summary>
    /// Only cursors 0 and 3 return rows. Columns are read by 1-based position into buf slots 0 to
    /// 8, and wasNull is called right after each nullable read to fill the matching flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 4 and 5 are the image name and type for this select. The image in column 6
             // is read through getBLOBFile, which also receives the values of columns 5 and 4.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getBLOBFile(6, rslt.getVarchar(5), rslt.getVarchar(4));
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
             // Same slot layout as case 0. In this select, column 4 is FEQRImageType and column 5
             // is FEQRImageName, matching the P00B35 buffer order.
             case 3 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getBLOBFile(6, rslt.getVarchar(5), rslt.getVarchar(4));
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                return;
       }
    }

    /// <summary>
    /// Binds the argument array passed to pr_default.execute into 1-based statement parameters. For
    /// nullable columns a flag comes before the value: true binds NULL with the column's SqlDbType,
    /// and false binds the value.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The three key arguments go, in order, to the WHERE of P00B32.
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // parms 0 to 5 are three (flag, value) pairs for SET parameters 1 to 3, and parms 6
             // to 8 are the keys for the WHERE. For example, with parms[0] false, parameter 1
             // receives the path in parms[1].
             case 1 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Image );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (string)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 3 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(3, (string)parms[5]);
                }
                stmt.SetParameter(4, (long)parms[6]);
                stmt.SetParameter(5, (DateTime)parms[7]);
                stmt.SetParameter(6, (long)parms[8]);
                return;
             // The keys go first, to parameters 1 to 3. The pairs at parms 3 to 8 then fill
             // parameters 4 to 6 in INSERT column order.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Image );
                }
                else
                {
                   stmt.SetParameter(4, (string)parms[4]);
                }
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 6 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(6, (string)parms[8]);
                }
                return;
             // The same key binding as case 0, for the FEFactura select.
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // Follows case 1, but parameter 2 is the name and parameter 3 the type, as P00B36
             // declares them.
             case 4 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Image );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(2, (string)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 3 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(3, (string)parms[5]);
                }
                stmt.SetParameter(4, (long)parms[6]);
                stmt.SetParameter(5, (DateTime)parms[7]);
                stmt.SetParameter(6, (long)parms[8]);
                return;
       }
    }

 }

}
