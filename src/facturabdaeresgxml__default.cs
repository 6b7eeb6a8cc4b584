/*
 * Runs read-only SQL Server queries for one invoice and copies each result row into typed
 * one-element buffers. getCursors hands out eight for-each cursors built from a static table of
 * definitions that cursorDefinitions fills on first use, and a definition's position in that table
 * is its cursor number. The caller binds parameters in the order each ParDef array lists them, and
 * getResults, switched on the same number, unpacks the columns of the current row into the
 * caller's buffers. Cursors 1 and 3 to 7 filter on the same company id, registration date and
 * header id as cursor 0, while cursor 2 looks up a branch of the company by its branch code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
/// <summary>
/// Cursor definitions and row readers for the eight queries run by facturabdaeresgxml. Cursor
/// numbers 0 to 7 correspond to P00102 through P00109.
/// </summary>
public class facturabdaeresgxml__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Each call returns new ForEachCursor objects, but they all wrap the same static CursorDef
	/// instances, so the definitions are built once and shared by every instance of this class.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must come before the array below is built: on the first call def is still null, and
		// reading def[0] would throw a NullReferenceException.
		cursorDefinitions();
		// Position i wraps def[i], so the cursor number a caller uses, the index into def and the
		// case in getResults all name the same query; reordering any one of the three breaks the
		// mapping for the others.
		return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
	}

	/// <summary>
	/// Static and filled once; while it is null, cursorDefinitions builds it, and after that every
	/// call reuses the same array.
	/// </summary>
	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		// Only the first call does any work; later calls find def set and return without
		// rebuilding anything.
		if ( def == null )
		{
			Object[] prmP00102;
			// Each parameter array gives the type and size of each placeholder in the order it
			// appears in its SQL text: the company and header ids as 18-digit Int64 values, the
			// registration date as a Date.
			prmP00102 = new Object[] {
			new ParDef("@AV20EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@AV9FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@AV21FECabId",GXType.Int64,18,0)
			} ;
			Object[] prmP00103;
			// The same three parameters as cursor 0 without its prefixes; cursors 3, 4, 6 and 7
			// use this shape again, each in an array of its own.
			prmP00103 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			Object[] prmP00104;
			// The branch code is a 4-digit Int16, the same type case 0 of getResults reads
			// FEEMICdgDGISucur (column 21) as.
			prmP00104 = new Object[] {
			new ParDef("@AV20EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@AV22FEEMICdgDGISucur",GXType.Int16,4,0)
			} ;
			Object[] prmP00105;
			prmP00105 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			Object[] prmP00106;
			prmP00106 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			Object[] prmP00107;
			// Adds the detail line number as a fourth parameter, so cursor 5 returns the
			// retentions of one line at a time rather than those of the whole invoice; its value
			// has the type of DETNroLinDet as cursor 4 returns it.
			prmP00107 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			Object[] prmP00108;
			prmP00108 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			Object[] prmP00109;
			prmP00109 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,18,0) ,
			new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
			new ParDef("@FECabId",GXType.Int64,18,0)
			} ;
			// Every query reads its tables with the NOLOCK hint, so SQL Server takes no shared
			// locks and can return rows of transactions not yet committed. Each ORDER BY starts
			// with the filtered columns, so the order of the returned rows rests on the last
			// column listed: the phone, the retention id, the line number, the subtotal number or
			// the reference line. Cursor 2 orders by SucursalId, so when several branches share a
			// code the lowest id comes first.
			def= new CursorDef[] {
				new CursorDef("P00102", "SELECT T2.[EmpresaRUC], T2.[EmpresaCorreo], T1.[FECabId], T1.[FEFechaAlta], T1.[EmpresaId], T1.[FEIDDocTipoCFE], T1.[FEIDDocSerie], T1.[FEIDDocNro], T1.[FEIDDocNroInterno], T1.[FEIDDocFchEmis], T1.[FEIDDocFchValor], T1.[FEIDDocTipoTraslado], T1.[FEIDDocInfoAdicionalDoc], T1.[FEIDDOCSecProf], T1.[FEEMIRUCEmisor], T1.[FEEMIRznSoc], T1.[FEEMINomComercial], T1.[FEEMIGiroEmis], T1.[FEEMICorreoEmisor], T1.[FEEMIEmiSucursal], T1.[FEEMICdgDGISucur], T1.[FEEMIDepartamento], T1.[FEEMICiudad], T1.[FEEMIDomFiscal], T1.[FEEMIInfoAdicionalEmisor], T1.[FERECInfoAdicional], T1.[FERECCP], T1.[FERECDeptoRecep], T1.[FERECCiudadRecep], T1.[FERECDirRecep], T1.[FERECRznSocRecep], T1.[FERECDocRecep], T1.[FERECCodPaisRecep], T1.[FERECTipoDocRecep], T1.[FETOTTpoMoneda], T1.[FETOTTpoCambio], T1.[FETOTMntTotRetenido], T1.[FETOTMntTotCredFisc], T1.[FETOTCantLinDet] FROM ([FEFactura] T1 WITH (NOLOCK) INNER JOIN [Empresa] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId]) WHERE T1.[EmpresaId] = @AV20EmpresaId AND T1.[FEFechaAlta] = @AV9FEFechaAlta AND T1.[FECabId] = @AV21FECabId ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00102,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00103", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FacturaElectronicaEMITel] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00103,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00104", "SELECT [SucursalCodDgiSuc], [EmpresaId], [SucursalDireccion], [SucursalCiudad], [SucursalDepartamento], [SucursalId] FROM [Sucursal] WITH (NOLOCK) WHERE [EmpresaId] = @AV20EmpresaId and [SucursalCodDgiSuc] = @AV22FEEMICdgDGISucur ORDER BY [EmpresaId], [SucursalId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00104,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00105", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTCodRet], [TOTValRetPerc], [TOTRetencPercepsId] FROM [FacturaElectronicaRetencPercep] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00105,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00106", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact] FROM [FacturaElectronicaDET] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00106,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00107", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETInfoAdicionalRet], [DETValRetPerc], [DetRetPercId] FROM [FacturaElectronicaDETRetPerc] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00107,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00108", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FacturaElectronicaSubTot] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00108,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00109", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FacturaElectronicaREF] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00109,0, GxCacheFrequency.OFF ,true,false )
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
		// There is no default branch: a cursor number outside 0 to 7 leaves buf untouched and
		// raises nothing. In every case the buffer types and positions must match the arrays the
		// caller registered; a buffer of another type fails with an InvalidCastException at its
		// cast.
		switch ( cursor )
		{
			// Columns 1 to 5 (company tax id and e-mail, then the three keys) carry no null flag.
			// From column 6 on, each value is followed by its flag: 73 buffers in all.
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
				((short[]) buf[17])[0] = rslt.getShort(12);
				((bool[]) buf[18])[0] = rslt.wasNull(12);
				((string[]) buf[19])[0] = rslt.getLongVarchar(13);
				((bool[]) buf[20])[0] = rslt.wasNull(13);
				((short[]) buf[21])[0] = rslt.getShort(14);
				((bool[]) buf[22])[0] = rslt.wasNull(14);
				((long[]) buf[23])[0] = rslt.getLong(15);
				((bool[]) buf[24])[0] = rslt.wasNull(15);
				((string[]) buf[25])[0] = rslt.getVarchar(16);
				((bool[]) buf[26])[0] = rslt.wasNull(16);
				((string[]) buf[27])[0] = rslt.getVarchar(17);
				((bool[]) buf[28])[0] = rslt.wasNull(17);
				((string[]) buf[29])[0] = rslt.getVarchar(18);
				((bool[]) buf[30])[0] = rslt.wasNull(18);
				((string[]) buf[31])[0] = rslt.getVarchar(19);
				((bool[]) buf[32])[0] = rslt.wasNull(19);
				((string[]) buf[33])[0] = rslt.getVarchar(20);
				((bool[]) buf[34])[0] = rslt.wasNull(20);
				((short[]) buf[35])[0] = rslt.getShort(21);
				((bool[]) buf[36])[0] = rslt.wasNull(21);
				((string[]) buf[37])[0] = rslt.getVarchar(22);
				((bool[]) buf[38])[0] = rslt.wasNull(22);
				((string[]) buf[39])[0] = rslt.getVarchar(23);
				((bool[]) buf[40])[0] = rslt.wasNull(23);
				((string[]) buf[41])[0] = rslt.getVarchar(24);
				((bool[]) buf[42])[0] = rslt.wasNull(24);
				((string[]) buf[43])[0] = rslt.getLongVarchar(25);
				((bool[]) buf[44])[0] = rslt.wasNull(25);
				((string[]) buf[45])[0] = rslt.getLongVarchar(26);
				((bool[]) buf[46])[0] = rslt.wasNull(26);
				((int[]) buf[47])[0] = rslt.getInt(27);
				((bool[]) buf[48])[0] = rslt.wasNull(27);
				((string[]) buf[49])[0] = rslt.getVarchar(28);
				((bool[]) buf[50])[0] = rslt.wasNull(28);
				((string[]) buf[51])[0] = rslt.getVarchar(29);
				((bool[]) buf[52])[0] = rslt.wasNull(29);
				((string[]) buf[53])[0] = rslt.getVarchar(30);
				((bool[]) buf[54])[0] = rslt.wasNull(30);
				((string[]) buf[55])[0] = rslt.getVarchar(31);
				((bool[]) buf[56])[0] = rslt.wasNull(31);
				((string[]) buf[57])[0] = rslt.getVarchar(32);
				((bool[]) buf[58])[0] = rslt.wasNull(32);
				((string[]) buf[59])[0] = rslt.getString(33, 2);
				((bool[]) buf[60])[0] = rslt.wasNull(33);
				((short[]) buf[61])[0] = rslt.getShort(34);
				((bool[]) buf[62])[0] = rslt.wasNull(34);
				((string[]) buf[63])[0] = rslt.getString(35, 3);
				((bool[]) buf[64])[0] = rslt.wasNull(35);
				((decimal[]) buf[65])[0] = rslt.getDecimal(36);
				((bool[]) buf[66])[0] = rslt.wasNull(36);
				((decimal[]) buf[67])[0] = rslt.getDecimal(37);
				((bool[]) buf[68])[0] = rslt.wasNull(37);
				((decimal[]) buf[69])[0] = rslt.getDecimal(38);
				((bool[]) buf[70])[0] = rslt.wasNull(38);
				((short[]) buf[71])[0] = rslt.getShort(39);
				((bool[]) buf[72])[0] = rslt.wasNull(39);
				// For any column c from 6 to 39 the value sits in buf[2c-7] and its flag in
				// buf[2c-6]: column 21, the branch code, lands in buf[35] and buf[36], and column
				// 39, FETOTCantLinDet, in buf[71] and buf[72].
				break;
			// The invoice's phones: the three keys and FEEMITelefono as a 20-character string, all
			// without null flags, one row per phone in ascending order.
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
			// TOTCodRet (read with length 3) and TOTValRetPerc each carry a flag, but
			// TOTRetencPercepsId in column 6 does not, so it lands in buf[7], straight after the
			// amount's flag in buf[6]; 8 buffers in all.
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
			// Only DETIndFact in column 5 may be null, with its flag in buf[5]; the line number in
			// buf[3] has the type cursor 5 takes as its fourth parameter.
			case 4 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				break;
			// Columns 5 to 9 are flagged, column c in buf[2c-6] and its flag in buf[2c-5]: DETTasa
			// in column 6 goes to buf[6] and buf[7]. DetRetPercId in column 10 has no flag and
			// ends at buf[14], 15 buffers in all.
			case 5 :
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
			// SUBNroSTI in column 4 has no flag; SUBGlosaSTI, SUBOrdenSTI and SUBValSubtotSTI in
			// columns 5 to 7 each have one, so the value ends in buf[8] with its flag in buf[9],
			// 10 buffers in all.
			case 6 :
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
			// REFNroLinRef in column 4 has no flag; columns 5 to 10 do, column c in buf[2c-6] and
			// its flag in buf[2c-5], so REFFechaCFEref in column 10 fills buf[14] and buf[15], 16
			// buffers in all.
			case 7 :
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
