/*
 * Supplies the one cursor that prcexistecontingencia runs. getCursors builds the definitions once
 * into a static array, and setParameters binds the six values in the order the procedure passes
 * them. getResults copies the key columns of the first matching row into the procedure's buffers;
 * the caller only checks whether a row came back.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for prcexistecontingencia: one read of the invoices of a company by CFE type,
	/// serie and number, leaving out the invoice being checked and cancelled ones.
	/// </summary>
	public class prcexistecontingencia__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EC2;
				prmP00EC2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV11FEIDDocTipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV12FEIDDocSerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@AV13FEIDDocNro",SqlDbType.Int,7,0} ,
				new Object[] {"@AV9FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV10FECabId",SqlDbType.Decimal,15,0}
				};
				// The key test uses OR, so a row is left out only when both its creation date and
				// its id equal those of the invoice being checked. A null state counts as not
				// cancelled. NOLOCK reads without waiting on other transactions' locks.
				def= new CursorDef[] {
					new CursorDef("P00EC2", "SELECT TOP 1 [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaId) AND ([FEIDDocTipoCFE] = @AV11FEIDDocTipoCFE) AND ([FEIDDocSerie] = @AV12FEIDDocSerie) AND ([FEIDDocNro] = @AV13FEIDDocNro) AND ([FEFechaAlta] <> @AV9FEFechaAlta or [FECabId] <> @AV10FECabId) AND ([FECabEstadoFactura] IS NULL or [FECabEstadoFactura] <> 'CA') ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,1, GxCacheFrequency.OFF ,false,true )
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
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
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
					// The order follows the SQL's placeholders: company, type, serie and number,
					// then the date and id of the invoice to leave out.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					return;
			}
		}
	}

}
