/*
 * Supplies the eight statements that prcgenerarsobre runs, by slot number. getDynamicStatement
 * builds the two invoice selections through conditional_P00082, each with its own column list and
 * lock hint, and setParameters binds only the filters those selections wrote. getResults copies
 * read rows into the caller's buffers by position. The envelope row is written in three steps:
 * insert with defaults, read back under an update lock, then update. The insert must therefore
 * come before the read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data access for prcgenerarsobre. Slot 0 picks the company's own signed invoices (state FS,
   /// not external), narrowed to one creation date and one header id when those are given; slots
   /// 1 to 3 write an invoice's state, envelope, order number and error. Slot 4 reads the
   /// envelope row that slot 7 inserted and slot 5 fills it in. Slot 6 looks, with the filters of
   /// slot 0, for invoices still to envelope.
   /// </summary>
   public class prcgenerarsobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the slot number. Reads are ForEachCursor; the insert and the
      /// updates are UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once into the static array and shared by every instance and call.
       if ( def == null )
       {
          // Used by both dynamic slots. The names must match the placeholders that
          // conditional_P00082 writes, and the order matches the binding order in setParameters.
          Object[] prmP00082;
          prmP00082 = new Object[] {
          new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
          new ParDef("AV12FEFechaAlta",GXType.Date,8,0) ,
          new ParDef("AV13FECabId",GXType.Int64,15,0)
          };
          Object[] prmP00083;
          // The four written columns are marked nullable, so each can be bound as null. The three
          // key columns come last, in the order of the WHERE clause.
          prmP00083 = new Object[] {
          new ParDef("FECabEstadoFactura",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("SobreId",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("FENroOrdId",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("FEError",GXType.NVarChar,2000,0){Nullable=true} ,
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("FEFechaAlta",GXType.Date,8,0) ,
          new ParDef("FECabId",GXType.Int64,15,0)
          };
          Object[] prmP00086;
          // The keys of the envelope row that slot 4 reads back after the insert.
          prmP00086 = new Object[] {
          new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
          new ParDef("AV14sobreId",GXType.Int64,10,0)
          };
          Object[] prmP00087;
          // One entry per SET column, in the order of slot 5's SQL, followed by the two keys;
          // SobreId is nullable.
          prmP00087 = new Object[] {
          new ParDef("SobreFechaHora",GXType.DateTime,8,5) ,
          new ParDef("SobreFecha",GXType.Date,8,0) ,
          new ParDef("SobreXMLGenerado",GXType.LongVarChar,2097152,0) ,
          new ParDef("SobreConsultaParm",GXType.NVarChar,200,0) ,
          new ParDef("SobreConsultaFechaHora",GXType.DateTime,8,5) ,
          new ParDef("SobreConsultaRealizada",GXType.Int16,1,0) ,
          new ParDef("SobreEnviado",GXType.Int16,1,0) ,
          new ParDef("SobreEstado",GXType.NChar,2,0) ,
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("SobreId",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP00089;
          // The insert binds only the two keys; every other column of the new row is a literal in
          // the SQL.
          prmP00089 = new Object[] {
          new ParDef("EmpresaId",GXType.Int64,18,0) ,
          new ParDef("SobreId",GXType.Int64,10,0){Nullable=true}
          };
          // Slots 1 to 3 are the same statement, written at the three places the procedure
          // updates the current invoice. The new envelope row (slot 7) takes empty values until
          // slot 5 fills it in.
          def= new CursorDef[] {
              new CursorDef("P00082", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP00082,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00083", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura, [SobreId]=@SobreId, [FENroOrdId]=@FENroOrdId, [FEError]=@FEError  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00083)
             ,new CursorDef("P00084", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura, [SobreId]=@SobreId, [FENroOrdId]=@FENroOrdId, [FEError]=@FEError  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00083)
             ,new CursorDef("P00085", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura, [SobreId]=@SobreId, [FENroOrdId]=@FENroOrdId, [FEError]=@FEError  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP00083)
             ,new CursorDef("P00086", "SELECT TOP 1 [SobreId], [EmpresaId], [SobreFechaHora], [SobreFecha], [SobreXMLGenerado], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreEnviado], [SobreEstado] FROM [Sobre] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreId] = @AV14sobreId ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00086,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00087", "UPDATE [Sobre] SET [SobreFechaHora]=@SobreFechaHora, [SobreFecha]=@SobreFecha, [SobreXMLGenerado]=@SobreXMLGenerado, [SobreConsultaParm]=@SobreConsultaParm, [SobreConsultaFechaHora]=@SobreConsultaFechaHora, [SobreConsultaRealizada]=@SobreConsultaRealizada, [SobreEnviado]=@SobreEnviado, [SobreEstado]=@SobreEstado  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK,prmP00087)
             ,new CursorDef("P00088", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00082,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00089", "INSERT INTO [Sobre]([EmpresaId], [SobreId], [SobreFecha], [SobreFechaHora], [SobreXMLGenerado], [SobreIdReceptor], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreEnviado], [SobreRespuestaDGI], [SobreEstado], [SobreConsultaRespuestaDGI], [SobreErrorWS]) VALUES(@EmpresaId, @SobreId, '1753-01-01', '1753-01-01', '', 0, '', '1753-01-01', 0, 0, '', '', '', '')", GxErrorMask.GX_NOMASK,prmP00089)
          };
       }
    }

    /// <summary>
    /// The invoices of slots 0 and 6: the company's, in state FS and not external; the creation
    /// date and the header id filter only when given (not empty, not 0), and a filter left out
    /// flags its parameter so that it is not bound.
    /// </summary>
    protected Object[] conditional_P00082( IGxContext context ,
                                           DateTime AV12FEFechaAlta ,
                                           long AV13FECabId ,
                                           DateTime A2FEFechaAlta ,
                                           long A3FECabId ,
                                           long AV8EmpresaId ,
                                           long A1EmpresaId ,
                                           string A103FECabEstadoFactura ,
                                           short A310FEFacturaEsExterna ,
                                           string sColumns ,
                                           string sLock )
    {
       // Collects the optional filters so they follow the fixed ones.
       System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
       string scmdbuf;
       // Index 0 is the company's flag and stays 0 because the company test is always written;
       // index 1 flags the date and index 2 the header id.
       short[] GXv_int1 = new short[3];
       Object[] GXv_Object2 = new Object[2];
       // sLock comes from getDynamicStatement: UPDLOCK for slot 0 and NOLOCK for slot 6.
       scmdbuf = "SELECT " + sColumns + " FROM [FEFactura]" + sLock;
       scmdbuf += " WHERE ([EmpresaId] = @AV8EmpresaId)";
       scmdbuf += " and ([FECabEstadoFactura] = 'FS')";
       scmdbuf += " and ([FEFacturaEsExterna] = 0)";
       // An empty date arrives as DateTime.MinValue. Example: with a date given and header id 0,
       // only the date test is written and the flags are {0, 0, 1}, so setParameters binds the
       // company and the date as parameters 1 and 2.
       if ( ! (DateTime.MinValue==AV12FEFechaAlta) )
       {
          sWhereString.Append(" and ([FEFechaAlta] = @AV12FEFechaAlta)");
       }
       else
       {
          GXv_int1[1] = 1;
       }
       // A header id of 0 means none; a nonzero id given with no date filters on the id alone
       // within the company.
       if ( ! (0==AV13FECabId) )
       {
          sWhereString.Append(" and ([FECabId] = @AV13FECabId)");
       }
       else
       {
          GXv_int1[2] = 1;
       }
       scmdbuf += sWhereString.ToString();
       // Ordered by the full invoice key, so within the company the invoices come by creation
       // date, then by header id.
       scmdbuf += " ORDER BY [EmpresaId], [FEFechaAlta], [FECabId]";
       // Element 0 is the SQL and element 1 the flags that setParameters reads as parms[0] to
       // parms[2].
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
    }

    public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
    {
       // Only dynConstraints[0] (the date) and dynConstraints[1] (the header id) decide which
       // filters are written; the company always gets its placeholder.
       switch ( cursor )
       {
             case 0 :
                // Slot 0 reads the eleven columns that getResults fills and takes update locks on
                // the rows it reads, held until the transaction ends.
                return conditional_P00082(context, (DateTime)dynConstraints[0] , (long)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , "[FEFacturaEsExterna], [FECabEstadoFactura], [FECabId], [FEFechaAlta], [EmpresaId], [FEEMIRUCEmisor], [FECabTmstFirma], [FECertificadoThumbPrint], [SobreId], [FENroOrdId], [FEError]", " WITH (UPDLOCK)" );
             case 6 :
                // Slot 6 reads only the five leading columns and takes no locks.
                return conditional_P00082(context, (DateTime)dynConstraints[0] , (long)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , "[FEFacturaEsExterna], [FECabEstadoFactura], [FECabId], [FEFechaAlta], [EmpresaId]", " WITH (NOLOCK)" );
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The first five columns are the same in slots 0 and 6 and fill the same buffers, so
             // one reader serves both.
             case 0 :
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                // Slot 6 selected only five columns, so reading stops here.
                if ( cursor == 6 )
                {
                   return;
                }
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((string[]) buf[11])[0] = rslt.getVarchar(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((long[]) buf[13])[0] = rslt.getLong(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getVarchar(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                return;
             // Slot 4 takes no null flags; the insert of slot 7 writes a value into every column
             // this slot reads.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 2);
                return;
       }
    }

    /// <summary>
    /// Slots 0 and 6 are dynamic: the first values are the flags of the statement's parameters
    /// (1 = left out), then the values passed to execute. The other slots bind their values in
    /// order against their parameter definitions.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // sIdx counts the parameters bound so far, so each value lands on the position its
       // placeholder has in the SQL.
       short sIdx;
       switch ( cursor )
       {
             case 0 :
             case 6 :
                sIdx = 0;
                // Example: no date but header id 9 binds the company as parameter 1 and the id as
                // parameter 2, which matches the SQL that left out the date test.
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[3]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[4]);
                }
                if ( (short)parms[2] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[5]);
                }
                return;
       }
       // Slots 1 to 5 and slot 7 bind through the base class.
       base.setParameters(cursor, stmt, parms);
    }

 }

}
