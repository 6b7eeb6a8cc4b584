/*
 * Looks up the exchange rate of a currency for a date in the Cotizacion table. It returns 0 when
 * the document type code or a parameter rules out a rate, or when no row matches. Each entry point
 * copies its inputs into fields, calls initialize to build the result buffers and the data store
 * provider, then runs executePrivate. executePrivate reads parameters through prcgetparm, picks
 * one of two cursors and ends with cleanup. getcotizacion__default defines those cursors, binds
 * their parameters and copies each fetched row into the single-slot arrays that executePrivate
 * reads, so initialize must run before executePrivate.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class getcotizacion : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores, and sets IsMain so that
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public getcotizacion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context, and IsMain stays
      /// false so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public getcotizacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
         return  ;
      }

      /// <summary>
      /// Synchronous entry point; the rate comes back through the out parameter once executePrivate
      /// has set AV10CotizacionTipoCambio. Resetting that field to 0 first means any path that
      /// finds no rate reports 0.
      /// </summary>
      public void execute( string aP0_CotizacionMoneda ,
                           short aP1_FEIDDocTipoCFE ,
                           DateTime aP2_CotizacionFechaReal ,
                           out decimal aP3_CotizacionTipoCambio )
      {
         this.AV8CotizacionMoneda = aP0_CotizacionMoneda;
         this.AV12FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
         this.AV9CotizacionFechaReal = aP2_CotizacionFechaReal;
         this.AV10CotizacionTipoCambio = 0 ;
         initialize();
         executePrivate();
         aP3_CotizacionTipoCambio=this.AV10CotizacionTipoCambio;
      }

      /// <summary>
      /// Same flow as execute, but hands the rate back as the return value instead of through an
      /// out parameter.
      /// </summary>
      public decimal executeUdp( string aP0_CotizacionMoneda ,
                                 short aP1_FEIDDocTipoCFE ,
                                 DateTime aP2_CotizacionFechaReal )
      {
         this.AV8CotizacionMoneda = aP0_CotizacionMoneda;
         this.AV12FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
         this.AV9CotizacionFechaReal = aP2_CotizacionFechaReal;
         this.AV10CotizacionTipoCambio = 0 ;
         initialize();
         executePrivate();
         aP3_CotizacionTipoCambio=this.AV10CotizacionTipoCambio;
         return AV10CotizacionTipoCambio ;
      }

      /// <summary>
      /// Runs the lookup on a thread pool thread with a fresh instance from the parameterless
      /// constructor, whose context copies the submit configuration of this one. The call returns
      /// as soon as the work item is queued, without waiting for the query.
      /// </summary>
      public void executeSubmit( string aP0_CotizacionMoneda ,
                                 short aP1_FEIDDocTipoCFE ,
                                 DateTime aP2_CotizacionFechaReal ,
                                 out decimal aP3_CotizacionTipoCambio )
      {
         getcotizacion objgetcotizacion;
         objgetcotizacion = new getcotizacion();
         objgetcotizacion.AV8CotizacionMoneda = aP0_CotizacionMoneda;
         objgetcotizacion.AV12FEIDDocTipoCFE = aP1_FEIDDocTipoCFE;
         objgetcotizacion.AV9CotizacionFechaReal = aP2_CotizacionFechaReal;
         objgetcotizacion.AV10CotizacionTipoCambio = 0 ;
         objgetcotizacion.context.SetSubmitInitialConfig(context);
         objgetcotizacion.initialize();
         // The callback is a method of this instance, but it casts the state argument and runs
         // executePrivate on the new instance, so the two instances do not share working fields.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objgetcotizacion));
         aP3_CotizacionTipoCambio=this.AV10CotizacionTipoCambio;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getcotizacion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Not rethrown: on a pool thread the caller of executeSubmit would never see it and it
            // would end the process; the event log entry is the only trace.
         }
      }

      /// <summary>
      /// Decision order: the first list of codes yields 0. Next, if parameter RESGUARDO_NO_TC_BCU
      /// is "S", codes 182 and 282 yield 0. In every other case parameter TC_MENOR_IGUAL picks an
      /// exact-date or an on-or-before lookup.
      /// </summary>
      void executePrivate( )
      {
         // GXt_char1 is a scratch variable for the out argument; whatever prcgetparm writes
         // replaces the value copied in here.
         GXt_char1 = AV13tipoCambioResguardo_No_BCU;
         new GeneXus.Programs.prcgetparm(context ).execute( "RESGUARDO_NO_TC_BCU", out  GXt_char1) ;
         AV13tipoCambioResguardo_No_BCU = GXt_char1;
         // Sixteen document type codes short-circuit to a rate of 0 before any query; cleanup
         // still runs before the return so connections are released.
         if ( (AV12FEIDDocTipoCFE==102) || (AV12FEIDDocTipoCFE==112) || (AV12FEIDDocTipoCFE==103) || (AV12FEIDDocTipoCFE==113) || (AV12FEIDDocTipoCFE==122) || (AV12FEIDDocTipoCFE==123) || (AV12FEIDDocTipoCFE==202) || (AV12FEIDDocTipoCFE==212) || (AV12FEIDDocTipoCFE==203) || (AV12FEIDDocTipoCFE==213) || (AV12FEIDDocTipoCFE==222) || (AV12FEIDDocTipoCFE==223) || (AV12FEIDDocTipoCFE==152) || (AV12FEIDDocTipoCFE==252) || (AV12FEIDDocTipoCFE==153) || (AV12FEIDDocTipoCFE==253) )
         {
            AV10CotizacionTipoCambio = 0 ;
            cleanup();
            if (true) return;
         }
         // Only the exact string "S" enables this check; any other value, empty included, goes
         // straight on to the lookup.
         if ( StringUtil.StrCmp(AV13tipoCambioResguardo_No_BCU, "S") == 0 )
         {
            if ( (AV12FEIDDocTipoCFE==182) || (AV12FEIDDocTipoCFE==282) )
            {
               AV10CotizacionTipoCambio = 0 ;
               cleanup();
               if (true) return;
            }
         }
         GXt_char1 = AV11PreguntaporMenorIgual;
         new GeneXus.Programs.prcgetparm(context ).execute( "TC_MENOR_IGUAL", out  GXt_char1) ;
         AV11PreguntaporMenorIgual = GXt_char1;
         // Any value other than exactly "S" selects the exact-date cursor P00CN2; "S" selects
         // P00CN3.
         if ( StringUtil.StrCmp(AV11PreguntaporMenorIgual, "S") != 0 )
         {
            AV16GXLvl18 = 0;
            /* Using cursor P00CN2 */
            pr_default.execute(0, new Object[] {AV8CotizacionMoneda, AV9CotizacionFechaReal});
            // Only the first row is used because the body breaks after one pass. With no match the
            // loop never runs and AV16GXLvl18 stays 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A416CotizacionFecha = P00CN2_A416CotizacionFecha[0];
               A415CotizacionMoneda = P00CN2_A415CotizacionMoneda[0];
               A417CotizacionTipoCambio = P00CN2_A417CotizacionTipoCambio[0];
               AV16GXLvl18 = 1;
               AV10CotizacionTipoCambio = A417CotizacionTipoCambio;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* No code required for Cursor P00CN2. */
            }
            pr_default.close(0);
            // No row for that exact date, so the rate is 0.
            if ( AV16GXLvl18 == 0 )
            {
               AV10CotizacionTipoCambio = 0 ;
            }
         }
         else
         {
            AV10CotizacionTipoCambio = 0 ;
            AV17GXLvl27 = 0;
            /* Using cursor P00CN3 */
            pr_default.execute(1, new Object[] {AV8CotizacionMoneda, AV9CotizacionFechaReal});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A415CotizacionMoneda = P00CN3_A415CotizacionMoneda[0];
               A416CotizacionFecha = P00CN3_A416CotizacionFecha[0];
               A417CotizacionTipoCambio = P00CN3_A417CotizacionTipoCambio[0];
               AV17GXLvl27 = 1;
               AV10CotizacionTipoCambio = A417CotizacionTipoCambio;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
               /* No code required for Cursor P00CN3. */
            }
            pr_default.close(1);
            if ( AV17GXLvl27 == 0 )
            {
               AV10CotizacionTipoCambio = 0 ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit for every branch of executePrivate: it closes cursors, closes connections only
      /// for a standalone instance, then calls exitApplication.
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
      /// Resets the working fields and creates the single-element arrays that the cursors fill;
      /// each fetch overwrites element 0. The arrays reach DataStoreProvider grouped by cursor
      /// index, and within each group their order must match the column order read in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV13tipoCambioResguardo_No_BCU = "";
         AV11PreguntaporMenorIgual = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00CN2_A416CotizacionFecha = new DateTime[] {DateTime.MinValue} ;
         P00CN2_A415CotizacionMoneda = new string[] {""} ;
         P00CN2_A417CotizacionTipoCambio = new decimal[1] ;
         A416CotizacionFecha = DateTime.MinValue;
         A415CotizacionMoneda = "";
         P00CN3_A415CotizacionMoneda = new string[] {""} ;
         P00CN3_A416CotizacionFecha = new DateTime[] {DateTime.MinValue} ;
         P00CN3_A417CotizacionTipoCambio = new decimal[1] ;
         pr_default = new DataStoreProvider(context, new getcotizacion__default(),
            new Object[][] {
                new Object[] {
               P00CN2_A416CotizacionFecha, P00CN2_A415CotizacionMoneda, P00CN2_A417CotizacionTipoCambio
               }
               , new Object[] {
               P00CN3_A415CotizacionMoneda, P00CN3_A416CotizacionFecha, P00CN3_A417CotizacionTipoCambio
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12FEIDDocTipoCFE ;
      /// <summary>
      /// Found-a-row flags for the exact-date and on-or-before queries; they stay 0 when the cursor
      /// returns nothing.
      /// </summary>
      private short AV16GXLvl18 ;
      private short AV17GXLvl27 ;
      private decimal AV10CotizacionTipoCambio ;
      private decimal A417CotizacionTipoCambio ;
      private string AV13tipoCambioResguardo_No_BCU ;
      private string AV11PreguntaporMenorIgual ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private DateTime AV9CotizacionFechaReal ;
      private DateTime A416CotizacionFecha ;
      private string AV8CotizacionMoneda ;
      private string A415CotizacionMoneda ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00CN2_A416CotizacionFecha ;
      private string[] P00CN2_A415CotizacionMoneda ;
      private decimal[] P00CN2_A417CotizacionTipoCambio ;
      private string[] P00CN3_A415CotizacionMoneda ;
      private DateTime[] P00CN3_A416CotizacionFecha ;
      private decimal[] P00CN3_A417CotizacionTipoCambio ;
      /// <summary>
      /// Receives the rate in executeUdp, which also returns it directly.
      /// </summary>
      private decimal aP3_CotizacionTipoCambio ;
   }

   /// <summary>
   /// Cursor helper for getcotizacion. Index 0 is the exact-date query and index 1 the on-or-before
   /// query; pr_default.execute, getResults and setParameters all use these same indexes.
   /// </summary>
   public class getcotizacion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances; cursorDefinitions
    /// fills the array on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CN2;
          // Each parameter entry gives a name, SQL type, length and scale; the currency is a
          // varchar of length 3.
          prmP00CN2 = new Object[] {
          new Object[] {"@AV8CotizacionMoneda",SqlDbType.VarChar,3,0} ,
          new Object[] {"@AV9CotizacionFechaReal",SqlDbType.DateTime,8,0}
          }
          ;
          Object[] prmP00CN3;
          prmP00CN3 = new Object[] {
          new Object[] {"@AV8CotizacionMoneda",SqlDbType.VarChar,3,0} ,
          new Object[] {"@AV9CotizacionFechaReal",SqlDbType.DateTime,8,0}
          }
          ;
          // Both queries read with NOLOCK. P00CN2 matches the date exactly, while P00CN3 takes TOP
          // 1, ordered by date descending, among dates no later than the request.
          def= new CursorDef[] {
              new CursorDef("P00CN2", "SELECT [CotizacionFecha], [CotizacionMoneda], [CotizacionTipoCambio] FROM [Cotizacion] WITH (NOLOCK) WHERE [CotizacionMoneda] = @AV8CotizacionMoneda and [CotizacionFecha] = @AV9CotizacionFechaReal ORDER BY [CotizacionMoneda], [CotizacionFecha] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN2,1,0,false,true )
             ,new CursorDef("P00CN3", "SELECT TOP 1 [CotizacionMoneda], [CotizacionFecha], [CotizacionTipoCambio] FROM [Cotizacion] WITH (NOLOCK) WHERE [CotizacionMoneda] = @AV8CotizacionMoneda and [CotizacionFecha] <= @AV9CotizacionFechaReal ORDER BY [CotizacionMoneda], [CotizacionFecha] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN3,1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Column positions are 1-based and follow each SELECT's column order, which differs between
       // the two cursors, so the buffer slots differ too.
       switch ( cursor )
       {
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Both cursors take the same two parameters, bound by position from the array passed to
       // pr_default.execute.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                return;
       }
    }
 }

}
