/*
 * Defines the three statements behind voiding a CFE number. The first is a lookup in CAES for the
 * range of the company, type and serie whose start and end enclose the number; the second is an
 * insert into the used-numbers table; the third is an update of an existing entry there. The
 * procedure reads the range, tries the insert with state and date, and on status 1 for an existing
 * row runs the update with the same values. The range's start number, not the voided number, is
 * part of the used-numbers key, tying each entry to its range.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for prcanularcae: cursor 0 finds the range that holds the number, cursor 1
	/// records the number as voided and cursor 2 voids a number recorded already.
	/// </summary>
	public class prcanularcae__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Order must match the index the procedure uses: 0 lookup, 1 insert, 2 update.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Static and built on first use, so every instance shares the same definitions.
			if ( def == null )
			{
				Object[] prmP00AC2;
				// The number is declared twice because the lookup compares it against both ends of
				// the range; each placeholder is bound separately.
				prmP00AC2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9FEIDDocTipoCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV10FEIDDocSerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@AV11FEIDDocNro",SqlDbType.Int,8,0} ,
				new Object[] {"@AV11FEIDDocNro",SqlDbType.Int,8,0}
				};
				Object[] prmP00AC3;
				prmP00AC3 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0} ,
				new Object[] {"@CAEUtilizadoFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEUtilizadoNro",SqlDbType.Int,8,0} ,
				new Object[] {"@CAEUtilizadoEstado",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEUtilizadoSincronizado",SqlDbType.Bit,4,0}
				};
				Object[] prmP00AC4;
				prmP00AC4 = new Object[] {
				new Object[] {"@CAEUtilizadoEstado",SqlDbType.VarChar,1,0} ,
				new Object[] {"@CAEUtilizadoFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CAEUtilizadoSincronizado",SqlDbType.Bit,4,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0} ,
				new Object[] {"@CAEUtilizadoNro",SqlDbType.Int,8,0}
				};
				// With a range 1 to 5000 and number 1234, CAEDNro 1 is at most 1234 and CAEHNro
				// 5000 at least 1234, so that range is returned; TOP 1 with the key order picks
				// the first match if ranges overlap, and NOLOCK reads without waiting on writers.
				def= new CursorDef[] {
					new CursorDef("P00AC2", "SELECT TOP 1 [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEHNro] FROM [CAES] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaId and [CAETCFE] = @AV9FEIDDocTipoCFE and [CAESerie] = @AV10FEIDDocSerie) AND ([CAEDNro] <= @AV11FEIDDocNro) AND ([CAEHNro] >= @AV11FEIDDocNro) ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AC2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00AC3", "INSERT INTO [CAESCAESUtilizados]([EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoFecha], [CAEUtilizadoNro], [CAEUtilizadoEstado], [CAEUtilizadoSincronizado]) VALUES(@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEUtilizadoFecha, @CAEUtilizadoNro, @CAEUtilizadoEstado, @CAEUtilizadoSincronizado)", GxErrorMask.GX_NOMASK,prmP00AC3)
					,new CursorDef("P00AC4", "UPDATE [CAESCAESUtilizados] SET [CAEUtilizadoEstado]=@CAEUtilizadoEstado, [CAEUtilizadoFecha]=@CAEUtilizadoFecha, [CAEUtilizadoSincronizado]=@CAEUtilizadoSincronizado  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro AND [CAEUtilizadoNro] = @CAEUtilizadoNro", GxErrorMask.GX_NOMASK,prmP00AC4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the caller's one-element arrays in select order; the serie comes back as a
				// fixed ten-character text, matching its NChar(10) parameter.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// parms[3] and parms[4] carry the same number, one for each end of the range.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (int)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					// parms[8] is the sync flag's null marker and parms[9] its value; the
					// procedure passes false for both, so false is written rather than NULL.
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(9, (bool)parms[9]);
					}
					return;
				// The update binds the new state, date and sync flag first, then the six key
				// columns, in the order of the statement's placeholders.
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(3, (bool)parms[3]);
					}
					stmt.SetParameter(4, (long)parms[4]);
					stmt.SetParameter(5, (long)parms[5]);
					stmt.SetParameter(6, (short)parms[6]);
					stmt.SetParameter(7, (string)parms[7]);
					stmt.SetParameter(8, (int)parms[8]);
					stmt.SetParameter(9, (int)parms[9]);
					return;
			}
		}
	}

}
