/*
 * Checks and claims an FEFactura row in one step. It reads the row for the given company, date and
 * header id under an UPDLOCK hint, reports whether its FEFacturaEnUso flag was already true, and
 * then writes the flag as true. execute returns the answer through an out parameter and executeUdp
 * returns it as its value; both reset it to false first, so if no row matches, the answer is false
 * and nothing is written. The nested getfacturaenuso__default class holds the SQL for the select
 * (cursor 0) and the update (cursor 1) and binds their parameters and results.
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
   public class getfacturaenuso : GXProcedure
   {
      public getfacturaenuso( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      public getfacturaenuso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsCouldAPP = context.GetDataStore("CouldAPP");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out bool aP3_FEFacturaEnUso )
      {
         this.AV9EmpresaId = aP0_EmpresaId;
         this.AV8FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         // Cleared before the query so that, when no row matches, the caller receives false.
         this.AV11FEFacturaEnUso = false ;
         initialize();
         executePrivate();
         aP3_FEFacturaEnUso=this.AV11FEFacturaEnUso;
      }

      public bool executeUdp( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId )
      {
         this.AV9EmpresaId = aP0_EmpresaId;
         this.AV8FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11FEFacturaEnUso = false ;
         initialize();
         executePrivate();
         aP3_FEFacturaEnUso=this.AV11FEFacturaEnUso;
         return AV11FEFacturaEnUso ;
      }

      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out bool aP3_FEFacturaEnUso )
      {
         getfacturaenuso objgetfacturaenuso;
         // The pooled run uses a fresh instance with its own context, so its fields and
         // connections are separate from this object's.
         objgetfacturaenuso = new getfacturaenuso();
         objgetfacturaenuso.AV9EmpresaId = aP0_EmpresaId;
         objgetfacturaenuso.AV8FEFechaAlta = aP1_FEFechaAlta;
         objgetfacturaenuso.AV10FECabId = aP2_FECabId;
         objgetfacturaenuso.AV11FEFacturaEnUso = false ;
         objgetfacturaenuso.context.SetSubmitInitialConfig(context);
         objgetfacturaenuso.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetfacturaenuso);
         aP3_FEFacturaEnUso=this.AV11FEFacturaEnUso;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getfacturaenuso)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions are logged under "Design" and swallowed, since nothing waits on the
            // pooled work.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P009Y2 */
         pr_default.execute(0, new Object[] {AV9EmpresaId, AV8FEFechaAlta, AV10FECabId});
         // The body ends with break, so at most the first row, in EmpresaId, FEFechaAlta, FECabId
         // order, is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3FECabId = P009Y2_A3FECabId[0];
            A2FEFechaAlta = P009Y2_A2FEFechaAlta[0];
            A1EmpresaId = P009Y2_A1EmpresaId[0];
            A513FEFacturaEnUso = P009Y2_A513FEFacturaEnUso[0];
            n513FEFacturaEnUso = P009Y2_n513FEFacturaEnUso[0];
            // A flag that is not a stored, non-null true counts as free: the row is claimed by
            // setting the flag true and non-null, and the caller gets false. A stored true gives
            // the caller true. For example, a NULL flag sets n513 true, takes this branch, writes
            // true and returns false.
            if ( (false==A513FEFacturaEnUso) || P009Y2_n513FEFacturaEnUso[0] || (true!=A513FEFacturaEnUso) )
            {
               A513FEFacturaEnUso = true;
               n513FEFacturaEnUso = false;
               AV11FEFacturaEnUso = false;
            }
            else
            {
               AV11FEFacturaEnUso = true;
            }
            /* Using cursor P009Y3 */
            pr_default.execute(1, new Object[] {n513FEFacturaEnUso, A513FEFacturaEnUso, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            break;
         }
         pr_default.close(0);
         // The commit ends the transaction and releases the UPDLOCK from the select, so a second
         // caller waiting on the same row then reads the flag as true.
         context.CommitDataStores("getFacturaEnUso");
         cleanup();
      }

      public void cleanup( )
      {
         context.CommitDataStores("getFacturaEnUso");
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
         scmdbuf = "";
         P009Y2_A3FECabId = new long[1] ;
         P009Y2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P009Y2_A1EmpresaId = new long[1] ;
         P009Y2_A513FEFacturaEnUso = new bool[] {false} ;
         P009Y2_n513FEFacturaEnUso = new bool[] {false} ;
         A2FEFechaAlta = DateTime.MinValue;
         // Cursor 0's result buffers are the P009Y2 arrays, in the same order in which getResults
         // fills buf[0] to buf[4]; cursor 1 is an update and needs none.
         pr_default = new DataStoreProvider(context, new getfacturaenuso__default(),
            new Object[][] {
                new Object[] {
               P009Y2_A3FECabId, P009Y2_A2FEFechaAlta, P009Y2_A1EmpresaId, P009Y2_A513FEFacturaEnUso, P009Y2_n513FEFacturaEnUso
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV9EmpresaId ;
      private long AV10FECabId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private string scmdbuf ;
      private DateTime AV8FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private bool AV11FEFacturaEnUso ;
      private bool A513FEFacturaEnUso ;
      private bool n513FEFacturaEnUso ;
      private bool aP3_FEFacturaEnUso ;
      private IGxDataStore dsCouldAPP ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P009Y2_A3FECabId ;
      private DateTime[] P009Y2_A2FEFechaAlta ;
      private long[] P009Y2_A1EmpresaId ;
      private bool[] P009Y2_A513FEFacturaEnUso ;
      private bool[] P009Y2_n513FEFacturaEnUso ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter metadata and binding code; the cursor number given to
   /// pr_default.execute selects both the def entry and the switch case here.
   /// </summary>
   public class getfacturaenuso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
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
          Object[] prmP009Y2;
          // Each entry gives a parameter name, its SQL type and two size values; the order must
          // match the positions bound in setParameters case 0.
          prmP009Y2 = new Object[] {
          new object[] {"@AV9EmpresaId",SqlDbType.Decimal,18,0} ,
          new object[] {"@AV8FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@AV10FECabId",SqlDbType.Decimal,15,0}
          };
          Object[] prmP009Y3;
          prmP009Y3 = new Object[] {
          new object[] {"@FEFacturaEnUso",SqlDbType.Bit,4,0} ,
          new object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
          new object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
          new object[] {"@FECabId",SqlDbType.Decimal,15,0}
          };
          // The UPDLOCK hint keeps the row read by cursor 0 locked for update until commit, so a
          // second select on the same row waits instead of also seeing it free.
          def = new CursorDef[] {
              new CursorDef("P009Y2", "SELECT FECabId, FEFechaAlta, EmpresaId, FEFacturaEnUso FROM FEFactura WITH (UPDLOCK) WHERE EmpresaId = @AV9EmpresaId and FEFechaAlta = @AV8FEFechaAlta and FECabId = @AV10FECabId ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK,false, this,prmP009Y2,1,0,true,true )
             ,new CursorDef("P009Y3", "UPDATE [FEFactura] SET [FEFacturaEnUso]=@FEFacturaEnUso  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP009Y3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 4 is read twice: getBool gives the value and wasNull records whether it was
             // NULL, which feeds the null test in executePrivate.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.getBool(4);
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
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             case 1 :
                // parms[0] is the null flag: true binds NULL to FEFacturaEnUso, false binds the
                // value in parms[1].
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Bit );
                }
                else
                {
                   stmt.SetParameter(1, (bool)parms[1]);
                }
                stmt.SetParameter(2, (long)parms[2]);
                stmt.SetParameterDatetime(3, (DateTime)parms[3]);
                stmt.SetParameter(4, (long)parms[4]);
                return;
       }
    }

 }

}
