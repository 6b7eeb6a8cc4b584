/*
 * Starts CFE generation, through prcgenerarcfe, for each pending FEFactura row of one company that
 * is not external. executePrivate reads the FIRMARSINFININTERFAZ parameter, turns it into a number
 * and passes it to pr_default. The provider asks the __default helper for the query text through
 * getDynamicStatement. For each row returned, the row's company id, FEFechaAlta and FECabId go to
 * prcgenerarcfe, and readNext advances the cursor. The helper holds the static cursor definition,
 * builds the conditional SQL, binds the company id and copies each row into the buffers set up in
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
  public class prcfirmartodoscomprobantes : GXProcedure {
    /// <summary>
    /// Creates pr_default with a single buffer list for cursor 0. Its order matches getResults:
    /// buf[0] to buf[8] hold the six selected columns plus the null flags of the first three.
    /// </summary>
    public override void initialize( )
    {
      GXt_char1 = "";
      scmdbuf = "";
      A344FEFinInterfase = "";
      A103FECabEstadoFactura = "";
      P006L2_A310FEFacturaEsExterna = new short[1] ;
      P006L2_n310FEFacturaEsExterna = new bool[] {false} ;
      P006L2_A103FECabEstadoFactura = new string[] {""} ;
      P006L2_n103FECabEstadoFactura = new bool[] {false} ;
      P006L2_A344FEFinInterfase = new string[] {""} ;
      P006L2_n344FEFinInterfase = new bool[] {false} ;
      P006L2_A1EmpresaId = new long[1] ;
      P006L2_A3FECabId = new long[1] ;
      P006L2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      A2FEFechaAlta = (DateTime)(DateTime.MinValue);
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.prcfirmartodoscomprobantes__default(),
         new Object[][] {
             new Object[] {
            P006L2_A310FEFacturaEsExterna, P006L2_n310FEFacturaEsExterna, P006L2_A103FECabEstadoFactura, P006L2_n103FECabEstadoFactura, P006L2_A344FEFinInterfase, P006L2_n344FEFinInterfase, P006L2_A1EmpresaId, P006L2_A3FECabId, P006L2_A2FEFechaAlta
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    /// <summary>
    /// Uses the caller's context, so IsMain is false and cleanup leaves its connections open.
    /// </summary>
    public prcfirmartodoscomprobantes( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsCouldAPP = context.GetDataStore("CouldAPP");
      dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Owns a new, loaded context; IsMain true makes cleanup close its connections.
    /// </summary>
    public prcfirmartodoscomprobantes( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsCouldAPP = context.GetDataStore("CouldAPP");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Classic");
    }

    public void release( )
    {
    }

    /// <summary>
    /// Runs the whole batch on the calling thread; the company id is the only input and nothing is
    /// returned.
    /// </summary>
    public void execute( long aP0_EmpresaID )
    {
      this.AV8EmpresaID = aP0_EmpresaID;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Queues the same work on the thread pool in a new instance, configured from this context's
    /// submit settings, and returns immediately.
    /// </summary>
    public void executeSubmit( long aP0_EmpresaID )
    {
      prcfirmartodoscomprobantes objprcfirmartodoscomprobantes;
      objprcfirmartodoscomprobantes = new prcfirmartodoscomprobantes();
      objprcfirmartodoscomprobantes.AV8EmpresaID = aP0_EmpresaID;
      objprcfirmartodoscomprobantes.context.SetSubmitInitialConfig(context);
      objprcfirmartodoscomprobantes.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objprcfirmartodoscomprobantes);
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
         prcfirmartodoscomprobantes stateInfoAsType = (prcfirmartodoscomprobantes)stateInfo;
         stateInfoAsType.executePrivate();
      }
      catch ( Exception e )
      {
         // The failure is written to the event log under "Design" and not rethrown, since left
         // unhandled on the pool thread it would end the process.
         GXUtil.SaveToEventLog("Design", e);
      }
    }

    void executePrivate( )
    {
      GXt_char1 = "";
      // The parameter text is parsed with "." as decimal separator and cast to short. For example,
      // "0" gives 0, so only rows with FEFinInterfase 'S' are taken; "1" gives 1, so rows are
      // taken whatever FEFinInterfase holds.
      new prcgetparm(context).execute( "FIRMARSINFININTERFAZ", out  GXt_char1) ;
      AV9SinFinIntefaz = (short)(NumberUtil.Val( GXt_char1, "."));
      // dynParam hands these values to getDynamicStatement as dynConstraints, in this order. The
      // row fields still hold their initial values here; only AV9SinFinIntefaz changes the built
      // text.
      pr_default.dynParam(0, new Object[]{ new Object[]{
                                           AV9SinFinIntefaz ,
                                           A344FEFinInterfase ,
                                           A103FECabEstadoFactura ,
                                           A1EmpresaId ,
                                           AV8EmpresaID ,
                                           A310FEFacturaEsExterna } ,
                                           new int[]{
                                           2, 7, 10, 7, 10, 4, 4, 2, 10
                                           }
      });
      /* Using cursor P006L2 */
      pr_default.execute(0, new Object[] {AV8EmpresaID});
      // Each pass handles the row held in the buffers; readNext at the end fetches the next one
      // until getStatus returns 101.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A310FEFacturaEsExterna = P006L2_A310FEFacturaEsExterna[0];
         n310FEFacturaEsExterna = P006L2_n310FEFacturaEsExterna[0];
         A103FECabEstadoFactura = P006L2_A103FECabEstadoFactura[0];
         n103FECabEstadoFactura = P006L2_n103FECabEstadoFactura[0];
         A344FEFinInterfase = P006L2_A344FEFinInterfase[0];
         n344FEFinInterfase = P006L2_n344FEFinInterfase[0];
         A1EmpresaId = P006L2_A1EmpresaId[0];
         A3FECabId = P006L2_A3FECabId[0];
         A2FEFechaAlta = P006L2_A2FEFechaAlta[0];
         // Only the company id, FEFechaAlta and FECabId are passed on; the other copied columns go
         // unused in the loop.
         new prcgenerarcfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
         pr_default.readNext(0);
      }
      // Closed once the loop ends, before cleanup.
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
      exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    private short AV9SinFinIntefaz ;
    private short A310FEFacturaEsExterna ;
    private long AV8EmpresaID ;
    private long A1EmpresaId ;
    private long A3FECabId ;
    private string GXt_char1 ;
    private string scmdbuf ;
    private string A344FEFinInterfase ;
    private string A103FECabEstadoFactura ;
    private DateTime A2FEFechaAlta ;
    private bool n310FEFacturaEsExterna ;
    private bool n103FECabEstadoFactura ;
    private bool n344FEFinInterfase ;
    private IGxDataStore dsCouldAPP ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private short[] P006L2_A310FEFacturaEsExterna ;
    private bool[] P006L2_n310FEFacturaEsExterna ;
    private string[] P006L2_A103FECabEstadoFactura ;
    private bool[] P006L2_n103FECabEstadoFactura ;
    private string[] P006L2_A344FEFinInterfase ;
    private bool[] P006L2_n344FEFinInterfase ;
    private long[] P006L2_A1EmpresaId ;
    private long[] P006L2_A3FECabId ;
    private DateTime[] P006L2_A2FEFechaAlta ;
  }

  /// <summary>
  /// Supplies cursor 0's definition, SQL text, parameter binding and row reading to pr_default.
  /// </summary>
  public class prcfirmartodoscomprobantes__default : DataStoreHelperBase, IDataStoreHelper
  {
    public ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
  }

    /// <summary>
    /// def is static, so the definition built on the first getCursors call is reused by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006L2 ;
          prmP006L2 = new Object[] {
          new Object[] {"@AV8EmpresaID",SqlDbType.Decimal,18,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P006L2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006L2,100,0,true,false )
          };
       }
    }

    protected Object[] conditional_P006L2(IGxContext context, short AV9SinFinIntefaz ,
                                          string A344FEFinInterfase ,
                                          string A103FECabEstadoFactura ,
                                          long A1EmpresaId ,
                                          long AV8EmpresaID ,
                                          short A310FEFacturaEsExterna )
    {
      String sWhereString = "";
      String scmdbuf;
      short[] GXv_int2;
      GXv_int2 = new short [1];
      Object[] GXv_Object3 ;
      GXv_Object3 = new Object [2];
      scmdbuf = "SELECT [FEFacturaEsExterna], [FECabEstadoFactura], [FEFinInterfase], [EmpresaId], [FECabId], [FEFechaAlta] FROM [FEFactura] WITH (NOLOCK)" + " WHERE ([FECabEstadoFactura] IS NULL or [FECabEstadoFactura] = '')" + " and ([EmpresaId] = @AV8EmpresaID)" + " and ([FEFacturaEsExterna] = 0)";
      if ( AV9SinFinIntefaz == 0 )
      {
         sWhereString = sWhereString + " and ([FEFinInterfase] = 'S')";
      }
      scmdbuf = scmdbuf + sWhereString;
      if ( AV9SinFinIntefaz != 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [FEFinInterfase], [FECabEstadoFactura]";
      }
      else if ( AV9SinFinIntefaz == 0 )
      {
         scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [FECabEstadoFactura]";
      }
      // Element 0 carries the SQL text; element 1 is a one-element short array left at 0.
      GXv_Object3[0] = scmdbuf;
      GXv_Object3[1] = GXv_int2;
      return GXv_Object3 ;
    }

    /// <summary>
    /// Sends cursor 0 to conditional_P006L2, unboxing dynConstraints in the order dynParam supplied
    /// them; other cursor numbers fall back to the base class.
    /// </summary>
    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
      switch ( cursor )
      {
            case 0 :
                  return conditional_P006L2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (short)dynConstraints[5] );
      }
      return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Copies columns 1 to 6 of the current row into the buffers in select order, storing wasNull
    /// for the first three columns in buf[1], buf[3] and buf[5].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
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
                  short sIdx;
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (long)parms[1]);
                  }
                  return;
      }
    }
  }

}
