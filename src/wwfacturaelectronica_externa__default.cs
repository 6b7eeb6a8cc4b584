/*
 * Supplies the SQL, parameter binding and result reading for five cursors that a caller opens by
 * slot number. Slots 0 and 4 run fixed statements. Slots 1 to 3 get their text from
 * getDynamicStatement, which builds one filtered query over invoices joined to their envelope.
 * That method returns the query together with 31 flags marking which parameters were left out.
 * setParameters expects those flags first, followed by the values, and binds only the unflagged
 * values in order, so the query text and the binding stay aligned by position. getResults then
 * copies each fetched row into the caller's buffers, with a null flag after most nullable columns.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for the list page. Slot 0 lists the company's branches for the branch filter.
	/// Slots 1 and 2 read the grid (the same filtered query; slot 2 reruns it from the first page)
	/// and slot 3 counts its rows. Slot 4 finds the received CFE that matches a row (external mode).
	/// </summary>
	public class wwfacturaelectronica_externa__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed and wraps each of the five in a cursor; the index in
		/// the returned array is the slot number that getDynamicStatement, getResults and
		/// setParameters switch on.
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
			};
		}

		/// <summary>
		/// Static, so every instance shares it and it is filled only once; each definition keeps
		/// the this of the instance that built it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls skip the build and reuse the existing array.
			if ( def == null )
			{
				Object[] prmH008O2;
				// Declared as Decimal(18,0), but setParameters binds the company as a long.
				prmH008O2 = new Object[] {
				new Object[] {"@AV15Con_1Empresaid",SqlDbType.Decimal,18,0}
				};
				Object[] prmH008O3;
				// One entry per placeholder occurrence in the text, in the order they appear:
				// entries 0 to 18 belong to the fixed conditions and are always bound, entries 19
				// to 30 to the optional ones. A name repeats because each occurrence is bound
				// separately by position, and the indexes passed to Condition must match these
				// positions.
				prmH008O3 = new Object[] {
				new Object[] {"@AV26empresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV44FEFechaAltaFin",SqlDbType.DateTime,8,0} ,
				new Object[] {"@lV52FERecRznSocRecep",SqlDbType.VarChar,150,0} ,
				new Object[] {"@AV13ComprobantesExternos",SqlDbType.Bit,4,0} ,
				new Object[] {"@AV52FERecRznSocRecep",SqlDbType.VarChar,150,0} ,
				new Object[] {"@lV52FERecRznSocRecep",SqlDbType.VarChar,150,0} ,
				new Object[] {"@AV13ComprobantesExternos",SqlDbType.Bit,4,0} ,
				new Object[] {"@AV52FERecRznSocRecep",SqlDbType.VarChar,150,0} ,
				new Object[] {"@AV52FERecRznSocRecep",SqlDbType.VarChar,150,0} ,
				new Object[] {"@AV51FERECDOCRECEP",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV13ComprobantesExternos",SqlDbType.Bit,4,0} ,
				new Object[] {"@AV51FERECDOCRECEP",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV51FERECDOCRECEP",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV13ComprobantesExternos",SqlDbType.Bit,4,0} ,
				new Object[] {"@AV51FERECDOCRECEP",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV51FERECDOCRECEP",SqlDbType.VarChar,20,0} ,
				new Object[] {"@AV77SoloConError",SqlDbType.Char,1,0} ,
				new Object[] {"@AV77SoloConError",SqlDbType.Char,1,0} ,
				new Object[] {"@AV45FEFechaAltaIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV47FEFechaResumenIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV46FEFechaResumenFin",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV50FEIDDocTipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV38FECabIdFiltro",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV48FEIDDocNro",SqlDbType.Int,7,0} ,
				new Object[] {"@AV49FEIDDocSerie",SqlDbType.Char,2,0} ,
				new Object[] {"@AV36FECabEstadoFactura",SqlDbType.Char,2,0} ,
				new Object[] {"@AV42FEEstadoEntreEmpresas",SqlDbType.Char,2,0} ,
				new Object[] {"@AV43FEFacturaIDUnico",SqlDbType.VarChar,40,0} ,
				new Object[] {"@lV35FEAdenda",SqlDbType.VarChar,20000,0} ,
				new Object[] {"@lV41FEEmiRznSoc",SqlDbType.VarChar,150,0} ,
				new Object[] {"@AV79SucursalCodDgiSuc",SqlDbType.SmallInt,4,0}
				};
				Object[] prmH008O6;
				// The match keys for a received CFE; both amounts are tried against the one stored
				// total.
				prmH008O6 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@FEIDDocTipoCFE",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@FEIDDocSerie",SqlDbType.Char,2,0} ,
				new Object[] {"@FEIDDocNro",SqlDbType.Int,7,0} ,
				new Object[] {"@FEEMIRUCEmisor",SqlDbType.Decimal,12,0} ,
				new Object[] {"@FETOTMntTotal",SqlDbType.Decimal,18,2} ,
				new Object[] {"@FETOTMntPagar",SqlDbType.Decimal,18,2}
				};
				// Slots 1 to 3 carry only a placeholder text and share one parameter list; their
				// real SQL comes from getDynamicStatement. NOLOCK reads without shared locks, so
				// rows that other transactions are still writing may be seen.
				def= new CursorDef[] {
					new CursorDef("H008O2", "SELECT [SucursalId], [SucursalCodDgiSuc], [SucursalNombre], [EmpresaId] FROM [Sucursal] WITH (NOLOCK) WHERE [EmpresaId] = @AV15Con_1Empresaid ORDER BY [SucursalNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O2,0, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H008O3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O3,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008O4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O3,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H008O5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("H008O6", "SELECT TOP 1 [EmpresaId], [CFERecTipoCFE], [CFERecSerie], [CFERecNro], [CFERecRUCEmisor], [CFERecMontoTotal], [CFERecEstado] FROM [CFERecibidos] WITH (NOLOCK) WHERE ([EmpresaId] = @EmpresaId) AND ([CFERecTipoCFE] = @FEIDDocTipoCFE) AND ([CFERecSerie] = @FEIDDocSerie) AND ([CFERecNro] = @FEIDDocNro) AND ([CFERecRUCEmisor] = @FEEMIRUCEmisor) AND ([CFERecMontoTotal] = @FETOTMntTotal OR [CFERecMontoTotal] = @FETOTMntPagar) ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008O6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// The grid's query (rows, or their count). Always: the company, creation dates up to the end
		/// date and from the start date, the receiver's name and document (in external mode the
		/// issuer's name and RUC), and with SoloConError "S" only rows with an error. The mode
		/// chooses own or received invoices; the other filters apply only when they are given
		/// (a date, a number not 0, a text not empty), else their parameter is flagged left out.
		/// </summary>
		protected Object[] conditional_H008O3( IGxContext context ,
											   bool count ,
											   DateTime AV47FEFechaResumenIni ,
											   DateTime AV46FEFechaResumenFin ,
											   short AV50FEIDDocTipoCFE ,
											   long AV38FECabIdFiltro ,
											   int AV48FEIDDocNro ,
											   string AV49FEIDDocSerie ,
											   string AV36FECabEstadoFactura ,
											   string AV42FEEstadoEntreEmpresas ,
											   string AV43FEFacturaIDUnico ,
											   string AV35FEAdenda ,
											   string AV41FEEmiRznSoc ,
											   bool AV13ComprobantesExternos ,
											   short AV79SucursalCodDgiSuc ,
											   short AV53FERespuestaConfirmada )
		{
			// Collects only the mode filters and the optional filters; the always-present
			// conditions go straight into scmdbuf first.
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1;
			// One flag per entry of the grid parameter list. Entries 0 to 18 keep 0 and so are
			// always bound, and Condition sets 1 at 19 to 30 for each filter left out.
			GXv_int1 = new short [31];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			// The count variant (slot 3) keeps the same FROM and WHERE, so its number agrees with
			// the rows slots 1 and 2 return; it only drops the column list and the ordering.
			if ( count )
			{
				scmdbuf = "SELECT COUNT(*)";
			}
			else
			{
				// getResults reads slots 1 and 2 by position in this column order, so adding or
				// moving a column means shifting every buffer index after it.
				scmdbuf = "SELECT T1.[FETOTMntPagar], T1.[FETOTMntTotal], T1.[FEEMIRUCEmisor], T1.[FEIDDocNro], T1.[FEIDDocSerie], T1.[FEIDDocTipoCFE], T1.[EmpresaId], T1.[FEEMICdgDGISucur], T1.[FEFacturaEsExterna], T1.[FEAdenda], T1.[FECabFechaResumen], T1.[FEHash], T1.[FETOTMntNetoIVAOtra], T1.[FETOTMntNetoIVATasaBasica], T1.[FETOTMntNetoIvaTasaMin], T1.[FETOTMntIVaenSusp], T1.[FETOTMntImpuestoPerc], T1.[FETOTMntExpoyAsim], T1.[FETOTMntNoGrv], T1.[FETOTTpoCambio], T1.[FECompSolucionado], T2.[SobreConsultaFechaHora], T1.[FEFechaAlta], T1.[FECabSuperaTope], T1.[FEFacturaIdUnico], T1.[SobreEEId], T1.[SobreId], T1.[FECabAptaResumen], T1.[FEEstadoEntreEmpresas], T1.[FECabEstadoFactura], T1.[FETOTTpoMoneda], T1.[FERECRznSocRecep], T1.[FERECDocRecep], T1.[FEEMIRznSoc], T1.[FEIDDocFchEmis], T1.[FECabId], T1.[FERespuestaConfirmada], T1.[FEError]";
			}
			// LEFT JOIN keeps invoices that have no envelope; their SobreConsultaFechaHora then
			// comes back null.
			scmdbuf = scmdbuf + " FROM ([FEFactura] T1 WITH (NOLOCK) LEFT JOIN [Sobre] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId] AND T2.[SobreId] = T1.[SobreId])";
			scmdbuf = scmdbuf + " WHERE (T1.[EmpresaId] = @AV26empresaID)";
			// Both creation-date bounds are always applied, unlike the summary dates further down,
			// which are dropped when empty.
			scmdbuf = scmdbuf + " and (T1.[FEFechaAlta] <= @AV44FEFechaAltaFin)";
			// In own mode the text is matched against the receiver's name, in external mode
			// against the issuer's; an empty text disables the filter through the last branch.
			// Each occurrence of the mode and the text is a separate parameter, seven here,
			// matching entries 2 to 8.
			scmdbuf = scmdbuf + " and ((T1.[FERECRznSocRecep] like @lV52FERecRznSocRecep and @AV13ComprobantesExternos = 0 and @AV52FERecRznSocRecep <> '') or (T1.[FEEMIRznSoc] like @lV52FERecRznSocRecep and @AV13ComprobantesExternos = 1 and @AV52FERecRznSocRecep <> '') or (@AV52FERecRznSocRecep = ''))";
			// Same pattern for the document: own mode compares the receiver's document exactly,
			// external mode compares the issuer's RUC turned into text. These occurrences are
			// entries 9 to 15.
			scmdbuf = scmdbuf + " and ((T1.[FERECDocRecep] = @AV51FERECDOCRECEP and @AV13ComprobantesExternos = 0 and @AV51FERECDOCRECEP <> '') or (CAST(T1.[FEEMIRUCEmisor] AS VARCHAR(20)) = @AV51FERECDOCRECEP and @AV13ComprobantesExternos = 1 and @AV51FERECDOCRECEP <> '') or (@AV51FERECDOCRECEP = ''))";
			// COALESCE makes a null error count as empty, so 'S' keeps only rows with a non-empty
			// error text and any other value keeps all rows.
			scmdbuf = scmdbuf + " and ((@AV77SoloConError = 'S' and COALESCE(T1.[FEError], '') <> '') or (@AV77SoloConError <> 'S'))";
			scmdbuf = scmdbuf + " and (T1.[FEFechaAlta] >= @AV45FEFechaAltaIni)";
			// The mode is inlined as a literal here, besides the bound mode parameter used above;
			// a null FEFacturaEsExterna counts as an own invoice.
			if ( AV13ComprobantesExternos )
			{
				sWhereString = sWhereString + " and (T1.[FEFacturaEsExterna] = 1)";
			}
			else
			{
				sWhereString = sWhereString + " and (COALESCE(T1.[FEFacturaEsExterna], 0) = 0)";
			}
			// 1 keeps confirmed rows, 2 keeps rows not confirmed or null, and any other value adds
			// no condition; this value is never bound as a parameter.
			if ( AV53FERespuestaConfirmada == 1 )
			{
				sWhereString = sWhereString + " and (T1.[FERespuestaConfirmada] = 1)";
			}
			else if ( AV53FERespuestaConfirmada == 2 )
			{
				sWhereString = sWhereString + " and (COALESCE(T1.[FERespuestaConfirmada], 0) = 0)";
			}
			// Each filter is appended in the same order as its entry in the parameter list (19 to
			// 30), because setParameters binds the remaining values by position. Example: with
			// only document type 111 given, flags 19, 20 and 22 to 30 are 1, so the type becomes
			// the 20th bound value, after the 19 fixed ones.
			sWhereString = Condition(sWhereString, ! (DateTime.MinValue==AV47FEFechaResumenIni), " and (T1.[FECabFechaResumen] >= @AV47FEFechaResumenIni)", GXv_int1, 19);
			sWhereString = Condition(sWhereString, ! (DateTime.MinValue==AV46FEFechaResumenFin), " and (T1.[FECabFechaResumen] <= @AV46FEFechaResumenFin)", GXv_int1, 20);
			sWhereString = Condition(sWhereString, ! (0==AV50FEIDDocTipoCFE), " and (T1.[FEIDDocTipoCFE] = @AV50FEIDDocTipoCFE)", GXv_int1, 21);
			sWhereString = Condition(sWhereString, ! (0==AV38FECabIdFiltro), " and (T1.[FECabId] = @AV38FECabIdFiltro)", GXv_int1, 22);
			sWhereString = Condition(sWhereString, ! (0==AV48FEIDDocNro), " and (T1.[FEIDDocNro] = @AV48FEIDDocNro)", GXv_int1, 23);
			// Text filters count as empty after trailing spaces are trimmed, so a serie of blanks
			// adds no condition.
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV49FEIDDocSerie)), " and (T1.[FEIDDocSerie] = @AV49FEIDDocSerie)", GXv_int1, 24);
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV36FECabEstadoFactura)), " and (T1.[FECabEstadoFactura] = @AV36FECabEstadoFactura)", GXv_int1, 25);
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV42FEEstadoEntreEmpresas)), " and (T1.[FEEstadoEntreEmpresas] = @AV42FEEstadoEntreEmpresas)", GXv_int1, 26);
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV43FEFacturaIDUnico)), " and (T1.[FEFacturaIdUnico] = @AV43FEFacturaIDUnico)", GXv_int1, 27);
			// These two compare against a like pattern bound from the lV variables; the text
			// passed here only decides whether the filter applies.
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV35FEAdenda)), " and (T1.[FEAdenda] like @lV35FEAdenda)", GXv_int1, 28);
			sWhereString = Condition(sWhereString, ! String.IsNullOrEmpty(StringUtil.RTrim( AV41FEEmiRznSoc)), " and (T1.[FEEMIRznSoc] like @lV41FEEmiRznSoc)", GXv_int1, 29);
			sWhereString = Condition(sWhereString, ! (0==AV79SucursalCodDgiSuc), " and (T1.[FEEMICdgDGISucur] = @AV79SucursalCodDgiSuc)", GXv_int1, 30);
			scmdbuf = scmdbuf + sWhereString;
			if ( ! count )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId]";
			}
			// Returns the SQL text and the flag array together; setParameters expects those flags
			// at the start of its parms.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>Adds the condition when it applies; else flags its parameter as left out.</summary>
		private static String Condition( String sWhereString ,
										 bool applies ,
										 String condition ,
										 short[] GXv_int1 ,
										 int parm )
		{
			// When applies is true the text is appended and the flag stays 0. Otherwise the text
			// is dropped and the flag at parm is set to 1, so the value is skipped when binding.
			if ( applies )
			{
				return sWhereString + condition;
			}
			GXv_int1[parm] = 1;
			return sWhereString;
		}

		/// <summary>
		/// Called for slots whose definition text is only a placeholder. dynConstraints must hold
		/// the 14 filter values in the order cast below; a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
				case 2 :
				case 3 :
					// Slot 3 asks for the count; slots 1 and 2 get the row query with the same
					// filters.
					return conditional_H008O3(context, cursor == 3, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (int)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (bool)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] );
			}
			// Slots 0 and 4 have fixed text and go to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into single-element arrays in buf by column position, so the
		/// layout of buf must match the SELECT of each slot.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Branch list: id, DGI code, name and company, none with a null flag.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// Each nullable column is followed in buf by its wasNull flag, so column n does
				// not sit at buf[n-1]; EmpresaId, SobreConsultaFechaHora, FEFechaAlta and FECabId
				// have no flag. Example: FEIDDocSerie, the fifth column, lands in buf[8] and its
				// flag in buf[9].
				case 1 :
				case 2 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((decimal[]) buf[2])[0] = rslt.getDecimal(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((int[]) buf[6])[0] = rslt.getInt(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5, 2);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((short[]) buf[10])[0] = rslt.getShort(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((long[]) buf[12])[0] = rslt.getLong(7);
					((short[]) buf[13])[0] = rslt.getShort(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getLongVarchar(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 6);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((decimal[]) buf[23])[0] = rslt.getDecimal(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((decimal[]) buf[25])[0] = rslt.getDecimal(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((decimal[]) buf[27])[0] = rslt.getDecimal(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((decimal[]) buf[29])[0] = rslt.getDecimal(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((decimal[]) buf[31])[0] = rslt.getDecimal(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((decimal[]) buf[33])[0] = rslt.getDecimal(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((decimal[]) buf[35])[0] = rslt.getDecimal(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((decimal[]) buf[37])[0] = rslt.getDecimal(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((bool[]) buf[39])[0] = rslt.getBool(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((DateTime[]) buf[41])[0] = rslt.getGXDateTime(22);
					((DateTime[]) buf[42])[0] = rslt.getGXDate(23);
					((short[]) buf[43])[0] = rslt.getShort(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((string[]) buf[45])[0] = rslt.getVarchar(25);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((long[]) buf[47])[0] = rslt.getLong(26);
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((long[]) buf[49])[0] = rslt.getLong(27);
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((short[]) buf[51])[0] = rslt.getShort(28);
					((bool[]) buf[52])[0] = rslt.wasNull(28);
					((string[]) buf[53])[0] = rslt.getString(29, 2);
					((bool[]) buf[54])[0] = rslt.wasNull(29);
					((string[]) buf[55])[0] = rslt.getString(30, 2);
					((bool[]) buf[56])[0] = rslt.wasNull(30);
					((string[]) buf[57])[0] = rslt.getString(31, 3);
					((bool[]) buf[58])[0] = rslt.wasNull(31);
					((string[]) buf[59])[0] = rslt.getVarchar(32);
					((bool[]) buf[60])[0] = rslt.wasNull(32);
					((string[]) buf[61])[0] = rslt.getVarchar(33);
					((bool[]) buf[62])[0] = rslt.wasNull(33);
					((string[]) buf[63])[0] = rslt.getVarchar(34);
					((bool[]) buf[64])[0] = rslt.wasNull(34);
					((DateTime[]) buf[65])[0] = rslt.getGXDate(35);
					((bool[]) buf[66])[0] = rslt.wasNull(35);
					((long[]) buf[67])[0] = rslt.getLong(36);
					((bool[]) buf[68])[0] = rslt.getBool(37);
					((bool[]) buf[69])[0] = rslt.wasNull(37);
					((string[]) buf[70])[0] = rslt.getLongVarchar(38);
					((bool[]) buf[71])[0] = rslt.wasNull(38);
					return;
				// Slot 3 returns the single COUNT(*) value.
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// TOP 1 limits the result to at most one received CFE. Its seven columns are read
				// without null flags, with the amount in buf[5] and the state in buf[6].
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((string[]) buf[6])[0] = rslt.getString(7, 2);
					return;
			}
		}

		/// <summary>
		/// Binds the values of a slot's statement before it runs; positions are 1-based.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					// The company for the branch list.
					stmt.SetParameter(1, (long)parms[0]);
					return;
				// The grid's query and count: the first 31 values are the flags of its parameters
				// (1 = left out), then the 31 values passed to execute.
				case 1 :
				case 2 :
				case 3 :
					// sIdx counts only bound values, so each value lands right after the previous
					// kept one. Example: with flags 19 and 20 set to 1 and the rest 0, parms[31]
					// to parms[49] bind at 1 to 19, then parms[52] binds at 20.
					sIdx = 0;
					for ( int i = 0 ; i < 31 ; i++ )
					{
						if ( (short)parms[i] == 0 )
						{
							sIdx = (short)(sIdx+1);
							SetValue(stmt, sIdx, parms[31+i]);
						}
					}
					return;
				// The received CFE: each value but the company comes after its null flag.
				case 4 :
					// The company is bound first and has no null flag.
					stmt.SetParameter(1, (long)parms[0]);
					for ( int i = 1 ; i < 7 ; i++ )
					{
						// For i from 1 to 6 the flag sits at 2i-1 and the value at 2i, bound at
						// position i+1; for i=1 that is parms[1] and parms[2], the CFE type at
						// position 2.
						if ( (bool)parms[2*i-1] )
						{
							// A flagged value is bound as SQL null.
							stmt.setNull( (short)(i+1) , SqlDbType.VarChar );
						}
						else
						{
							SetValue(stmt, (short)(i+1), parms[2*i]);
						}
					}
					return;
			}
		}

		/// <summary>
		/// Binds by the runtime type of value: dates, booleans, strings and decimals use their own
		/// overload, and every other type is converted to a 64-bit integer.
		/// </summary>
		private static void SetValue( IFieldSetter stmt ,
									  short sIdx ,
									  Object value )
		{
			if ( value is DateTime )
			{
				stmt.SetParameterDatetime(sIdx, (DateTime)value);
			}
			else if ( value is bool )
			{
				stmt.SetParameter(sIdx, (bool)value);
			}
			else if ( value is string )
			{
				stmt.SetParameter(sIdx, (string)value);
			}
			else if ( value is decimal )
			{
				stmt.SetParameter(sIdx, (decimal)value);
			}
			else
			{
				// short, int and long land here; a null value lands here too, and Convert.ToInt64
				// turns it into 0.
				stmt.SetParameter(sIdx, Convert.ToInt64(value));
			}
		}

	}

}
