/*
 * Holds the SQL of the outbox procedure's six cursors. Cursors 0, 2 and 3 get their statement from
 * getDynamicStatement, which passes each cursor's column list and due-state filter to
 * conditional_SobreEE. Cursors 1, 4 and 5 use fixed SQL over FEFactura, keyed by company and
 * envelope. getResults copies each row into the caller's buffers by position, usually with a null
 * flag after a nullable column. setParameters binds the values, leaving out the envelope id
 * wherever its filter was not written.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for prcgenerarbandejasalida. Cursors 0, 2 and 3 select the company's
	/// inter-company envelopes (all, or the one asked for) that are due: 0 the own envelopes not
	/// sent yet, 2 the received envelopes that were accepted and whose CFE acknowledgement is
	/// generated but not sent, 3 the received envelopes whose envelope acknowledgement is
	/// generated but not sent. Cursors 1, 4 and 5 read the invoices of one envelope.
	/// </summary>
	public class prcgenerarbandejasalida__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each call wraps the shared static definitions in new cursor objects. A cursor's position
		/// in this array is the number the procedure uses for it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Cursors 2 and 3 reuse this list, so its names must match the placeholders that
				// conditional_SobreEE writes.
				Object[] prmP001U2;
				prmP001U2 = new Object[] {
				new Object[] {"@AV8EmpresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV17SobreEEId",SqlDbType.Decimal,10,0}
				};
				// Cursor 1's keys; unlike the envelope selections, its envelope id can be bound as
				// null (see setParameters).
				Object[] prmP001U3;
				prmP001U3 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SobreEEId",SqlDbType.Decimal,10,0}
				};
				// Shared by cursors 4 and 5, whose SQL is identical.
				Object[] prmP001U6;
				prmP001U6 = new Object[] {
				new Object[] {"@AV8EmpresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV27noparmSobreEEId",SqlDbType.Decimal,10,0}
				};
				// Cursors 0, 2 and 3 carry no SQL of their own; their text is built by
				// getDynamicStatement when they run.
				def= new CursorDef[] {
					new CursorDef("P001U2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001U3", "SELECT [EmpresaId], [SobreEEId], [FEHash], [FETOTMntPagar], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoCFE], [FEEMIRUCEmisor], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [SobreEEId] = @SobreEEId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001U4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001U5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001U6", "SELECT [SobreEEId], [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaID and [SobreEEId] = @AV27noparmSobreEEId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U6,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001U7", "SELECT [SobreEEId], [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaID and [SobreEEId] = @AV27noparmSobreEEId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001U6,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// The envelopes of the company that <paramref name="where"/> says are due; with an
		/// envelope id other than 0 only that one, else its parameter is flagged as not bound.
		/// </summary>
		protected Object[] conditional_SobreEE( long AV17SobreEEId ,
												string select ,
												string where )
		{
			// Index 0 flags the company parameter and stays 0 because the company test is always
			// written; index 1 flags the envelope id.
			short[] GXv_int1;
			GXv_int1 = new short [2];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			// Each caller's where text starts with " and", so it follows the company test
			// directly.
			string scmdbuf = select + " FROM [SobreEE] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaID)" + where;
			// Example: id 12 adds the envelope test and leaves flag 1 at 0, so both values are
			// bound. Id 0 selects every due envelope of the company and sets flag 1.
			if ( ! (0==AV17SobreEEId) )
			{
				scmdbuf = scmdbuf + " and ([SobreEEId] = @AV17SobreEEId)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [SobreEEId]";
			// Element 0 is the finished SQL and element 1 is the flag array.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			// dynConstraints[0] is the envelope id; a 0 there widens the selection to all due
			// envelopes.
			switch ( cursor )
			{
				case 0 :
					// COALESCE counts a null Externo or Enviado as 0, so an envelope with neither
					// flag set is treated as own and unsent.
					return conditional_SobreEE((long)dynConstraints[0], "SELECT [SobreEEId], [EmpresaId], [SobreEEEnviado], [SobreEEExterno], [SobreEECorreoDestinatario], [SobreEEXMLGenerado], [SobreEEFecha], [SobreEERUTEmisor]", " and (COALESCE([SobreEEExterno], 0) = 0) and (COALESCE([SobreEEEnviado], 0) = 0)");
				case 2 :
					// Externo must equal 1 here, so a null Externo leaves the envelope out; only
					// the sent flag tolerates null.
					return conditional_SobreEE((long)dynConstraints[0], "SELECT [SobreEEId], [SobreEEACKCFEEnviado], [SobreEEACKCFERecGen], [SobreEEEstado], [SobreEEExterno], [EmpresaId], [SobreEERUTEmisor], [SobreEEACKCFE], [SobreEEFecha]", " and ([SobreEEExterno] = 1) and ([SobreEEEstado] = 'AS') and ([SobreEEACKCFERecGen] = 1) and (COALESCE([SobreEEACKCFEEnviado], 0) = 0)");
				case 3 :
					return conditional_SobreEE((long)dynConstraints[0], "SELECT [SobreEEId], [SobreEEACKSobreEnviado], [SobreEEACKSobreRecGen], [SobreEEExterno], [EmpresaId], [SobreEERUTEmisor], [SobreEEACKSobre], [SobreEEFecha]", " and ([SobreEEExterno] = 1) and ([SobreEEACKSobreRecGen] = 1) and (COALESCE([SobreEEACKSobreEnviado], 0) = 0)");
			}
			// Cursors 1, 4 and 5 have fixed SQL and go to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Value and null flag sit in adjacent buffers, but not every column has a flag
					// (SobreEEExterno has none), so buffer indexes drift from column numbers. The
					// caller's arrays must follow this exact layout.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((string[]) buf[7])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((long[]) buf[11])[0] = rslt.getLong(8);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						return;
					// Column 6 is read as a fixed 10-character serie; the keys FEFechaAlta and
					// FECabId get no null flag.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((decimal[]) buf[5])[0] = rslt.getDecimal(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((int[]) buf[7])[0] = rslt.getInt(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 10);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((short[]) buf[11])[0] = rslt.getShort(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((long[]) buf[13])[0] = rslt.getLong(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((DateTime[]) buf[15])[0] = rslt.getGXDate(9);
						((long[]) buf[16])[0] = rslt.getLong(10);
						return;
					// The sent flag in column 2 has no null flag; the SQL already counts a null
					// there as unsent.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((long[]) buf[7])[0] = rslt.getLong(6);
						((long[]) buf[8])[0] = rslt.getLong(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((string[]) buf[10])[0] = rslt.getLongVarchar(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((DateTime[]) buf[12])[0] = rslt.getGXDate(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						return;
					// Same layout as cursor 2, without the state column.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((long[]) buf[5])[0] = rslt.getLong(5);
						((long[]) buf[6])[0] = rslt.getLong(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getLongVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((DateTime[]) buf[10])[0] = rslt.getGXDate(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						return;
					// Cursors 4 and 5 select the same columns, so one reader serves both.
					case 4 :
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 10);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((int[]) buf[7])[0] = rslt.getInt(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
						((long[]) buf[10])[0] = rslt.getLong(7);
						return;
			}
		}

		/// <summary>
		/// The envelope selections (0, 2, 3) get the flags of their two parameters first, then
		/// the company and the envelope id; the envelope id is bound only when not flagged.
		/// Cursor 1 takes the envelope id's null flag before it.
		/// </summary>
		public new void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			switch ( cursor )
			{
					// parms[0], the company's flag, is not checked because the company test is
					// always in the SQL. Binding the envelope id only when its test was written
					// keeps the number of bound values equal to the number of placeholders.
					case 0 :
					case 2 :
					case 3 :
						stmt.SetParameter(1, (long)parms[2]);
						if ( (short)parms[1] == 0 )
						{
							stmt.SetParameter(2, (long)parms[3]);
						}
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(2, (long)parms[2]);
						}
						return;
			}
			// Cursors 4 and 5 bind through the base class.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
