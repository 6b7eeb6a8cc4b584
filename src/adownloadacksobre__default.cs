/*
 * Defines the single query behind cursor 0, binds the two ids to its parameters, and copies the
 * three returned columns into the caller's buffers. getCursors builds the definitions and wraps
 * def[0] as a ForEachCursor, and setParameters and getResults are then called by that cursor
 * number. The buffer positions in getResults match the order of the arrays that adownloadacksobre
 * passes to its provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access for adownloadacksobre. Cursor 0 reads the tax authority's reply to one
   /// envelope, found by company and envelope id.
   /// </summary>
   public class adownloadacksobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
             new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and filled only while null, so every instance shares the definitions built on the
      /// first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DA2;
            prmP00DA2 = new Object[] {
            new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV9SobreId",SqlDbType.Decimal,10,0}
            };
            // WITH (NOLOCK) reads without taking shared locks, so a reply that another transaction
            // is still writing can be returned before that transaction commits.
            def = new CursorDef[] {
                new CursorDef("P00DA2", "SELECT [EmpresaId], [SobreId], [SobreRespuestaDGI] FROM [Sobre] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreId] = @AV9SobreId ORDER BY [EmpresaId], [SobreId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA2,1, 0 ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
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
               // Positions 1 and 2 match @AV8EmpresaId and @AV9SobreId in the statement and take
               // the values in the order executePrivate passes them.
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               return;
         }
      }

   }

}
