/*
 * Calls prcgenerarsobre for a company, either once for the whole company or once per invoice. The
 * GENERAR_SOBRE_UNICO parameter, read through prcgetparm, picks the mode. In per-invoice mode,
 * cursor 0 lists the company's invoices in state "FS" that are not external. Their keys are
 * buffered into an SDTIDFacturas collection, and the cursor is closed before prcgenerarsobre is
 * called for each item. prcgenerartodossobres__default holds the SQL text and moves parameters and
 * result columns between the provider and the one-element P006F2 buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs {
    public class prcgenerartodossobres : GXProcedure {
        public prcgenerartodossobres ( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context );
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            // Owns a new context with the Classic theme; IsMain makes cleanup close its
            // connections.
            context.SetDefaultTheme( "Classic" );
        }

        /// <summary>
        /// Reuses the caller's context, and cleanup leaves its connections open.
        /// </summary>
        public prcgenerartodossobres ( IGxContext context ) {
            this.context = context;
            IsMain = false;
            dsCouldAPP = context.GetDataStore("CouldAPP");
            dsDefault = context.GetDataStore("Default");
        }

        public void release ( ) {
        }

        public void execute ( long aP0_EmpresaID )
        {
            this.AV10EmpresaID = aP0_EmpresaID;
            initialize();
            executePrivate();
        }

        public void executeSubmit( long aP0_EmpresaID )
        {
            prcgenerartodossobres objprcgenerartodossobres;
            objprcgenerartodossobres = new prcgenerartodossobres();
            objprcgenerartodossobres.AV10EmpresaID = aP0_EmpresaID;
            objprcgenerartodossobres.context.SetSubmitInitialConfig(context);
            objprcgenerartodossobres.initialize();
            ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objprcgenerartodossobres);
        }

        private void executePrivateCatch( Object stateInfo )
        {
            try
            {
                ((prcgenerartodossobres)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate( )
        {
            GXt_char1 = "";
            // The parameter comes back as text. Val parses it with "." as the decimal separator
            // and the result is cast to short, so "1" selects the single call and any other value
            // the per-invoice branch.
            new prcgetparm(context ).execute(  "GENERAR_SOBRE_UNICO", out  GXt_char1) ;
            AV11generarSobreUnico = (short)(NumberUtil.Val( GXt_char1, "."));
            if ( AV11generarSobreUnico == 1 )
            {
               // In this branch the date and header ID are never assigned, so prcgenerarsobre
               // receives DateTime.MinValue, set by initialize, and 0, the field default.
               new prcgenerarsobre(context ).execute(  AV10EmpresaID,  AV14Fefechaalta,  AV15Fecabid, out  AV16Sobreid) ;
            }
            else
            {
               /* Using cursors: */
               pr_default.execute(0, new Object[] {AV10EmpresaID});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A310FEFacturaEsExterna = P006F2_A310FEFacturaEsExterna[0];
                  n310FEFacturaEsExterna = P006F2_n310FEFacturaEsExterna[0];
                  A103FECabEstadoFactura = P006F2_A103FECabEstadoFactura[0];
                  n103FECabEstadoFactura = P006F2_n103FECabEstadoFactura[0];
                  A1EmpresaId = P006F2_A1EmpresaId[0];
                  A3FECabId = P006F2_A3FECabId[0];
                  A2FEFechaAlta = P006F2_A2FEFechaAlta[0];
                  // Only company, header ID and creation date are kept per row; the state and
                  // external flag are already fixed by the WHERE clause.
                  AV8SDTIDFacturasItem = new SdtSDTIDFacturas_SDTIDFacturasItem(context);
                  AV8SDTIDFacturasItem.gxTpr_Empresaid = A1EmpresaId;
                  AV8SDTIDFacturasItem.gxTpr_Fecabid = A3FECabId;
                  AV8SDTIDFacturasItem.gxTpr_Fefechaalta = A2FEFechaAlta;
                  AV9SDTIDFacturas.Add(AV8SDTIDFacturasItem, 0);
                  // Advances before the next status check; without it the loop would keep seeing
                  // the same row.
                  pr_default.readNext(0);
               }
               // The cursor is closed before any sobre is generated, so prcgenerarsobre never runs
               // while this read is open.
               pr_default.close(0);
               AV18GXV1 = 1;
               // The collection is 1-based: with three items AV18GXV1 takes 1, 2 and 3, and the
               // loop stops at 4.
               while ( AV18GXV1 <= AV9SDTIDFacturas.Count )
               {
                  AV8SDTIDFacturasItem = ((SdtSDTIDFacturas_SDTIDFacturasItem)AV9SDTIDFacturas.Item(AV18GXV1));
                  // Arguments go in the order company, creation date, header ID. Each call
                  // overwrites AV16Sobreid, so only the last returned ID remains.
                  new prcgenerarsobre(context ).execute(  AV8SDTIDFacturasItem.gxTpr_Empresaid,  AV8SDTIDFacturasItem.gxTpr_Fefechaalta,  AV8SDTIDFacturasItem.gxTpr_Fecabid, out  AV16Sobreid) ;
                  AV18GXV1 = (int)(AV18GXV1+1);
               }
            }
            cleanup();
        }

        public void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            // exitApplication runs in both branches, after the connections are handled.
            exitApplication();
        }

        protected void CloseOpenCursors( )
        {
        }

        public override void initialize( )
        {
            GXt_char1 = "";
            AV14Fefechaalta = DateTime.MinValue;
            scmdbuf = "";
            P006F2_A310FEFacturaEsExterna = new short[1] ;
            P006F2_n310FEFacturaEsExterna = new bool[] {false} ;
            P006F2_A103FECabEstadoFactura = new String[] {""} ;
            P006F2_n103FECabEstadoFactura = new bool[] {false} ;
            P006F2_A1EmpresaId = new long[1] ;
            P006F2_A3FECabId = new long[1] ;
            P006F2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
            A103FECabEstadoFactura = "";
            A2FEFechaAlta = DateTime.MinValue;
            // The collection is created here, so each call to execute or executeSubmit starts from
            // an empty list because both run initialize first.
            AV8SDTIDFacturasItem = new SdtSDTIDFacturas_SDTIDFacturasItem(context);
            AV9SDTIDFacturas = new GxObjectCollection( context, "SDTIDFacturas.SDTIDFacturasItem", "cfe.facturacionElectronica.com.uy", "SdtSDTIDFacturas_SDTIDFacturasItem", "GeneXus.Programs");
            pr_default = new DataStoreProvider(context, new prcgenerartodossobres__default(),
               new Object[][] {
                   new Object[] {
                  P006F2_A310FEFacturaEsExterna, P006F2_n310FEFacturaEsExterna, P006F2_A103FECabEstadoFactura, P006F2_n103FECabEstadoFactura, P006F2_A1EmpresaId, P006F2_A3FECabId, P006F2_A2FEFechaAlta
                  }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }

        private short AV11generarSobreUnico ;
        private short A310FEFacturaEsExterna ;
        private int AV18GXV1 ;
        private long AV10EmpresaID ;
        private long AV15Fecabid ;
        private long AV16Sobreid ;
        private long A1EmpresaId ;
        private long A3FECabId ;
        private String GXt_char1 ;
        private String scmdbuf ;
        private String A103FECabEstadoFactura ;
        private DateTime AV14Fefechaalta ;
        private DateTime A2FEFechaAlta ;
        private bool n310FEFacturaEsExterna ;
        private bool n103FECabEstadoFactura ;
        private IGxDataStore dsCouldAPP;
        private IGxDataStore dsDefault;
        private IDataStoreProvider pr_default ;
        private short[] P006F2_A310FEFacturaEsExterna ;
        private bool[] P006F2_n310FEFacturaEsExterna ;
        private String[] P006F2_A103FECabEstadoFactura ;
        private bool[] P006F2_n103FECabEstadoFactura ;
        private long[] P006F2_A1EmpresaId ;
        private long[] P006F2_A3FECabId ;
        private DateTime[] P006F2_A2FEFechaAlta ;
        [ObjectCollection(ItemType=typeof( SdtSDTIDFacturas_SDTIDFacturasItem ))]
        private IGxCollection AV9SDTIDFacturas ;
        private SdtSDTIDFacturas_SDTIDFacturasItem AV8SDTIDFacturasItem ;
    }

    /// <summary>
    /// Supplies cursor 0 to the provider: it builds the definition, copies the company ID in and
    /// copies the five result columns out.
    /// </summary>
    public class prcgenerartodossobres__default : DataStoreHelperBase, IDataStoreHelper
    {
       public ICursor[] getCursors( )
       {
          cursorDefinitions();
          return new Cursor[] {
           new ForEachCursor(def[0])
          };
       }

       /// <summary>
       /// Static, so the definition is built on first use and shared by every instance of this
       /// helper.
       /// </summary>
       private static CursorDef[] def;
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             // The company ID is sent as a Decimal with precision 18 and scale 0, bound to the
             // query's only placeholder.
             Object[] prmP006F2;
             prmP006F2 = new Object[] {
             new Object[] {"@AV10EmpresaID",SqlDbType.Decimal,18,0}
             } ;
             def= new CursorDef[] {
                 new CursorDef("P006F2", "SELECT [FEFacturaEsExterna], [FECabEstadoFactura], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV10EmpresaID and [FECabEstadoFactura] = 'FS' and [FEFacturaEsExterna] = 0 ORDER BY [EmpresaId], [FECabEstadoFactura], [FEFacturaEsExterna] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006F2,100, 0,false,false )
             };
          }
       }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // Slots follow the buffer order given in initialize. Slots 0 and 1 hold the
                // external flag and its null flag, and slots 2 and 3 hold the state, read as a
                // 2-character string, and its null flag. Company ID, header ID and creation date
                // follow from columns 3 to 5.
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((String[]) buf[2])[0] = rslt.getString(2, 2);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   ((long[]) buf[4])[0] = rslt.getLong(3);
                   ((long[]) buf[5])[0] = rslt.getLong(4);
                   ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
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
                   // Binds the company ID as parameter 1, the single placeholder in the query.
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
          }
       }

    }

}
