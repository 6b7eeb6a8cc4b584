/*
 * Defines the seven SQL queries that the export procedure runs and copies each fetched row into
 * that procedure's one-element buffers. getCursors builds the query definitions once and wraps
 * each in a ForEachCursor, whose array position is the cursor number the procedure uses. The
 * header query joins the company table. The others read phones, branches, detail lines, item
 * codes, subtotal info and references, mostly by the three-part header key. getResults then maps
 * each result column, by position, to the buffer slot the procedure registered for that cursor.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.WS;
using GeneXus.Utils;

namespace GeneXus.Programs {
/// <summary>
/// Holds no state apart from the shared static definitions. The procedure's DataStoreProvider calls
/// getCursors and getResults on it.
/// </summary>
public class facturabdaerem_expxml__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Array order fixes the cursor numbers: index 0 is the header query and index 6 the
	/// references, matching the numbers the procedure passes to pr_default.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Makes sure def exists before it is indexed.
		cursorDefinitions();
		// New cursor objects are made on each call, all sharing the static definitions.
		return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
	}

	/// <summary>
	/// Shared by all instances in the process and built on first use.
	/// </summary>
	private static CursorDef[] def;

	private void cursorDefinitions( )
	{
		// Definitions are built only on the first call; later calls reuse them.
		if ( def == null )
		{
			Object[] prmP002R2;
			// Parameter definitions give names, types and sizes in the order the values are passed
			// to execute. For the header query that order is company id, creation date, header id.
			prmP002R2 = new Object[] {
			new ParDef("@AV16EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@AV18FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@AV17FECabId",GXType.Int64,50,0)
			} ;
			Object[] prmP002R3;
			// Phones, detail lines, subtotals and references share this three-part header key. The
			// procedure passes it from the header row's values.
			prmP002R3 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@FECabId",GXType.Int64,50,0)
			} ;
			Object[] prmP002R4;
			// The branch lookup takes only the company id and the 16-bit DGI branch code, not the
			// header key.
			prmP002R4 = new Object[] {
			new ParDef("@AV16EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@AV21FEEMICdgDGISucur",GXType.Int16,4,0)
			} ;
			Object[] prmP002R5;
			prmP002R5 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@FECabId",GXType.Int64,50,0)
			} ;
			Object[] prmP002R6;
			// Item codes add the detail line number as a fourth key, so this query runs once for
			// each detail line.
			prmP002R6 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@FECabId",GXType.Int64,50,0) ,
			new ParDef("@DETNroLinDet",GXType.Int16,4,0)
			} ;
			Object[] prmP002R7;
			prmP002R7 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@FECabId",GXType.Int64,50,0)
			} ;
			Object[] prmP002R8;
			prmP002R8 = new Object[] {
			new ParDef("@EmpresaId",GXType.Int64,10,0) ,
			new ParDef("@FEFechaAlta",GXType.DateTime,8,5) ,
			new ParDef("@FECabId",GXType.Int64,50,0)
			} ;
			// Each definition pairs a cursor name with its SQL and parameters. Every query reads
			// WITH (NOLOCK) and orders by its key, which fixes the order of phones, lines, codes,
			// subtotals and references in the output. The header query joins the company row on
			// the parameter value rather than on the header column, so each header row carries
			// that company's RUC and email.
			def= new CursorDef[] {
				new CursorDef("P002R2", "SELECT T2.[EmpresaRUC], T2.[EmpresaCorreo], T1.[FECabId], T1.[FEFechaAlta], T1.[EmpresaId], T1.[FEIDDocTipoCFE], T1.[FEIDDocSerie], T1.[FEIDDocNro], T1.[FEIDDocNroInterno], T1.[FEIDDocFchEmis], T1.[FEIDDocTipoTraslado], T1.[FEIDDOCTipoDocProp], T1.[FEIDDOCCodPaisProp], T1.[FEIDDOCDocProp], T1.[FEIDDOCDocPropExt], T1.[FEIDDOCRznSocType], T1.[FEIDDocClauVenta], T1.[FEIDDocModVenta], T1.[FEIDDocViaTransp], T1.[FEIDDocInfoAdicionalDoc], T1.[FEIDDOCSecProf], T1.[FEEMIRUCEmisor], T1.[FEEMIRznSoc], T1.[FEEMINomComercial], T1.[FEEMIGiroEmis], T1.[FEEMICorreoEmisor], T1.[FEEMIEmiSucursal], T1.[FEEMICdgDGISucur], T1.[FEEMIDepartamento], T1.[FEEMICiudad], T1.[FEEMIDomFiscal], T1.[FEEMIInfoAdicionalEmisor], T1.[FERECInfoAdicional], T1.[FERECCP], T1.[FERECDeptoRecep], T1.[FERECCiudadRecep], T1.[FERECDirRecep], T1.[FERECRznSocRecep], T1.[FERECDocRecep], T1.[FERECCodPaisRecep], T1.[FERECTipoDocRecep], T1.[FERECPaisRecep], T1.[FERECLugarDestEnt], T1.[FERECCompraId], T1.[FETOTTpoMoneda], T1.[FETOTTpoCambio], T1.[FETOTMntExpoyAsim], T1.[FETOTMntTotal], T1.[FETOTCantLinDet], T1.[FETOTMntPagar] FROM ([FECABREM] T1 WITH (NOLOCK) INNER JOIN [EMPRESA] T2 WITH (NOLOCK) ON T2.[EmpresaId] = @AV16EmpresaId) WHERE (T1.[EmpresaId] = @AV16EmpresaId) AND (T1.[FEFechaAlta] = @AV18FEFechaAlta) AND (T1.[FECabId] = @AV17FECabId) ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R2,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P002R3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FEEMITELEM] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R3,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P002R4", "SELECT [SucursalCodDgiSuc], [EmpresaId], [SucursalDireccion], [SucursalCiudad], [SucursalDepartamento], [SucursalId] FROM [SUCURSAL] WITH (NOLOCK) WHERE [EmpresaId] = @AV16EmpresaId and [SucursalCodDgiSuc] = @AV21FEEMICdgDGISucur ORDER BY [EmpresaId], [SucursalCodDgiSuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R4,1, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P002R5", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETNomItem], [DETNCM], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETMontoItem] FROM [FEDETREM] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R5,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P002R6", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCod], [DETTpoCod], [DETCodItemId] FROM [FEDETCODITEMREM] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId and [DETNroLinDet] = @DETNroLinDet ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R6,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P002R7", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FESUBTOTINFOREM] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R7,0, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P002R8", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FEREFERENCIAREM] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [FEFechaAlta] = @FEFechaAlta and [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R8,0, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf, the buffer array registered for it in
	/// initialize. Result columns are numbered from 1 and buffer slots from 0. A nullable column's
	/// value is followed by its wasNull flag in the next slot; for example, in cursor 0 column 6
	/// goes to buf[5] and its null flag to buf[6].
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Header row: 50 columns fill 95 slots. The first five columns (company RUC and email,
			// header id, date, company id) carry no null flag. Some text columns are read with a
			// given length, such as 5 for the series.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((string[]) buf[7])[0] = rslt.getString(7, 5);
				((bool[]) buf[8])[0] = rslt.wasNull(7);
				((int[]) buf[9])[0] = rslt.getInt(8);
				((bool[]) buf[10])[0] = rslt.wasNull(8);
				((string[]) buf[11])[0] = rslt.getVarchar(9);
				((bool[]) buf[12])[0] = rslt.wasNull(9);
				((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
				((bool[]) buf[14])[0] = rslt.wasNull(10);
				((short[]) buf[15])[0] = rslt.getShort(11);
				((bool[]) buf[16])[0] = rslt.wasNull(11);
				((short[]) buf[17])[0] = rslt.getShort(12);
				((bool[]) buf[18])[0] = rslt.wasNull(12);
				((string[]) buf[19])[0] = rslt.getString(13, 2);
				((bool[]) buf[20])[0] = rslt.wasNull(13);
				((string[]) buf[21])[0] = rslt.getVarchar(14);
				((bool[]) buf[22])[0] = rslt.wasNull(14);
				((string[]) buf[23])[0] = rslt.getVarchar(15);
				((bool[]) buf[24])[0] = rslt.wasNull(15);
				((string[]) buf[25])[0] = rslt.getRawVarchar(16);
				((bool[]) buf[26])[0] = rslt.wasNull(16);
				((string[]) buf[27])[0] = rslt.getVarchar(17);
				((bool[]) buf[28])[0] = rslt.wasNull(17);
				((short[]) buf[29])[0] = rslt.getShort(18);
				((bool[]) buf[30])[0] = rslt.wasNull(18);
				((short[]) buf[31])[0] = rslt.getShort(19);
				((bool[]) buf[32])[0] = rslt.wasNull(19);
				((string[]) buf[33])[0] = rslt.getRawVarchar(20);
				((bool[]) buf[34])[0] = rslt.wasNull(20);
				((short[]) buf[35])[0] = rslt.getShort(21);
				((bool[]) buf[36])[0] = rslt.wasNull(21);
				((long[]) buf[37])[0] = rslt.getLong(22);
				((bool[]) buf[38])[0] = rslt.wasNull(22);
				((string[]) buf[39])[0] = rslt.getVarchar(23);
				((bool[]) buf[40])[0] = rslt.wasNull(23);
				((string[]) buf[41])[0] = rslt.getVarchar(24);
				((bool[]) buf[42])[0] = rslt.wasNull(24);
				((string[]) buf[43])[0] = rslt.getString(25, 40);
				((bool[]) buf[44])[0] = rslt.wasNull(25);
				((string[]) buf[45])[0] = rslt.getString(26, 40);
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
				((string[]) buf[57])[0] = rslt.getRawVarchar(32);
				((bool[]) buf[58])[0] = rslt.wasNull(32);
				((string[]) buf[59])[0] = rslt.getRawVarchar(33);
				((bool[]) buf[60])[0] = rslt.wasNull(33);
				((int[]) buf[61])[0] = rslt.getInt(34);
				((bool[]) buf[62])[0] = rslt.wasNull(34);
				((string[]) buf[63])[0] = rslt.getVarchar(35);
				((bool[]) buf[64])[0] = rslt.wasNull(35);
				((string[]) buf[65])[0] = rslt.getVarchar(36);
				((bool[]) buf[66])[0] = rslt.wasNull(36);
				((string[]) buf[67])[0] = rslt.getRawVarchar(37);
				((bool[]) buf[68])[0] = rslt.wasNull(37);
				((string[]) buf[69])[0] = rslt.getVarchar(38);
				((bool[]) buf[70])[0] = rslt.wasNull(38);
				((string[]) buf[71])[0] = rslt.getRawVarchar(39);
				((bool[]) buf[72])[0] = rslt.wasNull(39);
				((string[]) buf[73])[0] = rslt.getString(40, 2);
				((bool[]) buf[74])[0] = rslt.wasNull(40);
				((short[]) buf[75])[0] = rslt.getShort(41);
				((bool[]) buf[76])[0] = rslt.wasNull(41);
				((string[]) buf[77])[0] = rslt.getVarchar(42);
				((bool[]) buf[78])[0] = rslt.wasNull(42);
				((string[]) buf[79])[0] = rslt.getVarchar(43);
				((bool[]) buf[80])[0] = rslt.wasNull(43);
				((string[]) buf[81])[0] = rslt.getVarchar(44);
				((bool[]) buf[82])[0] = rslt.wasNull(44);
				((string[]) buf[83])[0] = rslt.getString(45, 3);
				((bool[]) buf[84])[0] = rslt.wasNull(45);
				((decimal[]) buf[85])[0] = rslt.getDecimal(46);
				((bool[]) buf[86])[0] = rslt.wasNull(46);
				((decimal[]) buf[87])[0] = rslt.getDecimal(47);
				((bool[]) buf[88])[0] = rslt.wasNull(47);
				((decimal[]) buf[89])[0] = rslt.getDecimal(48);
				((bool[]) buf[90])[0] = rslt.wasNull(48);
				((short[]) buf[91])[0] = rslt.getShort(49);
				((bool[]) buf[92])[0] = rslt.wasNull(49);
				((decimal[]) buf[93])[0] = rslt.getDecimal(50);
				((bool[]) buf[94])[0] = rslt.wasNull(50);
				break;
			// Phone row: four values. The phone is read with length 14 and has no null flag.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((string[]) buf[3])[0] = rslt.getString(4, 14);
				break;
			// Branch row: no null flags are read, so the procedure uses these values as returned.
			case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((string[]) buf[2])[0] = rslt.getRawVarchar(3);
				((string[]) buf[3])[0] = rslt.getRawVarchar(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				break;
			// Detail line: the line number in column 4 has no null flag here. The procedure checks
			// a separate flag that this mapping never writes.
			case 3 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getVarchar(6);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((string[]) buf[8])[0] = rslt.getRawVarchar(7);
				((bool[]) buf[9])[0] = rslt.wasNull(7);
				((string[]) buf[10])[0] = rslt.getRawVarchar(8);
				((bool[]) buf[11])[0] = rslt.wasNull(8);
				((decimal[]) buf[12])[0] = rslt.getDecimal(9);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((string[]) buf[14])[0] = rslt.getString(10, 5);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				((decimal[]) buf[16])[0] = rslt.getDecimal(11);
				((bool[]) buf[17])[0] = rslt.wasNull(11);
				((decimal[]) buf[18])[0] = rslt.getDecimal(12);
				((bool[]) buf[19])[0] = rslt.wasNull(12);
				break;
			// Item code row: code and code type come with null flags, then the item id without
			// one.
			case 4 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((bool[]) buf[5])[0] = rslt.wasNull(5);
				((string[]) buf[6])[0] = rslt.getString(6, 10);
				((bool[]) buf[7])[0] = rslt.wasNull(6);
				((short[]) buf[8])[0] = rslt.getShort(7);
				break;
			// Subtotal row: the number in column 4 has no null flag; gloss, order and value each
			// have one.
			case 5 :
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
			// Reference row: the line number has no flag. The other six columns each have one,
			// ending with the referenced date.
			case 6 :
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
