/*
 * Defines the two cursors that arcomprobantecfe reads through its DataStoreProvider: the single
 * invoice row, and the detail lines of that invoice. cursorDefinitions builds the static
 * definitions on first use, and getCursors wraps each one in a ForEachCursor. setParameters binds
 * the same three keys for both cursors. getResults copies columns into the caller's one-element
 * buffers by position. The column order of each SELECT, the buffer indexes here and the buffer
 * lists in arcomprobantecfe's initialize must therefore stay in step.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access for arcomprobantecfe. Cursor 0 reads what the printed CFE shows of one invoice
   /// (identification, issuer, receiver, totals, CAE, hash and QR image path); cursor 1 its detail
   /// lines in line order.
   /// </summary>
   public class arcomprobantecfe__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static and built once, so every instance of this helper shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RC2;
            // The date key is bound as DateTime and both ids as Decimal, in the order the WHERE
            // clauses name them.
            prmP00RC2 = new Object[] {
            new Object[] {"@AV2EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV3FEFechaAlta",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV4FECabId",SqlDbType.Decimal,15,0}
            };
            Object[] prmP00RC3;
            prmP00RC3 = new Object[] {
            new Object[] {"@AV2EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV3FEFechaAlta",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV4FECabId",SqlDbType.Decimal,15,0}
            };
            // Index 0 is the invoice header and index 1 the detail lines, which are ordered by
            // DETNroLinDet so the PDF lists them in line order. Both queries use WITH (NOLOCK), so
            // SQL Server reads them without waiting on writers' locks.
            def = new CursorDef[] {
                new CursorDef("P00RC2", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FETOTTpoMoneda], [FETOTMntNoGrv], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntTotal], [FETOTMntPagar], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFVD], [FEHash], [FEQRImage] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV2EmpresaId and [FEFechaAlta] = @AV3FEFechaAlta and [FECabId] = @AV4FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC2,1, 0 ,true,true )
               ,new CursorDef("P00RC3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETNomItem], [DETCantidad], [DETPrecioUnitario], [DETMontoItem] FROM [FacturaElectronicaDET] WITH (NOLOCK) WHERE [EmpresaId] = @AV2EmpresaId and [FEFechaAlta] = @AV3FEFechaAlta and [FECabId] = @AV4FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RC3,100, 0 ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column n goes to buf[n-1]. getString with a length reads a fixed-width column: 2
               // characters for the serie, 3 for the currency and 6 for the hash. The varchar
               // columns come back at their stored length.
               case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((string[]) buf[4])[0] = rslt.getString(5, 2);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((long[]) buf[7])[0] = rslt.getLong(8);
               ((string[]) buf[8])[0] = rslt.getVarchar(9);
               ((string[]) buf[9])[0] = rslt.getVarchar(10);
               ((string[]) buf[10])[0] = rslt.getVarchar(11);
               ((string[]) buf[11])[0] = rslt.getVarchar(12);
               ((string[]) buf[12])[0] = rslt.getVarchar(13);
               ((string[]) buf[13])[0] = rslt.getVarchar(14);
               ((string[]) buf[14])[0] = rslt.getVarchar(15);
               ((string[]) buf[15])[0] = rslt.getString(16, 3);
               ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
               ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
               ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
               ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
               ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
               ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
               ((decimal[]) buf[23])[0] = rslt.getDecimal(24);
               ((decimal[]) buf[24])[0] = rslt.getDecimal(25);
               ((long[]) buf[25])[0] = rslt.getLong(26);
               ((int[]) buf[26])[0] = rslt.getInt(27);
               ((int[]) buf[27])[0] = rslt.getInt(28);
               ((DateTime[]) buf[28])[0] = rslt.getGXDate(29);
               ((string[]) buf[29])[0] = rslt.getString(30, 6);
               ((string[]) buf[30])[0] = rslt.getVarchar(31);
               return;
               // The detail rows carry the three keys, the line number, the item name and three
               // decimals, copied in that order.
               case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Both cursors take the same three keys in the same order, so they share one case.
               // parms must hold a long, a DateTime and a long for the casts to succeed.
               case 0 :
               case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (DateTime)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               return;
         }
      }

   }

}
