/*
 * Builds and reads the two FEFactura searches for one company, sorted by company and receiver
 * document, with fixed tests (emission dates, counterpart name and document, error state) and
 * optional ones. getCursors wraps the definitions that cursorDefinitions builds once into the
 * static def. getDynamicStatement then assembles each cursor's SELECT through conditional, which
 * uses Filter to add optional conditions and flag the parameters they leave out. getResults copies
 * each fetched row into the caller's buffers. Cursor 0 carries the summary date and cursor 1 does
 * not, so their parameter lists, constraint offsets, flag arrays and buffer layouts differ and
 * must change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Data access of the VAT sales detail (exportwwfacturaiva): the list page's filters over
	/// FEFactura, in the order of the receiver's document type and number so that each receiver's
	/// invoices come together. Slot 0 also takes the summary-date range; slot 1 does not.
	/// </summary>
	public class exportwwfacturaiva__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number that getDynamicStatement and getResults switch
		/// on: position 0 wraps P008E2 and position 1 wraps P008E3.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// This call must come first, because def stays null until cursorDefinitions fills it
			// and indexing it earlier would throw a NullReferenceException.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the first instance that asks builds the definitions and every later instance
		/// of the class reuses them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The whole build is skipped once def is set, so later calls only wrap the existing
			// definitions.
			if ( def == null )
			{
				// The values of execute(0, ...) in their order. The ones repeated carry a number,
				// so that each use in the statement has its own name. Slot 1 takes the same list
				// without the two summary dates.
				Object[] prmP008E2;
				// Positions in this list are the indices the flags array uses: 19 and 20 are the
				// summary dates, and 21 to 30 are the optional filters that conditional reaches
				// with pi = 21.
				prmP008E2 = new Object[] {
				new ParDef("@AV45FEFechaAltaIni",GXType.Date,8,0) ,
				new ParDef("@AV44FEFechaAltafin",GXType.Date,8,0) ,
				new ParDef("@lV50FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@AV26ComprobantesExternos",GXType.Boolean,4,0) ,
				new ParDef("@AV50FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@lV50FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV26ComprobantesExternos1",GXType.Boolean,4,0) ,
				new ParDef("@AV50FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV50FERecRznSocRecep2",GXType.VarChar,150,0) ,
				new ParDef("@AV49FERECDOCRECEP",GXType.VarChar,20,0) ,
				new ParDef("@AV26ComprobantesExternos2",GXType.Boolean,4,0) ,
				new ParDef("@AV49FERECDOCRECEP1",GXType.VarChar,20,0) ,
				new ParDef("@AV49FERECDOCRECEP2",GXType.VarChar,20,0) ,
				new ParDef("@AV26ComprobantesExternos3",GXType.Boolean,4,0) ,
				new ParDef("@AV49FERECDOCRECEP3",GXType.VarChar,20,0) ,
				new ParDef("@AV49FERECDOCRECEP4",GXType.VarChar,20,0) ,
				new ParDef("@AV100soloConError",GXType.Char,1,0) ,
				new ParDef("@AV100soloConError1",GXType.Char,1,0) ,
				new ParDef("@AV28empresaID",GXType.Int64,10,0) ,
				new ParDef("@AV121FEFechaResumenIni",GXType.Date,8,0) ,
				new ParDef("@AV122FEFechaResumenFin",GXType.Date,8,0) ,
				new ParDef("@AV48FEIDDocTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@AV40FECabIdFiltro",GXType.Int64,10,0) ,
				new ParDef("@AV46FEIDDocNro",GXType.Int32,7,0) ,
				new ParDef("@AV47FEIDDocSerie",GXType.Char,2,0) ,
				new ParDef("@AV39FECabEstadoFactura",GXType.Char,2,0) ,
				new ParDef("@AV42FEEstadoEntreEmpresas",GXType.Char,2,0) ,
				new ParDef("@AV43FEFacturaIDUnico",GXType.VarChar,100,0) ,
				new ParDef("@lV118FEAdenda",GXType.VarChar,20000,0) ,
				new ParDef("@lV41FEEmiRznSoc",GXType.VarChar,150,0) ,
				new ParDef("@AV109SucursalCodDgiSuc",GXType.Int16,4,0)
				};
				// Array.Copy copies references, so both lists share the same ParDef objects
				// instead of holding copies.
				Object[] prmP008E3 = new Object[29];
				// Indices 0 to 18, from @AV45FEFechaAltaIni through @AV28empresaID, keep the same
				// places in both lists.
				Array.Copy(prmP008E2, prmP008E3, 19);
				// Source indices 21 to 30 land at 19 to 28, so @AV48FEIDDocTipoCFE sits at 19,
				// which is the pi that getDynamicStatement passes for cursor 1.
				Array.Copy(prmP008E2, 21, prmP008E3, 19, 10);
				// getDynamicStatement builds the statement text of both cursors, and each
				// definition is paired with its own parameter list of 31 or 29 entries.
				def= new CursorDef[] {
					new CursorDef("P008E2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008E2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P008E3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008E3,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// The company's invoices issued in the date range, own or received (ComprobantesExternos).
		/// The name and document of the counterpart match the receiver's for own invoices and the
		/// issuer's for received ones; "Solo con error" keeps the rows with an error text. The
		/// summary dates (slot 0 only) and the other filters apply when set, from constraint
		/// <paramref name="ci"/> and parameter <paramref name="pi"/> on.
		/// </summary>
		private static Object[] conditional( string columns ,
											 Object[] c ,
											 int ci ,
											 int pi ,
											 short[] flags )
		{
			// The WITH (NOLOCK) table hint reads FEFactura without taking shared locks.
			string scmdbuf = "SELECT " + columns + " FROM [FEFactura] WITH (NOLOCK)";
			// The emission-date range is always applied, and both ends are inclusive, so a row
			// dated exactly @AV44FEFechaAltafin is kept.
			scmdbuf = scmdbuf + " WHERE ([FEIDDocFchEmis] >= @AV45FEFechaAltaIni and [FEIDDocFchEmis] <= @AV44FEFechaAltafin)";
			// Each of the three branches stands alone. When the name is empty, the last branch
			// admits every row. When a name is set, ComprobantesExternos 0 tests the receiver's
			// name and 1 tests the issuer's. Both compare by LIKE against the lV parameter, while
			// the emptiness tests use the AV values.
			scmdbuf = scmdbuf + " and (([FERECRznSocRecep] like @lV50FERecRznSocRecep and @AV26ComprobantesExternos = 0 and @AV50FERecRznSocRecep <> '') or ([FEEMIRznSoc] like @lV50FERecRznSocRecep1 and @AV26ComprobantesExternos1 = 1 and @AV50FERecRznSocRecep1 <> '') or @AV50FERecRznSocRecep2 = '')";
			// This has the same three-way shape as the name test but compares by equality. For
			// example, with a document set and ComprobantesExternos 1, only rows whose
			// FEEMIRUCEmisor equals it pass.
			scmdbuf = scmdbuf + " and (([FERECDocRecep] = @AV49FERECDOCRECEP and @AV26ComprobantesExternos2 = 0 and @AV49FERECDOCRECEP1 <> '') or ([FEEMIRUCEmisor] = @AV49FERECDOCRECEP2 and @AV26ComprobantesExternos3 = 1 and @AV49FERECDOCRECEP3 <> '') or @AV49FERECDOCRECEP4 = '')";
			// COALESCE makes a NULL FEError count as empty, so 'S' keeps only rows with a
			// non-empty error text, and any other value, blank included, drops the test.
			scmdbuf = scmdbuf + " and ((@AV100soloConError = 'S' and COALESCE([FEError], '') <> '') or @AV100soloConError1 <> 'S')";
			scmdbuf = scmdbuf + " and ([EmpresaId] = @AV28empresaID)";
			// ci is 2 only for cursor 0, whose constraints begin with the two summary dates in
			// c[0] and c[1]. Their flags are fixed at 19 and 20, the date positions in prmP008E2.
			if ( ci == 2 )
			{
				// A date equal to DateTime.MinValue counts as unset, so no condition is added and
				// flags[19] is set to 1.
				scmdbuf = scmdbuf + Filter( ! (DateTime.MinValue==(DateTime)c[0]), "[FECabFechaResumen] >= @AV121FEFechaResumenIni", flags, 19);
				scmdbuf = scmdbuf + Filter( ! (DateTime.MinValue==(DateTime)c[1]), "[FECabFechaResumen] <= @AV122FEFechaResumenFin", flags, 20);
			}
			// From here, constraint c[ci+k] and parameter pi+k move together up to k = 8. Example
			// for cursor 1 (ci 0, pi 19): c[0] = 0 adds nothing and sets flags[19]; c[0] = 5 adds
			// the equality test and leaves flags[19] at 0.
			scmdbuf = scmdbuf + Filter( ! (0==(short)c[ci]), "[FEIDDocTipoCFE] = @AV48FEIDDocTipoCFE", flags, pi);
			scmdbuf = scmdbuf + Filter( ! (0==(long)c[ci+1]), "[FECabId] = @AV40FECabIdFiltro", flags, pi+1);
			scmdbuf = scmdbuf + Filter( ! (0==(int)c[ci+2]), "[FEIDDocNro] = @AV46FEIDDocNro", flags, pi+2);
			// Strings are right-trimmed first, so a value made only of spaces counts as unset,
			// just like null or empty.
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+3])), "[FEIDDocSerie] = @AV47FEIDDocSerie", flags, pi+3);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+4])), "[FECabEstadoFactura] = @AV39FECabEstadoFactura", flags, pi+4);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+5])), "[FEEstadoEntreEmpresas] = @AV42FEEstadoEntreEmpresas", flags, pi+5);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+6])), "[FEFacturaIdUnico] = @AV43FEFacturaIDUnico", flags, pi+6);
			// Both LIKE filters test the constraint for emptiness but compare the column against
			// the lV parameter.
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+7])), "[FEAdenda] like @lV118FEAdenda", flags, pi+7);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[ci+8])), "[FEEMIRznSoc] like @lV41FEEmiRznSoc", flags, pi+8);
			// There is no Filter call here: one of the two literal conditions is always added, so
			// the invoice kind always constrains the rows. Because this test takes no parameter,
			// the next filter uses pi+9 for constraint ci+10.
			scmdbuf = scmdbuf + ((bool)c[ci+9] ? " and ([FEFacturaEsExterna] = 1)" : " and ([FEFacturaEsExterna] = 0)");
			scmdbuf = scmdbuf + Filter( ! (0==(short)c[ci+10]), "[FEEMICdgDGISucur] = @AV109SucursalCodDgiSuc", flags, pi+9);
			// c[ci+11] picks a confirmation filter: 1 keeps confirmed rows, 2 keeps rows whose
			// FERespuestaConfirmada is 0 or NULL, and any other value adds nothing. Both
			// conditions are literal, hence parm -1 and no flag.
			scmdbuf = scmdbuf + Filter( (short)c[ci+11] == 1, "[FERespuestaConfirmada] = 1", flags, -1);
			scmdbuf = scmdbuf + Filter( (short)c[ci+11] == 2, "COALESCE([FERespuestaConfirmada], 0) = 0", flags, -1);
			// Rows come grouped by company, then by receiver document type and number.
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [FERECTipoDocRecep], [FERECDocRecep]";
			// The caller receives the statement text together with the flags array, whose entries
			// set to 1 mark the parameters left out.
			return new Object[] {scmdbuf, flags} ;
		}

		/// <summary>
		/// Adds a filter's condition when the filter is set; otherwise flags its parameter, when it
		/// has one, as left out of the statement.
		/// </summary>
		private static string Filter( bool set ,
									  string condition ,
									  short[] flags ,
									  int parm )
		{
			if ( set )
			{
				return " and (" + condition + ")";
			}
			// A negative parm marks a condition with no parameter of its own, so there is nothing
			// to flag.
			if ( parm >= 0 )
			{
				// flags arrives all zero from getDynamicStatement, so only unset filters that have
				// a parameter end up as 1.
				flags[parm] = 1;
			}
			return "";
		}

		/// <summary>
		/// Chooses each cursor's column list, its constraint offset ci, its first optional
		/// parameter pi and a flags array as long as that cursor's parameter list.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Cursor 0 selects 23 columns, FECabFechaResumen included. Its constraints
					// start with the two dates, hence ci 2; pi 21 and 31 flags match prmP008E2.
					return conditional("[EmpresaId], [FERECDocRecep], [FERECTipoDocRecep], [FEIDDocTipoCFE], [FETOTTpoMoneda], [FETOTMntIVATasaBasica], [FETOTTpoCambio], [FERespuestaConfirmada], [FEEMICdgDGISucur], [FEFacturaEsExterna], [FEEMIRUCEmisor], [FERECRznSocRecep], [FEEMIRznSoc], [FEAdenda], [FEFacturaIdUnico], [FEEstadoEntreEmpresas], [FECabEstadoFactura], [FEIDDocSerie], [FEIDDocNro], [FECabId], [FECabFechaResumen], [FEIDDocFchEmis], [FEFechaAlta]", dynConstraints, 2, 21, new short[31]);
				case 1 :
					// Cursor 1 selects the same columns without FECabFechaResumen, 22 in all, with
					// ci 0, pi 19 and 29 flags to match prmP008E3.
					return conditional("[EmpresaId], [FERECDocRecep], [FERECTipoDocRecep], [FEIDDocTipoCFE], [FETOTTpoMoneda], [FETOTMntIVATasaBasica], [FETOTTpoCambio], [FERespuestaConfirmada], [FEEMICdgDGISucur], [FEFacturaEsExterna], [FEEMIRUCEmisor], [FERECRznSocRecep], [FEEMIRznSoc], [FEAdenda], [FEFacturaIdUnico], [FEEstadoEntreEmpresas], [FECabEstadoFactura], [FEIDDocSerie], [FEIDDocNro], [FECabId], [FEIDDocFchEmis], [FEFechaAlta]", dynConstraints, 0, 19, new short[29]);
			}
			// Any other cursor number is handed to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Columns are read by their 1-based SELECT position. EmpresaId, FECabId and FEFechaAlta
		/// are read without a null flag; every other column takes a value buffer followed by a
		/// wasNull buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Reads 23 columns into 43 buffers: 20 columns take two buffers each and three
				// take one.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 3);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((decimal[]) buf[9])[0] = rslt.getDecimal(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((decimal[]) buf[11])[0] = rslt.getDecimal(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((bool[]) buf[13])[0] = rslt.getBool(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((short[]) buf[17])[0] = rslt.getShort(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((long[]) buf[19])[0] = rslt.getLong(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getString(16, 2);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getString(17, 2);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((int[]) buf[35])[0] = rslt.getInt(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((long[]) buf[37])[0] = rslt.getLong(20);
					((DateTime[]) buf[38])[0] = rslt.getGXDate(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((DateTime[]) buf[40])[0] = rslt.getGXDate(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((DateTime[]) buf[42])[0] = rslt.getGXDate(23);
					return;
				// Reads 22 columns into 41 buffers. Without FECabFechaResumen, buffer 38 holds the
				// emission date here but the summary date in cursor 0. Likewise, buffer 40 holds
				// FEFechaAlta here but the emission date there.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 3);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((decimal[]) buf[9])[0] = rslt.getDecimal(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((decimal[]) buf[11])[0] = rslt.getDecimal(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((bool[]) buf[13])[0] = rslt.getBool(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((short[]) buf[17])[0] = rslt.getShort(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((long[]) buf[19])[0] = rslt.getLong(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getString(16, 2);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getString(17, 2);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((int[]) buf[35])[0] = rslt.getInt(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((long[]) buf[37])[0] = rslt.getLong(20);
					((DateTime[]) buf[38])[0] = rslt.getGXDate(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((DateTime[]) buf[40])[0] = rslt.getGXDate(22);
					// Cursor numbers other than 0 and 1 match no case and leave buf unchanged.
					return;
			}
		}
	}
}
