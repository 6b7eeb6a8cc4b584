/*
 * Defines the nine SQL statements one procedure runs against the Empresa, FEFactura and SobreEE
 * tables, and exposes them to the data layer as cursors numbered 0 to 8. The statement table is
 * built on the first getCursors call and kept in a static array that later calls and other
 * instances reuse. Cursor numbers must line up in three places: the order of the getCursors array,
 * the order of def, and the cases of getResults. For each read, getResults copies the current
 * row's columns into one-element arrays in a caller buffer. Each column that can be null gets a
 * bool flag right after it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access for prcgenerarsobreee. Slot 0 reads the company's mail address; slot 1 reads the
   /// invoice, when its inter-company state is FS (to be put in an envelope); slots 2 to 5 write
   /// its inter-company state, envelope and order number. Slot 8 inserts the envelope row (own,
   /// not external, nothing sent), slot 6 reads it back and slot 7 fills it in.
   /// </summary>
   public class prcgenerarsobreee__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the statement table if it is not built yet, then wraps each definition by position.
      /// Cursors 0, 1 and 6 are wrapped in ForEachCursor because they return rows; the others are
      /// wrapped in UpdateCursor because they only write. The array index is the cursor number
      /// callers pass, so inserting or reordering an entry renumbers every later cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come before def is indexed below, because def stays null until
         // cursorDefinitions first runs.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    /// <summary>
    /// Static, so every instance of this helper shares one set of definitions; null means they have
    /// not been built yet.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built only once; later calls find def already set and skip straight
       // to returning.
       if ( def == null )
       {
          Object[] prmP001S2;
          // Cursor 0 takes only the company id. Its SELECT reads WITH (NOLOCK), so it takes no
          // shared locks and can see uncommitted data. It returns EmpresaId and EmpresaCorreo.
          prmP001S2 = new Object[] {
          new ParDef("AV8EmpresaId",GXType.Int64,18,0)
          };
          Object[] prmP001S3;
          // Cursor 1 matches on EmpresaId, FEFechaAlta and FECabId, the same three columns the
          // updates use in their WHERE clause. It also requires FEEstadoEntreEmpresas = 'FS', so
          // an invoice in any other state gives no row, and so does rereading an invoice once an
          // update has stored a different state. It reads WITH (UPDLOCK), so other updaters cannot
          // change the row until the transaction ends.
          prmP001S3 = new Object[] {
          new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
          new ParDef("AV10FEFechaAlta",GXType.Date,8,0) ,
          new ParDef("AV11FECabId",GXType.Int64,15,0)
          };
          Object[] prmP001S4;
          // Cursors 2 to 5 all share this list. It holds the three nullable values to set, in SET
          // order, followed by the three non-nullable key values of the WHERE clause.
          prmP001S4 = new Object[] {
          new ParDef("FEEstadoEntreEmpresas",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("SobreEEId",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("FENroOrdIdEE",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("FEFechaAlta",GXType.Date,8,0) ,
          new ParDef("FECabId",GXType.Int64,15,0)
          };
          Object[] prmP001S8;
          // Cursor 6 finds one SobreEE row by EmpresaId and SobreEEId. It reads under UPDLOCK, so
          // the row it reads back stays locked against other updaters until its transaction ends.
          prmP001S8 = new Object[] {
          new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
          new ParDef("AV24SobreEEId",GXType.Int64,10,0)
          };
          Object[] prmP001S9;
          // Cursor 7 binds the seventeen columns it sets, in the same order as its SET clause, and
          // then EmpresaId and SobreEEId for its WHERE clause: nineteen parameters in all.
          prmP001S9 = new Object[] {
          new ParDef("SobreEEIdEmisor",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("SobreEEFechaHora",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("SobreEEFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("SobreEEXMLGenerado",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("SobreEEIdReceptor",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("SobreEEEnviado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("SobreEECantCFE",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("SobreEEEstado",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("SobreEEACKSobreRecGen",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("SobreEEACKCFERecGen",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("SobreEEACKSobre",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("SobreEEACKCFE",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("SobreEECorreoOrigen",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("SobreEECorreoDestinatario",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("SobreEERUTEmisor",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("SobreEERUTReceptor",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("SobreeEENomArch",GXType.NVarChar,200,0){Nullable=true} ,
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("SobreEEId",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP001S10;
          // Cursor 8 binds only the two key values. The INSERT writes SobreEEExterno,
          // SobreEEACKCFEEnviado and SobreEEACKSobreEnviado as literal zeros.
          prmP001S10 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("SobreEEId",GXType.Int64,10,0){Nullable=true}
          };
          // Slots 2 to 5 are the same statement, written at the four places the procedure
          // updates the invoice.
          def= new CursorDef[] {
              new CursorDef("P001S2", "SELECT TOP 1 [EmpresaId], [EmpresaCorreo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001S3", "SELECT TOP 1 [FEEstadoEntreEmpresas], [FECabEstadoFactura], [FECabId], [FEFechaAlta], [EmpresaId], [FERECDocRecep], [FEEMIRUCEmisor], [FECabTmstFirma], [FECertificadoThumbPrint], [FEAdenda], [SobreEEId], [FENroOrdIdEE] FROM [FEFactura] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV10FEFechaAlta and [FECabId] = @AV11FECabId) AND ([FEEstadoEntreEmpresas] = 'FS') ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001S3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001S4", "UPDATE [FEFactura] SET [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [SobreEEId]=@SobreEEId, [FENroOrdIdEE]=@FENroOrdIdEE  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001S4)
             ,new CursorDef("P001S5", "UPDATE [FEFactura] SET [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [SobreEEId]=@SobreEEId, [FENroOrdIdEE]=@FENroOrdIdEE  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001S4)
             ,new CursorDef("P001S6", "UPDATE [FEFactura] SET [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [SobreEEId]=@SobreEEId, [FENroOrdIdEE]=@FENroOrdIdEE  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001S4)
             ,new CursorDef("P001S7", "UPDATE [FEFactura] SET [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [SobreEEId]=@SobreEEId, [FENroOrdIdEE]=@FENroOrdIdEE  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001S4)
             ,new CursorDef("P001S8", "SELECT TOP 1 [SobreEEId], [EmpresaId], [SobreEEIdEmisor], [SobreEEFechaHora], [SobreEEFecha], [SobreEEXMLGenerado], [SobreEEIdReceptor], [SobreEEEnviado], [SobreEECantCFE], [SobreEEEstado], [SobreEEACKSobreRecGen], [SobreEEACKCFERecGen], [SobreEEACKSobre], [SobreEEACKCFE], [SobreEECorreoOrigen], [SobreEECorreoDestinatario], [SobreEERUTEmisor], [SobreEERUTReceptor], [SobreeEENomArch] FROM [SobreEE] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreEEId] = @AV24SobreEEId ORDER BY [EmpresaId], [SobreEEId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001S8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001S9", "UPDATE [SobreEE] SET [SobreEEIdEmisor]=@SobreEEIdEmisor, [SobreEEFechaHora]=@SobreEEFechaHora, [SobreEEFecha]=@SobreEEFecha, [SobreEEXMLGenerado]=@SobreEEXMLGenerado, [SobreEEIdReceptor]=@SobreEEIdReceptor, [SobreEEEnviado]=@SobreEEEnviado, [SobreEECantCFE]=@SobreEECantCFE, [SobreEEEstado]=@SobreEEEstado, [SobreEEACKSobreRecGen]=@SobreEEACKSobreRecGen, [SobreEEACKCFERecGen]=@SobreEEACKCFERecGen, [SobreEEACKSobre]=@SobreEEACKSobre, [SobreEEACKCFE]=@SobreEEACKCFE, [SobreEECorreoOrigen]=@SobreEECorreoOrigen, [SobreEECorreoDestinatario]=@SobreEECorreoDestinatario, [SobreEERUTEmisor]=@SobreEERUTEmisor, [SobreEERUTReceptor]=@SobreEERUTReceptor, [SobreeEENomArch]=@SobreeEENomArch  WHERE [EmpresaId] = @EmpresaId AND [SobreEEId] = @SobreEEId", GxErrorMask.GX_NOMASK,prmP001S9)
             ,new CursorDef("P001S10", "INSERT INTO [SobreEE]([EmpresaId], [SobreEEId], [SobreEEExterno], [SobreEEACKCFEEnviado], [SobreEEACKSobreEnviado]) VALUES(@EmpresaId, @SobreEEId, 0, 0, 0)", GxErrorMask.GX_NOMASK,prmP001S10)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the caller's buffers. Each buf entry is a
    /// one-element array, and rslt column numbers are 1-based in SELECT order. Only cursors 0, 1
    /// and 6 have a case, so any other number falls through the switch and copies nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 copies two columns with no null checks: EmpresaId goes to buf[0] and
             // EmpresaCorreo to buf[1].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // Cursor 1 maps twelve columns to 21 buffers. The key columns FECabId, FEFechaAlta
             // and EmpresaId (columns 3 to 5) take one slot each. Every other column is followed
             // by its wasNull flag. For example, column 6, FERECDocRecep, lands in buf[7] with its
             // flag in buf[8]. The two state columns are read with getString(n, 2) to match their
             // two-character NChar type.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((long[]) buf[9])[0] = rslt.getLong(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((string[]) buf[13])[0] = rslt.getVarchar(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getLongVarchar(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((long[]) buf[17])[0] = rslt.getLong(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((short[]) buf[19])[0] = rslt.getShort(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                // If a column is added to or removed from cursor 1's SELECT, every later buffer
                // index in this case has to shift with it.
                return;
             // Cursor 6 maps nineteen columns to 36 buffers. SobreEEId and EmpresaId take buf[0]
             // and buf[1] with no flag. Each later column n then takes buf[2n−4], with its null
             // flag in buf[2n−3]. For example, column 6, SobreEEXMLGenerado, goes to buf[8] and
             // buf[9], and column 19, SobreeEENomArch, goes to buf[34] and buf[35].
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((long[]) buf[10])[0] = rslt.getLong(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((short[]) buf[12])[0] = rslt.getShort(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((short[]) buf[14])[0] = rslt.getShort(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 2);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((short[]) buf[18])[0] = rslt.getShort(11);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((short[]) buf[20])[0] = rslt.getShort(12);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getLongVarchar(13);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getLongVarchar(14);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((string[]) buf[26])[0] = rslt.getVarchar(15);
                ((bool[]) buf[27])[0] = rslt.wasNull(15);
                ((string[]) buf[28])[0] = rslt.getVarchar(16);
                ((bool[]) buf[29])[0] = rslt.wasNull(16);
                ((long[]) buf[30])[0] = rslt.getLong(17);
                ((bool[]) buf[31])[0] = rslt.wasNull(17);
                ((long[]) buf[32])[0] = rslt.getLong(18);
                ((bool[]) buf[33])[0] = rslt.wasNull(18);
                ((string[]) buf[34])[0] = rslt.getVarchar(19);
                ((bool[]) buf[35])[0] = rslt.wasNull(19);
                return;
       }
    }

 }

}
