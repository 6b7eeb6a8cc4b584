/*
 * Defines the SQL for the three cursors the procedure uses and moves values between them and its
 * fields. cursorDefinitions builds the statements and parameter lists the first time and keeps
 * them in a static array. getCursors wraps them as one read cursor and two update cursors.
 * setParameters binds each call's values by position, and getResults copies a fetched row into the
 * caller's buffers by index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for prcdamecaemodificado: cursor 0 finds the range that holds the number,
	/// cursor 1 records the number as used and cursor 2 sets an existing record back to used.
	/// </summary>
	public class prcdamecaemodificado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The position in this array is the cursor number passed to execute, getResults and
			// setParameters: 0 is the range query, 1 the insert and 2 the update.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DM2;
				// Entries follow the placeholder order of the query. The number is listed twice
				// because it appears twice: for number 150 the range must have CAEDNro <= 150 and
				// CAEHNro >= 150. The signing date likewise bounds CAEFA and CAEFVD.
				prmP00DM2 = new Object[] {
				new Object[] {"@AV8empresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV11FEIDDOCSerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@AV12FEIDDocNro",SqlDbType.Int,8,0} ,
				new Object[] {"@AV12FEIDDocNro",SqlDbType.Int,8,0} ,
				new Object[] {"@AV10FechaFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV10FechaFirma",SqlDbType.DateTime,8,0}
				};
				Object[] prmP00DM3;
				prmP00DM3 = new Object[] {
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
				Object[] prmP00DM4;
				// The SET values come first and the key after, matching their order in the UPDATE.
				// The key includes CAEUtilizadoNro, so only the row for this invoice number
				// changes.
				prmP00DM4 = new Object[] {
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
				// TOP 1 with this ORDER BY picks, among the ranges covering the number and date,
				// the one with the lowest CAERucE and then the lowest start number. NOLOCK lets
				// the read proceed without waiting on locks held by writers.
				def= new CursorDef[] {
					new CursorDef("P00DM2", "SELECT TOP 1 [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEHNro], [CAENA], [CAEFA], [CAEFVD], [CAESCAEEspecial], [CAESCausalCAEEsp] FROM [CAES] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8empresaID and [CAETCFE] = @AV9CAETCFE and [CAESerie] = @AV11FEIDDOCSerie) AND ([CAEDNro] <= @AV12FEIDDocNro) AND ([CAEHNro] >= @AV12FEIDDocNro) AND ([CAEFA] <= @AV10FechaFirma) AND ([CAEFVD] >= @AV10FechaFirma) ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00DM3", "INSERT INTO [CAESCAESUtilizados]([EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoFecha], [CAEUtilizadoNro], [CAEUtilizadoEstado], [CAEUtilizadoSincronizado]) VALUES(@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEUtilizadoFecha, @CAEUtilizadoNro, @CAEUtilizadoEstado, @CAEUtilizadoSincronizado)", GxErrorMask.GX_NOMASK,prmP00DM3)
					,new CursorDef("P00DM4", "UPDATE [CAESCAESUtilizados] SET [CAEUtilizadoEstado]=@CAEUtilizadoEstado, [CAEUtilizadoFecha]=@CAEUtilizadoFecha, [CAEUtilizadoSincronizado]=@CAEUtilizadoSincronizado  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro AND [CAEUtilizadoNro] = @CAEUtilizadoNro", GxErrorMask.GX_NOMASK,prmP00DM4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 11 go to buffers 0 to 12. After reading columns 10 and 11, the
				// wasNull flags fill buffers 10 and 12, so the special-CAE value and the causal
				// land in buffers 9 and 11. The serie is read as 10 characters, its NChar width,
				// and the two range dates are read as dates.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((short[]) buf[9])[0] = rslt.getShort(10);
					((bool[]) buf[10])[0] = rslt.wasNull(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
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
					// Parameters 4 and 5 both receive the invoice number and 6 and 7 the signing
					// date, because the procedure passes each value twice.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (DateTime)parms[6]);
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
					// parms[8] is the null flag for the sync bit: true sends NULL and false sends
					// parms[9]. The procedure passes false for the flag, so the bit is written as
					// false.
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(9, (bool)parms[9]);
					}
					return;
				case 2 :
					// Binding order is state, date and sync flag, then the six key columns, the
					// same order as the SET and WHERE placeholders.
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
