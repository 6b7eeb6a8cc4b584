/*
 * Stores a signed XML document, passed as a string, for one invoice identified by company, date
 * and header id. A parameter read through prcgetparm chooses where it goes. When
 * FIRMARDOCUMENTOSENTABLAEXTERNA is "S", the XML goes into FEFacturaFirmas, updating the matching
 * row or inserting one when none exists; any other value writes it to the FEXMLFirmadoSinSobre
 * column of FEFactura. The nested helper class defines the four cursors (select, update, insert,
 * update) and binds their parameters. Both execute and the pooled executeSubmit path run
 * executePrivate, which ends in cleanup, where the writes are committed.
 */
using System;
using System.Data;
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
   public class setxmlfirmadosinsobre : GXProcedure
   {
      public setxmlfirmadosinsobre( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      public setxmlfirmadosinsobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_empresaid ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabID ,
                           string aP3_FEXMLFirmadoSinSobre )
      {
         this.AV8empresaid = aP0_empresaid;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabID = aP2_FECabID;
         this.AV11FEXMLFirmadoSinSobre = aP3_FEXMLFirmadoSinSobre;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_empresaid ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabID ,
                                 string aP3_FEXMLFirmadoSinSobre )
      {
         setxmlfirmadosinsobre objsetxmlfirmadosinsobre;
         // The pooled run works on a fresh instance with its own context, so this object's fields
         // and connections are left untouched.
         objsetxmlfirmadosinsobre = new setxmlfirmadosinsobre();
         objsetxmlfirmadosinsobre.AV8empresaid = aP0_empresaid;
         objsetxmlfirmadosinsobre.AV9FEFechaAlta = aP1_FEFechaAlta;
         objsetxmlfirmadosinsobre.AV10FECabID = aP2_FECabID;
         objsetxmlfirmadosinsobre.AV11FEXMLFirmadoSinSobre = aP3_FEXMLFirmadoSinSobre;
         objsetxmlfirmadosinsobre.context.SetSubmitInitialConfig(context);
         objsetxmlfirmadosinsobre.initialize();
         // The caller gets no completion signal or error back; failures reach only the event log,
         // through executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objsetxmlfirmadosinsobre);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setxmlfirmadosinsobre)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions are logged under "Design" and not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV12FIRMARDOCUMENTOSENTABLAEXTERNA;
         // The parameter is read on every call, so a change to it switches the destination table
         // for later calls.
         new prcgetparm(context).execute( "FIRMARDOCUMENTOSENTABLAEXTERNA", out  GXt_char1) ;
         AV12FIRMARDOCUMENTOSENTABLAEXTERNA = GXt_char1;
         // Only a value that compares equal to "S" selects the FEFacturaFirmas path; an empty or
         // any other value falls through to the FEFactura update.
         if ( StringUtil.StrCmp(AV12FIRMARDOCUMENTOSENTABLAEXTERNA, "S") == 0 )
         {
            // AV15GXLvl5 records whether the select found a row: it starts at 0, is set to 1
            // inside the loop, and a value still 0 after the loop triggers the insert.
            AV15GXLvl5 = 0;
            /* Using cursor P00B22 */
            pr_default.execute(0, new Object[] {AV8empresaid, AV9FEFechaAlta, AV10FECabID});
            // The body ends with break, so at most one matching row is updated.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A555FirmaFEFechaAlta = P00B22_A555FirmaFEFechaAlta[0];
               A556FirmaFECabID = P00B22_A556FirmaFECabID[0];
               A1EmpresaId = P00B22_A1EmpresaId[0];
               A557FirmaFEXMLFirmadoSinSobre = P00B22_A557FirmaFEXMLFirmadoSinSobre[0];
               n557FirmaFEXMLFirmadoSinSobre = P00B22_n557FirmaFEXMLFirmadoSinSobre[0];
               AV15GXLvl5 = 1;
               // Only the XML is replaced and the row keeps its keys. n557 is set false so that
               // setParameters case 1 binds the string rather than NULL, even when the string is
               // empty.
               A557FirmaFEXMLFirmadoSinSobre = AV11FEXMLFirmadoSinSobre;
               n557FirmaFEXMLFirmadoSinSobre = false;
               /* Using cursor P00B23 */
               pr_default.execute(1, new Object[] {n557FirmaFEXMLFirmadoSinSobre, A557FirmaFEXMLFirmadoSinSobre, A1EmpresaId, A555FirmaFEFechaAlta, A556FirmaFECabID});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("FEFacturaFirmas");
               break;
            }
            pr_default.close(0);
            // No matching row was found, so one is inserted from the input keys. For example,
            // company 7 and header 42 with no FEFacturaFirmas row give one new row holding the
            // XML, and the INSERT sets the other four text columns to ''.
            if ( AV15GXLvl5 == 0 )
            {
               A1EmpresaId = AV8empresaid;
               A556FirmaFECabID = AV10FECabID;
               A555FirmaFEFechaAlta = AV9FEFechaAlta;
               A557FirmaFEXMLFirmadoSinSobre = AV11FEXMLFirmadoSinSobre;
               n557FirmaFEXMLFirmadoSinSobre = false;
               /* Using cursor P00B24 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A555FirmaFEFechaAlta, A556FirmaFECabID, n557FirmaFEXMLFirmadoSinSobre, A557FirmaFEXMLFirmadoSinSobre});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("FEFacturaFirmas");
               // When the insert cursor's status is 1, Gx_err becomes 1 and Gx_emsg takes the
               // GXM_noupdate message; otherwise both are reset to 0 and empty.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
            /* Using cursor P00B25 */
            pr_default.execute(3, new Object[] {n156FEXMLFirmadoSinSobre, AV11FEXMLFirmadoSinSobre, AV8empresaid, AV9FEFechaAlta, AV10FECabID});
            // The update above uses n156FEXMLFirmadoSinSobre as its null flag. That field is only
            // declared here, so it stays false and the XML string is bound instead of NULL. No
            // existence check is made, so when no FEFactura row matches, the UPDATE changes
            // nothing.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
         }
         cleanup();
      }

      public void cleanup( )
      {
         // Every write from either branch is committed here, and the UPDLOCK taken by the
         // FEFacturaFirmas select is held until this point.
         context.CommitDataStores("setXMLFirmadoSinSobre");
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

      public override void initialize( )
      {
         AV12FIRMARDOCUMENTOSENTABLAEXTERNA = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00B22_A555FirmaFEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00B22_A556FirmaFECabID = new long[1] ;
         P00B22_A1EmpresaId = new long[1] ;
         P00B22_A557FirmaFEXMLFirmadoSinSobre = new string[] {""} ;
         P00B22_n557FirmaFEXMLFirmadoSinSobre = new bool[] {false} ;
         A555FirmaFEFechaAlta = DateTime.MinValue;
         A557FirmaFEXMLFirmadoSinSobre = "";
         Gx_emsg = "";
         A156FEXMLFirmadoSinSobre = "";
         // Only cursor 0 returns rows, so it is the only one given result buffers, in the order
         // getResults fills them; cursors 1 to 3 are writes.
         pr_default = new DataStoreProvider(context, new setxmlfirmadosinsobre__default(),
            new Object[][] {
                new Object[] {
               P00B22_A555FirmaFEFechaAlta, P00B22_A556FirmaFECabID, P00B22_A1EmpresaId, P00B22_A557FirmaFEXMLFirmadoSinSobre, P00B22_n557FirmaFEXMLFirmadoSinSobre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
         /* GeneXus formulas. */
      }

      private short AV15GXLvl5 ;
      private int GX_INS111 ;
      private long AV8empresaid ;
      private long AV10FECabID ;
      private long A556FirmaFECabID ;
      private long A1EmpresaId ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A555FirmaFEFechaAlta ;
      private bool n557FirmaFEXMLFirmadoSinSobre ;
      private bool n156FEXMLFirmadoSinSobre ;
      private string AV11FEXMLFirmadoSinSobre ;
      private string A557FirmaFEXMLFirmadoSinSobre ;
      private string A156FEXMLFirmadoSinSobre ;
      private string AV12FIRMARDOCUMENTOSENTABLAEXTERNA ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00B22_A555FirmaFEFechaAlta ;
      private long[] P00B22_A556FirmaFECabID ;
      private long[] P00B22_A1EmpresaId ;
      private string[] P00B22_A557FirmaFEXMLFirmadoSinSobre ;
      private bool[] P00B22_n557FirmaFEXMLFirmadoSinSobre ;
   }

   /// <summary>
   /// Holds the SQL text and parameter metadata for the four cursors and binds their values; the
   /// cursor number passed to pr_default.execute picks both the def entry and the switch case.
   /// </summary>
   public class setxmlfirmadosinsobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built on first use and shared by every instance, since the definitions do not depend on
    /// instance state.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B22;
          prmP00B22 = new Object[] {
          new object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
          new object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
          };
          Object[] prmP00B23;
          prmP00B23 = new Object[] {
          new object[] {"@FirmaFEXMLFirmadoSinSobre",SqlDbType.Text,2097152,0} ,
          new object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new object[] {"@FirmaFEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@FirmaFECabID",SqlDbType.Decimal,15,0}
          };
          // In each list, the parameter order matches the positions in setParameters. For P00B24
          // the three keys come first and the XML fourth, while P00B23 and P00B25 bind the XML
          // first and the keys after it.
          Object[] prmP00B24;
          prmP00B24 = new Object[] {
          new object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new object[] {"@FirmaFEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@FirmaFECabID",SqlDbType.Decimal,15,0} ,
          new object[] {"@FirmaFEXMLFirmadoSinSobre",SqlDbType.Text,2097152,0}
          };
          Object[] prmP00B25;
          prmP00B25 = new Object[] {
          new object[] {"@FEXMLFirmadoSinSobre",SqlDbType.Text,2097152,0} ,
          new object[] {"@AV8empresaid",SqlDbType.Decimal,18,0} ,
          new object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@AV10FECabID",SqlDbType.Decimal,15,0}
          };
          // Entries 0 to 3 must line up with the cursor numbers executePrivate passes and with
          // getCursors, which wraps entry 0 in a ForEachCursor and the three writes, the INSERT
          // included, in UpdateCursors.
          def = new CursorDef[] {
              new CursorDef("P00B22", "SELECT [FirmaFEFechaAlta], [FirmaFECabID], [EmpresaId], [FirmaFEXMLFirmadoSinSobre] FROM [FEFacturaFirmas] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8empresaid and [FirmaFEFechaAlta] = @AV9FEFechaAlta and [FirmaFECabID] = @AV10FECabID ORDER BY [EmpresaId], [FirmaFEFechaAlta], [FirmaFECabID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00B22,1,0,true,true )
             ,new CursorDef("P00B23", "UPDATE [FEFacturaFirmas] SET [FirmaFEXMLFirmadoSinSobre]=@FirmaFEXMLFirmadoSinSobre  WHERE [EmpresaId] = @EmpresaId AND [FirmaFEFechaAlta] = @FirmaFEFechaAlta AND [FirmaFECabID] = @FirmaFECabID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B23)
             ,new CursorDef("P00B24", "INSERT INTO [FEFacturaFirmas] ([EmpresaId], [FirmaFEFechaAlta], [FirmaFECabID], [FirmaFEXMLFirmadoSinSobre], [FirmaFEXMLFirmadoSinSobreAdend], [FirmaFEQRImage], [FirmaFEQRImageType], [FirmaFEQRImageName]) VALUES (@EmpresaId, @FirmaFEFechaAlta, @FirmaFECabID, @FirmaFEXMLFirmadoSinSobre, '', '', '', '')", GxErrorMask.GX_NOMASK,prmP00B24)
             ,new CursorDef("P00B25", "UPDATE [FEFactura] SET [FEXMLFirmadoSinSobre]=@FEXMLFirmadoSinSobre  WHERE [EmpresaId] = @AV8empresaid and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B25)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The XML column is read with getLongVarchar, and wasNull on that same column fills
             // the null flag buffer.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // parms[0] is the null flag for the XML: true binds NULL, false binds parms[1]; the
             // row's keys follow in positions 2 to 4.
             case 1 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                stmt.SetParameter(3, (DateTime)parms[3]);
                stmt.SetParameter(4, (long)parms[4]);
                return;
             // The INSERT lists the XML last, so its null flag and value come from parms[3] and
             // parms[4], after the three keys.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                if ( (bool)parms[3] )
                {
                   stmt.setNull( 4 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameter(4, (string)parms[4]);
                }
                return;
             // Same binding as case 1, but the keys come straight from the procedure's input
             // fields, because no row was read on this path.
             case 3 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameter(1, (string)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                stmt.SetParameter(3, (DateTime)parms[3]);
                stmt.SetParameter(4, (long)parms[4]);
                return;
       }
    }

 }

}
