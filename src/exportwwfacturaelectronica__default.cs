/*
 * Holds the SQL and the column mapping for six cursors. getCursors wraps the shared definitions,
 * and a definition's position in def is the slot number that every other method switches on. Slots
 * 1 and 3 carry the placeholder text "scmdbuf". For them, getDynamicStatement swaps in a statement
 * built from the caller's constraint values, returned with one flag per parameter. getResults
 * copies one fetched row into the caller's one-element arrays, pairing nullable columns with a
 * null flag. setParameters moves the received-CFE range end to the last second of its day before
 * the base class binds.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Data access of the list's Excel export (exportwwfacturaelectronica). Slot 0 finds an own
	/// invoice still to be signed or sent among those issued in the date range; slot 1 is the
	/// export itself, the list page's filters over FEFactura, in the order of type, series and
	/// number; slots 2 and 4 match a received CFE (CFERecibidos) with a recorded invoice, in either
	/// direction; slot 3 lists the received CFE of the date range; slot 5 reads the usage record of
	/// a CFE number (CAESCAESUtilizados) on its summary date.
	/// </summary>
	public class exportwwfacturaelectronica__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes fresh cursor objects on each call, but they share the static definitions. The
		/// array order must stay aligned with def, since the index is the slot.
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

		/// <summary>
		/// Static, so the null check lets the first getCursors call build the definitions, and
		/// later calls from any instance reuse them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP006Q2;
				// Bound in the order the @ names appear in slot 0's statement: the company, then
				// the two ends of the issue-date range.
				prmP006Q2 = new Object[] {
				new ParDef("@AV11empresaID",GXType.Int64,10,0) ,
				new ParDef("@AV20FEFechaAltaIni",GXType.Date,8,0) ,
				new ParDef("@AV19FEFechaAltafin",GXType.Date,8,0)
				};
				// The values of execute(1, ...) in their order. The ones repeated carry a number,
				// so that each use in the statement has its own name.
				Object[] prmP006Q3;
				// Holds 26 entries, one per flag in conditional_P006Q3's array and at the same
				// index. Entries 0 to 11 are always in the statement; entries 12 to 25 are in it
				// only when their filter is set.
				prmP006Q3 = new Object[] {
				new ParDef("@AV11empresaID",GXType.Int64,10,0) ,
				new ParDef("@AV20FEFechaAltaIni",GXType.Date,8,0) ,
				new ParDef("@lV25FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@AV9ComprobantesExternos",GXType.Boolean,4,0) ,
				new ParDef("@AV25FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@lV25FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV9ComprobantesExternos1",GXType.Boolean,4,0) ,
				new ParDef("@AV25FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV25FERecRznSocRecep2",GXType.VarChar,150,0) ,
				new ParDef("@AV31soloConError",GXType.Char,1,0) ,
				new ParDef("@AV31soloConError1",GXType.Char,1,0) ,
				new ParDef("@AV19FEFechaAltafin",GXType.Date,8,0) ,
				new ParDef("@AV123FEFechaResumenIni",GXType.Date,8,0) ,
				new ParDef("@AV122FEFechaResumenFin",GXType.Date,8,0) ,
				new ParDef("@AV23FEIDDocTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@AV15FECabIdFiltro",GXType.Int64,10,0) ,
				new ParDef("@AV21FEIDDocNro",GXType.Int32,7,0) ,
				new ParDef("@AV22FEIDDocSerie",GXType.Char,2,0) ,
				new ParDef("@AV14FECabEstadoFactura",GXType.Char,2,0) ,
				new ParDef("@AV17FEEstadoEntreEmpresas",GXType.Char,2,0) ,
				new ParDef("@AV18FEFacturaIDUnico",GXType.VarChar,100,0) ,
				new ParDef("@lV34FEAdenda",GXType.VarChar,20000,0) ,
				new ParDef("@lV16FEEmiRznSoc",GXType.VarChar,150,0) ,
				new ParDef("@AV24FERECDOCRECEP",GXType.VarChar,20,0) ,
				new ParDef("@AV24FERECDOCRECEP1",GXType.VarChar,20,0) ,
				new ParDef("@AV32SucursalCodDgiSuc",GXType.Int16,4,0)
				};
				Object[] prmP006Q4;
				// Takes a recorded invoice's fields, which may be null. Nullable lets a null bind,
				// and under SQL rules an equality with NULL matches no row.
				prmP006Q4 = new Object[] {
				new ParDef("@AV11empresaID",GXType.Int64,10,0) ,
				new ParDef("@FEIDDocTipoCFE",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@FEIDDocSerie",GXType.Char,2,0){Nullable=true} ,
				new ParDef("@FEIDDocNro",GXType.Int32,7,0){Nullable=true} ,
				new ParDef("@FEEMIRUCEmisor",GXType.Int64,12,0){Nullable=true}
				};
				Object[] prmP006Q5;
				// Entries 0 to 2 are always used; entries 3 to 5 match flags 3 to 5 of
				// conditional_P006Q5. They are DateTime with a time part because they are compared
				// with CFERecFechaHora.
				prmP006Q5 = new Object[] {
				new ParDef("@AV19FEFechaAltafin",GXType.DateTime,8,5) ,
				new ParDef("@AV11empresaID",GXType.Int64,10,0) ,
				new ParDef("@AV20FEFechaAltaIni",GXType.DateTime,8,5) ,
				new ParDef("@AV23FEIDDocTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@AV22FEIDDocSerie",GXType.Char,2,0) ,
				new ParDef("@AV21FEIDDocNro",GXType.Int32,7,0)
				};
				Object[] prmP006Q6;
				// Key values of a received CFE, looked up among the company's recorded external
				// invoices in slot 4.
				prmP006Q6 = new Object[] {
				new ParDef("@CFERecRUCEmisor",GXType.Int64,12,0) ,
				new ParDef("@CFERecTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@CFERecSerie",GXType.Char,2,0) ,
				new ParDef("@CFERecNro",GXType.Int64,10,0) ,
				new ParDef("@AV11empresaID",GXType.Int64,10,0)
				};
				Object[] prmP006Q7;
				// Every value, the date included, is compared by exact equality, so a usage record
				// on another day is not found.
				prmP006Q7 = new Object[] {
				new ParDef("@AV11empresaID",GXType.Int64,10,0) ,
				new ParDef("@AV140OpeFEIDDocTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@AV138OpeFEIDDocSerie",GXType.Char,2,0) ,
				new ParDef("@AV139OpeFEIDDocNro",GXType.Int32,7,0) ,
				new ParDef("@AV141OpeFECabFechaResumen",GXType.Date,8,0)
				};
				// The index in this array is the slot number used by getDynamicStatement,
				// getResults and setParameters. Slots 0 and 2 return at most one row through TOP
				// 1.
				def= new CursorDef[] {
					new CursorDef("P006Q2", "SELECT TOP 1 [EmpresaId], [FEFacturaEsExterna], [FECabEstadoFactura], [FEIDDocFchEmis], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoCFE], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE ([EmpresaId] = @AV11empresaID) AND ([FEIDDocFchEmis] >= @AV20FEFechaAltaIni and [FEIDDocFchEmis] <= @AV19FEFechaAltafin) AND ([FEFacturaEsExterna] = 0) AND ([FECabEstadoFactura] IS NULL or [FECabEstadoFactura] IN ('', 'PF', 'FS', 'PS')) ORDER BY [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P006Q3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006Q4", "SELECT TOP 1 [CFERecTipoCFE], [CFERecSerie], [CFERecNro], [CFERecRUCEmisor], [EmpresaId] FROM [CFERecibidos] WITH (NOLOCK) WHERE [EmpresaId] = @AV11empresaID and [CFERecTipoCFE] = @FEIDDocTipoCFE and [CFERecSerie] = @FEIDDocSerie and [CFERecNro] = @FEIDDocNro and [CFERecRUCEmisor] = @FEEMIRUCEmisor ORDER BY [EmpresaId], [CFERecRUCEmisor], [CFERecTipoCFE], [CFERecSerie], [CFERecNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P006Q5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006Q6", "SELECT [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEEMIRUCEmisor], [FEFacturaEsExterna], [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK) WHERE ([EmpresaId] = @AV11empresaID) AND ([FEEMIRUCEmisor] = @CFERecRUCEmisor and [FEIDDocTipoCFE] = @CFERecTipoCFE and [FEIDDocSerie] = @CFERecSerie and [FEIDDocNro] = @CFERecNro) AND ([FEFacturaEsExterna] = 1) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P006Q7", "SELECT [CAEUtilizadoNro], [CAEUtilizadoFecha], [CAESerie], [CAETCFE], [EmpresaId], [CAEUtilizadoEstado], [CAERucE], [CAEDNro] FROM [CAESCAESUtilizados] WITH (NOLOCK) WHERE [EmpresaId] = @AV11empresaID and [CAETCFE] = @AV140OpeFEIDDocTipoCFE and [CAESerie] = @AV138OpeFEIDDocSerie and [CAEUtilizadoNro] = @AV139OpeFEIDDocNro and [CAEUtilizadoFecha] = @AV141OpeFECabFechaResumen ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006Q7,100, GxCacheFrequency.OFF ,true,false )
				};
			}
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
			// A set filter yields text such as " and ([FEIDDocNro] = @AV21FEIDDocNro)", which
			// chains onto the WHERE clause that both builders open before calling Filter.
			if ( set )
			{
				return " and (" + condition + ")";
			}
			// A parm of -1 marks a condition with literal values and no parameter, so nothing is
			// flagged.
			if ( parm >= 0 )
			{
				// The flags array goes back with the statement and marks, by position in the
				// slot's parameter list, each name that the text does not contain.
				flags[parm] = 1;
			}
			return "";
		}

		/// <summary>
		/// The export's rows: the company's invoices issued in the date range, own or received
		/// (ComprobantesExternos). The name and document of the counterpart match the receiver's for
		/// own invoices and the issuer's for received ones; "Solo con error" keeps the rows with an
		/// error text. The other filters apply when set: summary dates, type, header id, number,
		/// series, both states, unique id, addenda and issuer name (prefixes), branch, confirmed
		/// reply (1 yes, 2 no) and the document kind of the tax report (1 own collection, 2 payment
		/// on behalf of third parties).
		/// </summary>
		protected Object[] conditional_P006Q3( IGxContext context ,
											   Object[] c )
		{
			// One flag per entry of prmP006Q3. A 0 leaves the parameter in; a 1 set by Filter
			// marks it out.
			short[] GXv_int1 = new short[26];
			// c[11] is read first because it picks both the own/received clause and the column
			// that the document filter c[12] goes to.
			bool externos = (bool)c[11];
			// This column order fixes the positions getResults case 1 reads: column 1 is EmpresaId
			// and column 41 is FEFechaAlta.
			string scmdbuf = "SELECT [EmpresaId], [FEEMIRUCEmisor], [FEIDDocNro], [FEIDDocSerie], [FEIDDocTipoCFE], [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FERespuestaConfirmada], [FEEMICdgDGISucur], [FEFacturaEsExterna], [FERECDocRecep], [FERECRznSocRecep], [FEEMIRznSoc], [FEAdenda], [FEFacturaIdUnico], [FEEstadoEntreEmpresas], [FECabEstadoFactura], [FECabId], [FECabFechaResumen], [FEIDDocFchEmis], [FEIDDOCSecProf], [FETOTMntNetoIvaTasaMin], [FETOTMntIVATasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTMntIVAOtra], [FETOTMntNoGrv], [FETOTMntPagar], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntIVaenSusp], [FETOTMntImpuestoPerc], [FETOTMntExpoyAsim], [FETOTMontoNF], [FETOTMntTotRetenido], [FEIDDocFmaPago], [FEIDUnico], [FEFacturaEstacionTrabajo], [FEFacturaUsuarioGenera], [FEFechaAlta] FROM [FEFactura] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV11empresaID and [FEIDDocFchEmis] >= @AV20FEFechaAltaIni)";
			// The name value is bound three times and the kind flag twice, under numbered names.
			// With ComprobantesExternos 0, only the first branch can hold, matching the receiver's
			// name. With 1, only the second can hold, on the issuer's name. An empty name makes
			// the last branch true, so the whole group passes.
			scmdbuf = scmdbuf + " and (([FERECRznSocRecep] like @lV25FERecRznSocRecep and @AV9ComprobantesExternos = 0 and @AV25FERecRznSocRecep <> '') or ([FEEMIRznSoc] like @lV25FERecRznSocRecep1 and @AV9ComprobantesExternos1 = 1 and @AV25FERecRznSocRecep1 <> '') or @AV25FERecRznSocRecep2 = '')";
			// COALESCE counts a null FEError as empty, so those rows drop out when the value is
			// 'S'. Any other value passes every row.
			scmdbuf = scmdbuf + " and ((@AV31soloConError = 'S' and COALESCE([FEError], '') <> '') or @AV31soloConError1 <> 'S')";
			scmdbuf = scmdbuf + " and ([FEIDDocFchEmis] <= @AV19FEFechaAltafin)";
			// DateTime.MinValue means the date was left empty; then parameter 12 here, or 13 on
			// the next line, is flagged.
			scmdbuf = scmdbuf + Filter( ! (DateTime.MinValue==(DateTime)c[0]), "[FECabFechaResumen] >= @AV123FEFechaResumenIni", GXv_int1, 12);
			scmdbuf = scmdbuf + Filter( ! (DateTime.MinValue==(DateTime)c[1]), "[FECabFechaResumen] <= @AV122FEFechaResumenFin", GXv_int1, 13);
			// Zero means no filter, here and for the header id and the number below, so a value of
			// 0 cannot be searched for.
			scmdbuf = scmdbuf + Filter( ! (0==(short)c[2]), "[FEIDDocTipoCFE] = @AV23FEIDDocTipoCFE", GXv_int1, 14);
			scmdbuf = scmdbuf + Filter( ! (0==(long)c[3]), "[FECabId] = @AV15FECabIdFiltro", GXv_int1, 15);
			scmdbuf = scmdbuf + Filter( ! (0==(int)c[4]), "[FEIDDocNro] = @AV21FEIDDocNro", GXv_int1, 16);
			// RTrim makes a value of only blanks count as empty, so a padded Char value with no
			// content adds no filter.
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[5])), "[FEIDDocSerie] = @AV22FEIDDocSerie", GXv_int1, 17);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[6])), "[FECabEstadoFactura] = @AV14FECabEstadoFactura", GXv_int1, 18);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[7])), "[FEEstadoEntreEmpresas] = @AV17FEEstadoEntreEmpresas", GXv_int1, 19);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[8])), "[FEFacturaIdUnico] = @AV18FEFacturaIDUnico", GXv_int1, 20);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[9])), "[FEAdenda] like @lV34FEAdenda", GXv_int1, 21);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[10])), "[FEEMIRznSoc] like @lV16FEEmiRznSoc", GXv_int1, 22);
			// No parameter here: the own/received split is always applied, as a literal.
			scmdbuf = scmdbuf + (externos ? " and ([FEFacturaEsExterna] = 1)" : " and ([FEFacturaEsExterna] = 0)");
			// The same c[12] goes to the receiver's document for own invoices and to
			// FEEMIRUCEmisor for received ones. For example, externos true with c[12] set binds 24
			// and flags 23. An empty c[12] flags both.
			scmdbuf = scmdbuf + Filter( ! externos && ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[12])), "[FERECDocRecep] = @AV24FERECDOCRECEP", GXv_int1, 23);
			scmdbuf = scmdbuf + Filter( externos && ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[12])), "[FEEMIRUCEmisor] = @AV24FERECDOCRECEP1", GXv_int1, 24);
			// A branch of 0 means any branch.
			scmdbuf = scmdbuf + Filter( ! (0==(short)c[13]), "[FEEMICdgDGISucur] = @AV32SucursalCodDgiSuc", GXv_int1, 25);
			// A c[14] of 1 adds the first condition, 2 adds the second, and any other value adds
			// neither. Through COALESCE, a null FERespuestaConfirmada counts under 2.
			scmdbuf = scmdbuf + Filter( (short)c[14] == 1, "[FERespuestaConfirmada] = 1", GXv_int1, -1);
			scmdbuf = scmdbuf + Filter( (short)c[14] == 2, "COALESCE([FERespuestaConfirmada], 0) = 0", GXv_int1, -1);
			// c[15] works the same way on the two indicator columns; values other than 1 and 2 add
			// no condition.
			scmdbuf = scmdbuf + Filter( (long)c[15] == 1, "[FEIDDOCIndCobPropia] = 1", GXv_int1, -1);
			scmdbuf = scmdbuf + Filter( (long)c[15] == 2, "[FEIDDOCIndPagCta3ros] = 1", GXv_int1, -1);
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro]";
			// Returns the statement and its flags as the pair that getDynamicStatement hands back.
			return new Object[] {scmdbuf, GXv_int1} ;
		}

		/// <summary>
		/// The received CFE of the company in the date range, narrowed by type, series and number
		/// when they are set.
		/// </summary>
		protected Object[] conditional_P006Q5( IGxContext context ,
											   Object[] c )
		{
			// Six flags for the six entries of prmP006Q5; only flags 3 to 5 can be set.
			short[] GXv_int2 = new short[6];
			string scmdbuf = "SELECT [EmpresaId], [CFERecRUCEmisor], [CFERecNro], [CFERecSerie], [CFERecTipoCFE], [CFERecFechaHora], [CFERecEstado], [CFERecMoneda], [CFERecTotalNeto], [CFERecTotalIva], [CFERecMontoTotal], [CFERecTotalRetenido] FROM [CFERecibidos] WITH (NOLOCK)";
			// The range is on a date-time column. setParameters pushes the end's time to the day's
			// last second.
			scmdbuf = scmdbuf + " WHERE ([CFERecFechaHora] <= @AV19FEFechaAltafin) and ([EmpresaId] = @AV11empresaID) and ([CFERecFechaHora] >= @AV20FEFechaAltaIni)";
			// c[0], c[1] and c[2] map to flags 3, 4 and 5. A 0 or an empty series means no filter.
			scmdbuf = scmdbuf + Filter( ! (0==(short)c[0]), "[CFERecTipoCFE] = @AV23FEIDDocTipoCFE", GXv_int2, 3);
			scmdbuf = scmdbuf + Filter( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[1])), "[CFERecSerie] = @AV22FEIDDocSerie", GXv_int2, 4);
			scmdbuf = scmdbuf + Filter( ! (0==(int)c[2]), "[CFERecNro] = @AV21FEIDDocNro", GXv_int2, 5);
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [CFERecFechaHora]";
			return new Object[] {scmdbuf, GXv_int2} ;
		}

		/// <summary>
		/// Only slots 1 and 3 are built here; every other slot goes to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_P006Q3(context, dynConstraints );
				case 3 :
					return conditional_P006Q5(context, dynConstraints );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Columns are numbered from 1 and buf from 0, with a null flag after each nullable column,
		/// so the indices drift apart: in case 0, column 9 lands in buf[14]. Columns such as
		/// EmpresaId get no flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Follows slot 0's SELECT list. FEFacturaEsExterna arrives as a short here.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
					((long[]) buf[14])[0] = rslt.getLong(9);
					return;
				// Reads the 41 columns of slot 1's SELECT list in order. Columns 16 and 17 are
				// read as 2 fixed characters, and column 30, FETOTTpoMoneda, as 3.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((short[]) buf[9])[0] = rslt.getShort(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((bool[]) buf[13])[0] = rslt.getBool(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((short[]) buf[17])[0] = rslt.getShort(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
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
					((long[]) buf[33])[0] = rslt.getLong(18);
					((DateTime[]) buf[34])[0] = rslt.getGXDate(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((short[]) buf[38])[0] = rslt.getShort(21);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((decimal[]) buf[40])[0] = rslt.getDecimal(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((decimal[]) buf[42])[0] = rslt.getDecimal(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					((decimal[]) buf[44])[0] = rslt.getDecimal(24);
					((bool[]) buf[45])[0] = rslt.wasNull(24);
					((decimal[]) buf[46])[0] = rslt.getDecimal(25);
					((bool[]) buf[47])[0] = rslt.wasNull(25);
					((decimal[]) buf[48])[0] = rslt.getDecimal(26);
					((bool[]) buf[49])[0] = rslt.wasNull(26);
					((decimal[]) buf[50])[0] = rslt.getDecimal(27);
					((bool[]) buf[51])[0] = rslt.wasNull(27);
					((decimal[]) buf[52])[0] = rslt.getDecimal(28);
					((bool[]) buf[53])[0] = rslt.wasNull(28);
					((decimal[]) buf[54])[0] = rslt.getDecimal(29);
					((bool[]) buf[55])[0] = rslt.wasNull(29);
					((string[]) buf[56])[0] = rslt.getString(30, 3);
					((bool[]) buf[57])[0] = rslt.wasNull(30);
					((decimal[]) buf[58])[0] = rslt.getDecimal(31);
					((bool[]) buf[59])[0] = rslt.wasNull(31);
					((decimal[]) buf[60])[0] = rslt.getDecimal(32);
					((bool[]) buf[61])[0] = rslt.wasNull(32);
					((decimal[]) buf[62])[0] = rslt.getDecimal(33);
					((bool[]) buf[63])[0] = rslt.wasNull(33);
					((decimal[]) buf[64])[0] = rslt.getDecimal(34);
					((bool[]) buf[65])[0] = rslt.wasNull(34);
					((decimal[]) buf[66])[0] = rslt.getDecimal(35);
					((bool[]) buf[67])[0] = rslt.wasNull(35);
					((decimal[]) buf[68])[0] = rslt.getDecimal(36);
					((bool[]) buf[69])[0] = rslt.wasNull(36);
					((short[]) buf[70])[0] = rslt.getShort(37);
					((bool[]) buf[71])[0] = rslt.wasNull(37);
					((string[]) buf[72])[0] = rslt.getVarchar(38);
					((bool[]) buf[73])[0] = rslt.wasNull(38);
					((string[]) buf[74])[0] = rslt.getVarchar(39);
					((bool[]) buf[75])[0] = rslt.wasNull(39);
					((string[]) buf[76])[0] = rslt.getVarchar(40);
					((bool[]) buf[77])[0] = rslt.wasNull(40);
					((DateTime[]) buf[78])[0] = rslt.getGXDate(41);
					return;
				// Every column was matched by equality in slot 2, so none can be null, and no
				// flags are read.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
				// CFERecFechaHora is read with its time through getGXDateTime, unlike the date
				// columns of the other slots.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getString(8, 3);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					return;
				// Columns 1 to 5 carry null flags; columns 6 to 8 do not.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6);
					((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
					((long[]) buf[12])[0] = rslt.getLong(8);
					return;
				// Follows slot 5's SELECT order, not its ORDER BY.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getString(6, 2);
					((long[]) buf[6])[0] = rslt.getLong(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
			}
		}

		/// <summary>
		/// The values bind in order (base class). The received CFE carry a time of day, so the
		/// range's last day counts until its end.
		/// </summary>
		public new void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			// Only the received-CFE slot compares with a date-time column.
			if ( cursor == 3 )
			{
				// ResetTime takes the end to midnight, AddDays(1) moves it to the next midnight,
				// and AddSeconds(-1) brings it back to 23:59:59 of the chosen day, so CFE received
				// later that day are included. The array is changed in place, so the caller's
				// array holds the moved value too.
				parms[6] = DateTimeUtil.ResetTime( (DateTime)parms[6]).AddDays( 1).AddSeconds( -1);
			}
			base.setParameters(cursor, stmt, parms);
		}
	}
}
