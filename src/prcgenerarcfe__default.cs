/*
 * Runs one read-only query against FEFactura that fetches the invoice row matching a company, a
 * registration date and a header id, and only when that row is flagged as not external. getCursors
 * builds the shared cursor definition on first use. setParameters binds the three key values by
 * position. getResults copies each fetched column into one-element arrays supplied by the caller.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs
{
	public class prcgenerarcfe__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];;
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions; the null check in
		/// cursorDefinitions fills it only on the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001X2;
				 prmP001X2 = new Object[] {
				 new object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
				 new object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
				 new object[] {"@AV10FECabId",SqlDbType.Decimal,15,0}
				 };
				 def= new CursorDef[] {
					new CursorDef("P001X2", "SELECT [FEFacturaEsExterna], [FECabId], [FEFechaAlta], [EmpresaId], [FECabEstadoFactura] FROM [FEFactura] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId) AND ([FEFacturaEsExterna] = 0) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2, 1,0,true,true )
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer slots do not equal column ordinals, because slots 1 and 6 hold null
					// flags for the first and fifth columns; for example, FECabId lands in slot 2
					// and the two-character state lands in slot 5.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						((string[]) buf[5])[0] = rslt.getString(5, 2);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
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
						// The casts need boxed long values in parms, even though the parameters
						// are declared Decimal; any other boxed type throws InvalidCastException.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
			}
		}

	}

}
