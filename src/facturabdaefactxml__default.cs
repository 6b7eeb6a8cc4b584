/*
 * Defines the thirteen read-only SQL Server queries that load one electronic invoice, its company
 * and branch data and its child rows, and copies each fetched row into typed buffers. getCursors
 * first has cursorDefinitions build the shared static definition array, then wraps each entry in a
 * ForEachCursor at the same index. Every query except the branch lookup filters on one three-part
 * key: company id, registration date and header id. The four per-line queries also filter on the
 * detail line number. For each fetched row, getResults takes the cursor index and must read that
 * query's columns in SELECT order into buffers laid out as a value followed by its null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
/// <summary>
/// Cursor definitions and row readers for the thirteen queries run by facturabdaefactxml. Cursor
/// numbers 0 to 12 correspond to P00062 through P000614.
/// </summary>
public class facturabdaefactxml__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Builds a new array of cursor objects on every call, but all of them share the static
	/// CursorDef entries. Index n of the result runs def[n], so this order must match both the def
	/// array and the case numbers in getResults.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must come first, because def stays null until cursorDefinitions fills it and indexing it
		// below would then throw a NullReferenceException.
		cursorDefinitions();
		// Thirteen entries, one per definition. Adding a query means adding a CursorDef, a
		// ForEachCursor here and a getResults case, all at the same position.
		return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
       };
	}

	/// <summary>
	/// Static, so the first instance that asks builds the definitions and every later instance in
	/// the process reuses them.
	/// </summary>
	private static CursorDef[] def;

	/// <summary>
	/// Builds the parameter lists and SQL text for all thirteen queries in one pass. Each prm array
	/// lists its parameters in the order their placeholders appear in the matching statement, typed
	/// as 64-bit ids, dates or 16-bit line numbers.
	/// </summary>
	private void cursorDefinitions( )
	{
		// The null check means the build runs once; later calls leave the existing array as it is.
		if ( def == null )
		{
			// Parameters for the header query: company id, registration date and header id, named
			// exactly as the placeholders in the WHERE clause of P00062.
			Object[] prmP00062;
			prmP00062 = new Object[] {
			new ParDef("@AV32EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@AV33FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@AV31FECabId",GXType.Int64,18,0)
			} ;
			// The phone query binds the same three keys as the header query under the plain column
			// names. Most of the child queries below repeat this three-parameter shape.
			Object[] prmP00063;
			prmP00063 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// The branch lookup binds only the company id and a 16-bit branch code; it ignores the
			// invoice date and header id. If several Sucursal rows share one code, the ORDER BY
			// returns them in SucursalId order.
			Object[] prmP00064;
			prmP00064 = new Object[] {
			new ParDef("@AV32EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@AV37FEEMICdgDGISucur",GXType.Int16,4,0)
			} ;
			// Three-key filter for the rows of FacturaElectronicaRetencPercep that belong to one
			// invoice.
			Object[] prmP00065;
			prmP00065 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Three-key filter for the detail lines. Each DETNroLinDet these rows return is the
			// value the four per-line queries that follow filter on.
			Object[] prmP00066;
			prmP00066 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// From here through P000610, a fourth parameter, DETNroLinDet, limits each query to
			// the child rows of a single detail line. Reading another line needs a new run with a
			// new value.
			Object[] prmP00067;
			prmP00067 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			// Same four keys as the item-code query, applied to FacturaElectronicaDETDescuentos.
			Object[] prmP00068;
			prmP00068 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			// Same four keys, applied to FacturaElectronicaDETRecargos.
			Object[] prmP00069;
			prmP00069 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			// Same four keys, applied to FacturaElectronicaDETRetPerc, the last of the per-line
			// queries.
			Object[] prmP000610;
			prmP000610 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			// Back to the three invoice keys, for the rows of FacturaElectronicaSubTot.
			Object[] prmP000611;
			prmP000611 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Three invoice keys, for the rows of FacturaElectronicaDR.
			Object[] prmP000612;
			prmP000612 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Three invoice keys, for the rows of FacturaElectronicaMP.
			Object[] prmP000613;
			prmP000613 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Three invoice keys, for the rows of FacturaElectronicaREF, the last definition.
			Object[] prmP000614;
			prmP000614 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Entries are positional: def[0] is P00062 and def[12] is P000614, matching the cursor
			// numbers in getResults. Every statement reads WITH (NOLOCK), so SQL Server takes no
			// shared locks and may return rows from uncommitted transactions. The header query
			// uses an inner join to Empresa, so an invoice whose company row is absent yields no
			// row. Each ORDER BY ends with the table's own line or id column, which fixes the
			// order in which child rows arrive.
			def= new CursorDef[] {
				new CursorDef("P00062", "SELECT T2.[EmpresaRUC], T2.[EmpresaCorreo], T1.[FECabId], T1.[FEFechaAlta], T1.[EmpresaId], T1.[FEIDDocTipoCFE], T1.[FEIDDocSerie], T1.[FEIDDocNro], T1.[FEIDDocNroInterno], T1.[FEIDDocFchEmis], T1.[FEIDDocPeriodoDesde], T1.[FEIDDocPeriodoHasta], T1.[FEIDDocMntBruto], T1.[FEIDDocFmaPago], T1.[FEIDDocFchVenc], T1.[FEIDDocModVenta], T1.[FEIDDocInfoAdicionalDoc], T1.[FEIDDOCIndIVAalDiaType], T1.[FEIDDOCSecProf], T1.[FEIDDOCIndPagCta3ros], T1.[FEIDDOCIndCobPropia], T1.[FEEMIRUCEmisor], T1.[FEEMIRznSoc], T1.[FEEMINomComercial], T1.[FEEMIGiroEmis], T1.[FEEMICorreoEmisor], T1.[FEEMIEmiSucursal], T1.[FEEMICdgDGISucur], T1.[FEEMIDepartamento], T1.[FEEMICiudad], T1.[FEEMIDomFiscal], T1.[FEEMIInfoAdicionalEmisor], T1.[FERECTipoDocRecep], T1.[FERECCodPaisRecep], T1.[FERECDocRecep], T1.[FERECRznSocRecep], T1.[FERECDirRecep], T1.[FERECCiudadRecep], T1.[FERECDeptoRecep], T1.[FERECCP], T1.[FERECInfoAdicional], T1.[FERECLugarDestEnt], T1.[FERECCompraId], T1.[FETOTTpoMoneda], T1.[FETOTTpoCambio], T1.[FETOTMntNoGrv], T1.[FETOTMntExpoyAsim], T1.[FETOTMntImpuestoPerc], T1.[FETOTMntIVaenSusp], T1.[FETOTMntNetoIvaTasaMin], T1.[FETOTMntNetoIVATasaBasica], T1.[FETOTMntNetoIVAOtra], T1.[FETOTIVATasaMin], T1.[FETOTIVATasaBasica], T1.[FETOTMntIVATasaMin], T1.[FETOTMntIVATasaBasica], T1.[FETOTMntIVAOtra], T1.[FETOTMntTotal], T1.[FETOTMntTotRetenido], T1.[FETOTMntTotCredFisc], T1.[FETOTCantLinDet], T1.[FETOTMontoNF], T1.[FETOTMntPagar], T1.[FECADocMdte], T1.[FECANombreMdte], T1.[FECAPais], T1.[FECARUCEmisor], T1.[FECATipoDocMdte] FROM ([FEFactura] T1 WITH (NOLOCK) INNER JOIN [Empresa] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId]) WHERE T1.[EmpresaId] = @AV32EmpresaId AND T1.[FEFechaAlta] = @AV33FEFechaAlta AND T1.[FECabId] = @AV31FECabId ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00062,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00063", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FacturaElectronicaEMITel] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00063,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00064", "SELECT [SucursalCodDgiSuc], [EmpresaId], [SucursalDireccion], [SucursalCiudad], [SucursalDepartamento], [SucursalId] FROM [Sucursal] WITH (NOLOCK) WHERE [EmpresaId] = @AV32EmpresaId and [SucursalCodDgiSuc] = @AV37FEEMICdgDGISucur ORDER BY [EmpresaId], [SucursalId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00064,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00065", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FacturaElectronicaRetencPercep] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00065,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00066", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem] FROM [FacturaElectronicaDET] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00066,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00067", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCod], [DETTpoCod], [DETCodItemId] FROM [FacturaElectronicaDETCodItem] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00067,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00068", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescTipo], [DETDescVal], [DETDescId] FROM [FacturaElectronicaDETDescuentos] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00068,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00069", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETRecargoTipo], [DETRecargoVal], [DetRecargoId] FROM [FacturaElectronicaDETRecargos] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00069,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P000610", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETInfoAdicionalRet], [DETValRetPerc], [DetRetPercId] FROM [FacturaElectronicaDETRetPerc] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000610,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P000611", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FacturaElectronicaSubTot] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000611,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P000612", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR], [DRGTpoMovDR], [DRGTpoDR], [DRGCodDR], [DRGGlosaDR], [DRGValorDR], [DRGIndFactDR] FROM [FacturaElectronicaDR] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000612,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P000613", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP], [MPCodMP], [MPGlosaMP], [MPOrdenMP], [MPValorPago] FROM [FacturaElectronicaMP] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000613,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P000614", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FacturaElectronicaREF] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000614,0, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	/// <summary>
	/// Copies the current row into the buffers registered for the cursor. Column numbers are
	/// 1-based SELECT positions; a nullable column is followed by its wasNull flag in the next
	/// buffer. Buffer indices follow the order of the arrays given to the DataStoreProvider.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		// Each case must call the getter that matches its buffer's element type, once per SELECT
		// column in order; getString takes the fixed width of the column. A column with no wasNull
		// call uses one buffer, and a flagged column uses two. A cursor number outside 0 to 12
		// matches no case and leaves the buffers unchanged.
		switch ( cursor )
		{
			// Columns 1 to 5 (company tax id and e-mail, then the three keys) carry no null flag.
			// From column 6 on, each value is followed by its flag: 131 buffers in all.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((string[]) buf[7])[0] = rslt.getString(7, 2);
				((bool[]) buf[8])[0] = rslt.wasNull(7);
				((int[]) buf[9])[0] = rslt.getInt(8);
				((bool[]) buf[10])[0] = rslt.wasNull(8);
				((string[]) buf[11])[0] = rslt.getVarchar(9);
				((bool[]) buf[12])[0] = rslt.wasNull(9);
				((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
				((bool[]) buf[14])[0] = rslt.wasNull(10);
				((DateTime[]) buf[15])[0] = rslt.getGXDate(11);
				((bool[]) buf[16])[0] = rslt.wasNull(11);
				((DateTime[]) buf[17])[0] = rslt.getGXDate(12);
				((bool[]) buf[18])[0] = rslt.wasNull(12);
				((short[]) buf[19])[0] = rslt.getShort(13);
				((bool[]) buf[20])[0] = rslt.wasNull(13);
				((short[]) buf[21])[0] = rslt.getShort(14);
				((bool[]) buf[22])[0] = rslt.wasNull(14);
				((DateTime[]) buf[23])[0] = rslt.getGXDate(15);
				((bool[]) buf[24])[0] = rslt.wasNull(15);
				((short[]) buf[25])[0] = rslt.getShort(16);
				((bool[]) buf[26])[0] = rslt.wasNull(16);
				((string[]) buf[27])[0] = rslt.getLongVarchar(17);
				((bool[]) buf[28])[0] = rslt.wasNull(17);
				((short[]) buf[29])[0] = rslt.getShort(18);
				((bool[]) buf[30])[0] = rslt.wasNull(18);
				((short[]) buf[31])[0] = rslt.getShort(19);
				((bool[]) buf[32])[0] = rslt.wasNull(19);
				((short[]) buf[33])[0] = rslt.getShort(20);
				((bool[]) buf[34])[0] = rslt.wasNull(20);
				((short[]) buf[35])[0] = rslt.getShort(21);
				((bool[]) buf[36])[0] = rslt.wasNull(21);
				((long[]) buf[37])[0] = rslt.getLong(22);
				((bool[]) buf[38])[0] = rslt.wasNull(22);
				((string[]) buf[39])[0] = rslt.getVarchar(23);
				((bool[]) buf[40])[0] = rslt.wasNull(23);
				((string[]) buf[41])[0] = rslt.getVarchar(24);
				((bool[]) buf[42])[0] = rslt.wasNull(24);
				((string[]) buf[43])[0] = rslt.getVarchar(25);
				((bool[]) buf[44])[0] = rslt.wasNull(25);
				((string[]) buf[45])[0] = rslt.getVarchar(26);
				((bool[]) buf[46])[0] = rslt.wasNull(26);
				((string[]) buf[47])[0] = rslt.getVarchar(27);
				((bool[]) buf[48])[0] = rslt.wasNull(27);
				((short[]) buf[49])[0] = rslt.getShort(28);
				((bool[]) buf[50])[0] = rslt.wasNull(28);
				((string[]) buf[51])[0] = rslt.getVarchar(29);
				((bool[]) buf[52])[0] = rslt.wasNull(29);
				((string[]) buf[53])[0] = rslt.getVarchar(30);
				((bool[]) buf[54])[0] = rslt.wasNull(30);
				((string[]) buf[55])[0] = rslt.getVarchar(31);
				((bool[]) buf[56])[0] = rslt.wasNull(31);
				((string[]) buf[57])[0] = rslt.getLongVarchar(32);
				((bool[]) buf[58])[0] = rslt.wasNull(32);
				((short[]) buf[59])[0] = rslt.getShort(33);
				((bool[]) buf[60])[0] = rslt.wasNull(33);
				((string[]) buf[61])[0] = rslt.getString(34, 2);
				((bool[]) buf[62])[0] = rslt.wasNull(34);
				((string[]) buf[63])[0] = rslt.getVarchar(35);
				((bool[]) buf[64])[0] = rslt.wasNull(35);
				((string[]) buf[65])[0] = rslt.getVarchar(36);
				((bool[]) buf[66])[0] = rslt.wasNull(36);
				((string[]) buf[67])[0] = rslt.getVarchar(37);
				((bool[]) buf[68])[0] = rslt.wasNull(37);
				((string[]) buf[69])[0] = rslt.getVarchar(38);
				((bool[]) buf[70])[0] = rslt.wasNull(38);
				((string[]) buf[71])[0] = rslt.getVarchar(39);
				((bool[]) buf[72])[0] = rslt.wasNull(39);
				((int[]) buf[73])[0] = rslt.getInt(40);
				((bool[]) buf[74])[0] = rslt.wasNull(40);
				((string[]) buf[75])[0] = rslt.getLongVarchar(41);
				((bool[]) buf[76])[0] = rslt.wasNull(41);
				((string[]) buf[77])[0] = rslt.getVarchar(42);
				((bool[]) buf[78])[0] = rslt.wasNull(42);
				((string[]) buf[79])[0] = rslt.getVarchar(43);
				((bool[]) buf[80])[0] = rslt.wasNull(43);
				((string[]) buf[81])[0] = rslt.getString(44, 3);
				((bool[]) buf[82])[0] = rslt.wasNull(44);
				((decimal[]) buf[83])[0] = rslt.getDecimal(45);
				((bool[]) buf[84])[0] = rslt.wasNull(45);
				((decimal[]) buf[85])[0] = rslt.getDecimal(46);
				((bool[]) buf[86])[0] = rslt.wasNull(46);
				((decimal[]) buf[87])[0] = rslt.getDecimal(47);
				((bool[]) buf[88])[0] = rslt.wasNull(47);
				((decimal[]) buf[89])[0] = rslt.getDecimal(48);
				((bool[]) buf[90])[0] = rslt.wasNull(48);
				((decimal[]) buf[91])[0] = rslt.getDecimal(49);
				((bool[]) buf[92])[0] = rslt.wasNull(49);
				((decimal[]) buf[93])[0] = rslt.getDecimal(50);
				((bool[]) buf[94])[0] = rslt.wasNull(50);
				((decimal[]) buf[95])[0] = rslt.getDecimal(51);
				((bool[]) buf[96])[0] = rslt.wasNull(51);
				((decimal[]) buf[97])[0] = rslt.getDecimal(52);
				((bool[]) buf[98])[0] = rslt.wasNull(52);
				((decimal[]) buf[99])[0] = rslt.getDecimal(53);
				((bool[]) buf[100])[0] = rslt.wasNull(53);
				((decimal[]) buf[101])[0] = rslt.getDecimal(54);
				((bool[]) buf[102])[0] = rslt.wasNull(54);
				((decimal[]) buf[103])[0] = rslt.getDecimal(55);
				((bool[]) buf[104])[0] = rslt.wasNull(55);
				((decimal[]) buf[105])[0] = rslt.getDecimal(56);
				((bool[]) buf[106])[0] = rslt.wasNull(56);
				((decimal[]) buf[107])[0] = rslt.getDecimal(57);
				((bool[]) buf[108])[0] = rslt.wasNull(57);
				((decimal[]) buf[109])[0] = rslt.getDecimal(58);
				((bool[]) buf[110])[0] = rslt.wasNull(58);
				((decimal[]) buf[111])[0] = rslt.getDecimal(59);
				((bool[]) buf[112])[0] = rslt.wasNull(59);
				((decimal[]) buf[113])[0] = rslt.getDecimal(60);
				((bool[]) buf[114])[0] = rslt.wasNull(60);
				((short[]) buf[115])[0] = rslt.getShort(61);
				((bool[]) buf[116])[0] = rslt.wasNull(61);
				((decimal[]) buf[117])[0] = rslt.getDecimal(62);
				((bool[]) buf[118])[0] = rslt.wasNull(62);
				((decimal[]) buf[119])[0] = rslt.getDecimal(63);
				((bool[]) buf[120])[0] = rslt.wasNull(63);
				((string[]) buf[121])[0] = rslt.getVarchar(64);
				((bool[]) buf[122])[0] = rslt.wasNull(64);
				((string[]) buf[123])[0] = rslt.getVarchar(65);
				((bool[]) buf[124])[0] = rslt.wasNull(65);
				((string[]) buf[125])[0] = rslt.getVarchar(66);
				((bool[]) buf[126])[0] = rslt.wasNull(66);
				((long[]) buf[127])[0] = rslt.getLong(67);
				((bool[]) buf[128])[0] = rslt.wasNull(67);
				((short[]) buf[129])[0] = rslt.getShort(68);
				((bool[]) buf[130])[0] = rslt.wasNull(68);
				// Column 68, the last column read, fills buffers 129 and 130. A column appended to
				// P00062 would therefore start at buffer 131 and need its own flag buffer after
				// it.
				break;
			// Reads the three keys and the phone number as a fixed-width string of 20 characters.
			// No column is flagged, so four buffers; rows for one invoice come in phone order.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getString(4, 20);
				break;
			// The branch: code, company, address, city, department, id; no null flags.
			case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((string[]) buf[2])[0] = rslt.getVarchar(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				break;
			// TOTCodRet is read as a three-character string and TOTValRetPerc as a decimal, each
			// followed by its flag. The trailing TOTRetencPercepsId has no flag, giving eight
			// buffers, 0 to 7.
			case 3 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getString(4, 3);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((decimal[]) buf[5])[0] = rslt.getDecimal(5);
				((bool[]) buf[6])[0] = rslt.wasNull(5);
				((short[]) buf[7])[0] = rslt.getShort(6);
				break;
			// Detail lines: the three keys and DETNroLinDet fill buffers 0 to 3 without flags.
			// Twelve nullable columns follow at two buffers each, so 4 + 24 = 28 buffers, ending
			// at index 27. DETIndAgenteResp and DETUniMed are fixed strings of widths 1 and 4, and
			// the six amounts and percentages are decimals.
			case 4 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getString(6, 1);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((string[]) buf[8])[0] = rslt.getVarchar(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((string[]) buf[10])[0] = rslt.getVarchar(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((decimal[]) buf[12])[0] = rslt.getDecimal(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((string[]) buf[14])[0] = rslt.getString(10, 4);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				((decimal[]) buf[16])[0] = rslt.getDecimal(11);
				((bool[]) buf[17])[0] = rslt.wasNull(11);
				((decimal[]) buf[18])[0] = rslt.getDecimal(12);
				((bool[]) buf[19])[0] = rslt.wasNull(12);
				((decimal[]) buf[20])[0] = rslt.getDecimal(13);
				((bool[]) buf[21])[0] = rslt.wasNull(13);
				((decimal[]) buf[22])[0] = rslt.getDecimal(14);
				((bool[]) buf[23])[0] = rslt.wasNull(14);
				((decimal[]) buf[24])[0] = rslt.getDecimal(15);
				((bool[]) buf[25])[0] = rslt.wasNull(15);
				((decimal[]) buf[26])[0] = rslt.getDecimal(16);
				((bool[]) buf[27])[0] = rslt.wasNull(16);
				break;
			// Item codes for one line: DETCod as a varchar and DETTpoCod as a two-character
			// string, both flagged, then DETCodItemId with no flag, giving nine buffers.
			case 5 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getString(6, 2);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				break;
			// Cases 6 and 7 share one layout: a short type and a decimal value, each flagged, then
			// an unflagged id, giving nine buffers. A column change in one of the two tables must
			// be made in its own case only.
			case 6 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((decimal[]) buf[6])[0] = rslt.getDecimal(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				break;
			// Same nine-buffer layout as case 6, read from the FacturaElectronicaDETRecargos
			// columns, with DetRecargoId as the unflagged last column.
			case 7 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((decimal[]) buf[6])[0] = rslt.getDecimal(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				break;
			// Five nullable columns after the four keys fill buffers 4 to 13: DETCodRet, the three
			// decimals and DETInfoAdicionalRet. The unflagged DetRetPercId lands in buffer 14, for
			// fifteen buffers in all.
			case 8 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((decimal[]) buf[6])[0] = rslt.getDecimal(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((decimal[]) buf[8])[0] = rslt.getDecimal(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((string[]) buf[10])[0] = rslt.getVarchar(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((decimal[]) buf[12])[0] = rslt.getDecimal(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((short[]) buf[14])[0] = rslt.getShort(10);
				break;
			// SUBNroSTI is the unflagged fourth key. Unlike the other child cases, the last column
			// here, SUBValSubtotSTI, is nullable, so the final buffer, 9, is a flag and not an id.
			case 9 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((decimal[]) buf[8])[0] = rslt.getDecimal(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				break;
			// DRGNroLinDR is the unflagged fourth key. The six columns after it are all flagged,
			// giving 4 + 12 = 16 buffers, and DRGIndFactDR, the last, is read as a short.
			case 10 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getString(5, 1);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((string[]) buf[10])[0] = rslt.getVarchar(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((decimal[]) buf[12])[0] = rslt.getDecimal(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((short[]) buf[14])[0] = rslt.getShort(10);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				break;
			// MPNroLinMP is the unflagged fourth key. Code, text, order and amount follow, each
			// flagged, giving 4 + 8 = 12 buffers with MPValorPago as a decimal in buffer 10.
			case 11 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getVarchar(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((decimal[]) buf[10])[0] = rslt.getDecimal(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				break;
			// REFNroLinRef is the unflagged fourth key, followed by six flagged columns, giving 16
			// buffers. REFNroCFERef is the only int here, and REFFechaCFEref is read as a date
			// into buffer 14.
			case 12 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((short[]) buf[6])[0] = rslt.getShort(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((string[]) buf[8])[0] = rslt.getVarchar(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((int[]) buf[10])[0] = rslt.getInt(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((string[]) buf[12])[0] = rslt.getVarchar(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				break;
		}
	}

}
}
