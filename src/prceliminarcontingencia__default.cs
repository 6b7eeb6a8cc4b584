/*
 * Holds three SQL cursors on invoice data: a locked read of one FEFactura row by company, creation
 * date and header ID, an update of that row's invoice state, and a delete of the used CAE row for
 * a document type, series and number. getCursors returns them in that order as cursors 0, 1 and 2.
 * setParameters and getResults map positional values into and out of them for the calling
 * procedure.
 */
using System;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class prceliminarcontingencia__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
#region ForEachFetching
		private static CursorDef[] def;
		/// <summary>
		/// Position matters, because callers refer to cursors by index: 0 is the select, 1 the
		/// update and 2 the delete.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built once, on first use, and kept in the static field for every
			// instance.
			if ( def == null )
			{
				Object[] prmP008K2;
				prmP008K2 = new Object[] {
				new Object[] {"@AV10EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV8FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV9FECabID",SqlDbType.Decimal,15,0}
				};
				Object[] prmP008K3;
				prmP008K3 = new Object[] {
				new Object[] {"@FECabEstadoFactura",SqlDbType.Char,2,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FECabId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP008K4;
				prmP008K4 = new Object[] {
				new Object[] {"@AV10EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV11FEIDDocTipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV13FEIDDocSerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV12FEIDDocNro",SqlDbType.Int,7,0}
				};
				// P008K2 reads WITH (UPDLOCK) so the row stays locked for the following update. It
				// only returns document types above 200 with FEFacturaEsExterna equal to 0.
				def= new CursorDef[] {
					new CursorDef("P008K2", "SELECT [FEIDDocTipoCFE], [FEFacturaEsExterna], [FECabId], [FEFechaAlta], [EmpresaId], [FECabEstadoFactura], [FEIDDocNro], [FEIDDocSerie], [FECabFechaResumen] FROM [FEFactura] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV10EmpresaId and [FEFechaAlta] = @AV8FEFechaAlta and [FECabId] = @AV9FECabID) AND ([FEIDDocTipoCFE] > 200) AND ([FEFacturaEsExterna] = 0) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P008K3", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008K3)
					,new CursorDef("P008K4", "DELETE FROM [CAESCAESUtilizados]  WHERE [EmpresaId] = @AV10EmpresaId and [CAETCFE] = @AV11FEIDDocTipoCFE and [CAESerie] = @AV13FEIDDocSerie and [CAEUtilizadoNro] = @AV12FEIDDocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008K4)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Each nullable column fills a value slot followed by a null-flag slot, so the 9
				// columns take 15 slots. FECabId, FEFechaAlta and EmpresaId get no flag, and
				// wasNull is asked with the index of the column just read.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((string[]) buf[7])[0] = rslt.getString(6, 2);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((int[]) buf[9])[0] = rslt.getInt(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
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
				// parms[0] is the null flag for the new state: true writes SQL NULL and parms[1]
				// is ignored. The key values follow in parms[2] to parms[4].
				case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (DateTime)parms[3]);
					stmt.SetParameter(4, (long)parms[4]);
					return;
				// Delete keys in placeholder order: company, document type, series, then number.
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}

#endregion
	}

}
