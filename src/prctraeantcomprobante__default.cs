/*
 * Builds and reads the one query that looks up the company's previous invoice. getCursors gives
 * the data layer a single cursor. When it runs, getDynamicStatement sends cursor 0 to
 * conditional_P00AT2, which assembles the SQL from the constraint values c and returns it with a
 * flag array marking the parameters the text leaves out. getResults then copies the row into the
 * caller's buffers. The cursor definitions sit in a static array that is built on first use and
 * shared by every instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Data access of prctraeantcomprobante: the company's invoice of highest number below the
	/// given one, under the list's filters.
	/// </summary>
	public class prctraeantcomprobante__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def exists. A cursor's position in this array is
		/// the number callers pass to execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so one set of definitions serves every instance of the class.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is still null, which means on the first getCursors call.
			if ( def == null )
			{
				// The values of execute(0, ...) in their order. The ones repeated carry a number,
				// so that each use in the statement has its own name.
				Object[] prmP00AT2;
				prmP00AT2 = new Object[] {
				new ParDef("@AV9EmpresaId",GXType.Int64,10,0) ,
				new ParDef("@AV12FEIDDocNro",GXType.Int32,7,0) ,
				new ParDef("@lV14FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@AV16ComprobantesExternos",GXType.Boolean,4,0) ,
				new ParDef("@AV14FERecRznSocRecep",GXType.VarChar,150,0) ,
				new ParDef("@lV14FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV16ComprobantesExternos1",GXType.Boolean,4,0) ,
				new ParDef("@AV14FERecRznSocRecep1",GXType.VarChar,150,0) ,
				new ParDef("@AV14FERecRznSocRecep2",GXType.VarChar,150,0) ,
				new ParDef("@AV15FERECDOCRECEP",GXType.VarChar,20,0) ,
				new ParDef("@AV16ComprobantesExternos2",GXType.Boolean,4,0) ,
				new ParDef("@AV15FERECDOCRECEP1",GXType.VarChar,20,0) ,
				new ParDef("@AV15FERECDOCRECEP2",GXType.VarChar,20,0) ,
				new ParDef("@AV16ComprobantesExternos3",GXType.Boolean,4,0) ,
				new ParDef("@AV15FERECDOCRECEP3",GXType.VarChar,20,0) ,
				new ParDef("@AV15FERECDOCRECEP4",GXType.VarChar,20,0) ,
				new ParDef("@AV11FEIDDocTipoCFE",GXType.Int16,4,0) ,
				new ParDef("@lV13FEEmiRznSoc",GXType.VarChar,150,0) ,
				new ParDef("@AV17SucursalCodDgiSuc",GXType.Int16,4,0)
				};
				// Cursor P00AT2 takes prmP00AT2 as its parameter list. The statement it runs is
				// assembled on each run by conditional_P00AT2, reached through
				// getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P00AT2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Own or received invoices (ComprobantesExternos) of the company numbered below the given
		/// number, whose counterpart's name and document match as in the list; type, issuer name
		/// (prefix), branch and own collection apply when set. The highest number comes first.
		/// </summary>
		protected Object[] conditional_P00AT2( IGxContext context ,
											   Object[] c )
		{
			// One flag per entry of prmP00AT2 (19 entries, same order). A 1 marks a parameter
			// whose clause is not in the statement. Only indexes 16, 17 and 18 can be set, because
			// those three are the only optional clauses that take a parameter.
			short[] GXv_int1 = new short[19];
			string scmdbuf = "SELECT TOP 1 [EmpresaId], [FEIDDOCIndCobPropia], [FEEMICdgDGISucur], [FEFacturaEsExterna], [FEEMIRUCEmisor], [FERECDocRecep], [FERECRznSocRecep], [FEEMIRznSoc], [FEIDDocNro], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocFchEmis], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK)";
			// EmpresaId fixes the company, so ORDER BY with TOP 1 returns the highest number below
			// the given one among the rows that pass the filters. For example, given 120 with 118,
			// 119 and 121 stored, the result is 119.
			scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV9EmpresaId and [FEIDDocNro] < @AV12FEIDDocNro)";
			// The ComprobantesExternos value chooses which name is matched. With 0 the receiver's
			// name is compared, with 1 the issuer's, each against the like pattern in its lV
			// parameter. An empty name filter makes the last branch true, so no name is checked.
			// The same value is bound under three names, one per use.
			scmdbuf = scmdbuf + " and (([FERECRznSocRecep] like @lV14FERecRznSocRecep and @AV16ComprobantesExternos = 0 and @AV14FERecRznSocRecep <> '') or ([FEEMIRznSoc] like @lV14FERecRznSocRecep1 and @AV16ComprobantesExternos1 = 1 and @AV14FERecRznSocRecep1 <> '') or @AV14FERecRznSocRecep2 = '')";
			// The document follows the same scheme, using equality instead of like. With 0
			// FERECDocRecep is checked, with 1 the issuer's FEEMIRUCEmisor, and an empty document
			// filter lets every row through.
			scmdbuf = scmdbuf + " and (([FERECDocRecep] = @AV15FERECDOCRECEP and @AV16ComprobantesExternos2 = 0 and @AV15FERECDOCRECEP1 <> '') or ([FEEMIRUCEmisor] = @AV15FERECDOCRECEP2 and @AV16ComprobantesExternos3 = 1 and @AV15FERECDOCRECEP3 <> '') or @AV15FERECDOCRECEP4 = '')";
			// c[0] is the CFE type filter. Zero leaves the clause out and flags parameter 16.
			if ( ! (0==(short)c[0]) )
			{
				scmdbuf = scmdbuf + " and ([FEIDDocTipoCFE] = @AV11FEIDDocTipoCFE)";
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// c[1] is the issuer name filter. If it is empty after trailing spaces are trimmed,
			// the clause is left out and parameter 17 is flagged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( (string)c[1])) )
			{
				scmdbuf = scmdbuf + " and ([FEEMIRznSoc] like @lV13FEEmiRznSoc)";
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Unlike the other constraints, c[2] always adds a condition, so own and received
			// invoices never mix. True keeps FEFacturaEsExterna = 1 and false keeps 0.
			scmdbuf = scmdbuf + ((bool)c[2] ? " and ([FEFacturaEsExterna] = 1)" : " and ([FEFacturaEsExterna] = 0)");
			// c[3] is the branch code. Zero leaves the clause out and flags parameter 18.
			if ( ! (0==(short)c[3]) )
			{
				scmdbuf = scmdbuf + " and ([FEEMICdgDGISucur] = @AV17SucursalCodDgiSuc)";
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// c[4] only narrows the result. False adds nothing, so rows with any
			// FEIDDOCIndCobPropia value stay.
			if ( (bool)c[4] )
			{
				scmdbuf = scmdbuf + " and ([FEIDDOCIndCobPropia] = 1)";
			}
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [FEIDDocNro] DESC";
			return new Object[] {scmdbuf, GXv_int1} ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			// Only cursor 0 gets a statement built per call. Any other number goes to the base
			// class.
			switch ( cursor )
			{
				case 0 :
					return conditional_P00AT2(context, dynConstraints );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Values land in buf in column order, and each nullable column is followed by its
				// wasNull flag. EmpresaId, FEFechaAlta and FECabId (columns 1, 13 and 14) get no
				// flag, so FECabId ends up in buf[24].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getVarchar(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((int[]) buf[15])[0] = rslt.getInt(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((short[]) buf[17])[0] = rslt.getShort(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((DateTime[]) buf[23])[0] = rslt.getGXDate(13);
					((long[]) buf[24])[0] = rslt.getLong(14);
					return;
			}
		}
	}
}
