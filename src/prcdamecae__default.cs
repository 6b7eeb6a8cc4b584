/*
 * Holds the statements prcdamecae runs to take the next number from an authorised range.
 * getCursors lays the statements out in slots, and getDynamicStatement builds the two range
 * searches at run time from the company's settings. A built search returns its text and a flag
 * array in which 1 marks a parameter left out, and setParameters binds only the others, numbering
 * them densely. The range searches and the sync-flag read lock their rows with UPDLOCK. getResults
 * fills the caller's buffers per slot in column order, with a separate null marker for the
 * nullable columns it tracks.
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
	/// Data access for prcdamecae. Slot 0 finds a central range (CAES) that is valid on the signing
	/// date and not used up, with the filters the company's settings switch on; slot 1 stores its
	/// last assigned number. Slot 3 reads the company's installation, slot 4 finds a range assigned
	/// to that installation (CAESCAESAsign joined with its CAES row) and slot 5 stores its last
	/// assigned number. Slots 7 and 8 clear the synchronised flag of the range, slot 9 reads its
	/// last assigned number and slot 10 records the number as used (CAESCAESUtilizados). The
	/// procedure never runs slots 2 and 6, which hold no statement.
	/// </summary>
	public class prcdamecae__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def exists. getDynamicStatement, getResults and
		/// setParameters all switch on the slot numbers of the returned array, not on def indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// After each null slot the def index falls one further behind. Slots 0 and 1 use
			// def[0] and def[1], slots 3 to 5 use def[2] to def[4], and slots 7 to 10 use def[5]
			// to def[8]. For example, slot 9 is def[7], P000H11.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,null
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,null
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000H2;
				// The order of the P000H2 placeholders. The signing date appears twice, once for
				// the start and once for the end of validity, and the last four entries match the
				// optional clauses flagged 4 to 7.
				prmP000H2 = new Object[] {
				new Object[] {"@AV21empresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV17CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV23FechaFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV23FechaFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV30FEIDDocFmaPago",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV28CAESCAEEspecial",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV26DGISucCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV32FEFacturaEstacionTrabajo",SqlDbType.VarChar,40,0}
				};
				Object[] prmP000H3;
				// The new last assigned number comes first, then the five key columns of the CAES
				// row.
				prmP000H3 = new Object[] {
				new Object[] {"@CAEUAS",SqlDbType.Int,8,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0}
				};
				Object[] prmP000H5;
				prmP000H5 = new Object[] {
				new Object[] {"@AV21empresaID",SqlDbType.Decimal,18,0}
				};
				Object[] prmP000H6;
				// As in P000H2, the signing date appears twice. Only the last entry, the branch,
				// can be left out.
				prmP000H6 = new Object[] {
				new Object[] {"@AV21empresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV17CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV25InstalacionId",SqlDbType.VarChar,40,0} ,
				new Object[] {"@AV23FechaFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV23FechaFirma",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV26DGISucCod",SqlDbType.SmallInt,4,0}
				};
				Object[] prmP000H7;
				// Two new values come first, then the seven key columns of the CAESCAESAsign row:
				// the five of its CAES range plus the installation id and the installation range
				// number.
				prmP000H7 = new Object[] {
				new Object[] {"@CAEInstalacionUAS",SqlDbType.Int,8,0} ,
				new Object[] {"@CAEInstalacionSincronizado",SqlDbType.Bit,4,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0} ,
				new Object[] {"@CAEEmpresaInstalacionId",SqlDbType.VarChar,40,0} ,
				new Object[] {"@CAEInstalacionDNumero",SqlDbType.Int,8,0}
				};
				Object[] prmP000H9;
				// The five key columns of the range found, read again with an update lock.
				prmP000H9 = new Object[] {
				new Object[] {"@AV21empresaID",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV15CAERUCE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV17CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV19FEIDDOCSerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@AV10CAEDNro",SqlDbType.Int,8,0}
				};
				Object[] prmP000H10;
				// The sync flag, then the CAES key.
				prmP000H10 = new Object[] {
				new Object[] {"@CAESincronizado",SqlDbType.Bit,4,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0}
				};
				Object[] prmP000H11;
				prmP000H11 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@CAERucE",SqlDbType.Decimal,15,0} ,
				new Object[] {"@CAETCFE",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CAESerie",SqlDbType.NChar,10,0} ,
				new Object[] {"@CAEDNro",SqlDbType.Int,8,0}
				};
				Object[] prmP000H12;
				// The five key columns of the range, then the date, the number, a one-character
				// state and the sync flag of the used number.
				prmP000H12 = new Object[] {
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
				// UPDLOCK on P000H2, P000H6 and P000H9 holds an update lock on the row read until
				// the transaction ends, so another reader of that row with the same hint waits
				// until then. P000H5 and P000H11 read with NOLOCK and take no such lock.
				def= new CursorDef[] {
					new CursorDef("P000H2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000H3", "UPDATE [CAES] SET [CAEUAS]=@CAEUAS  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro", GxErrorMask.GX_NOMASK,prmP000H3)
					,new CursorDef("P000H5", "SELECT TOP 1 [EmpresaId], [EmpresaInstalacionID] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @AV21empresaID ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000H6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000H7", "UPDATE [CAESCAESAsign] SET [CAEInstalacionUAS]=@CAEInstalacionUAS, [CAEInstalacionSincronizado]=@CAEInstalacionSincronizado  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro AND [CAEEmpresaInstalacionId] = @CAEEmpresaInstalacionId AND [CAEInstalacionDNumero] = @CAEInstalacionDNumero", GxErrorMask.GX_NOMASK,prmP000H7)
					,new CursorDef("P000H9", "SELECT TOP 1 [CAEDNro], [CAESerie], [CAETCFE], [CAERucE], [EmpresaId], [CAESincronizado] FROM [CAES] WITH (UPDLOCK) WHERE [EmpresaId] = @AV21empresaID and [CAERucE] = @AV15CAERUCE and [CAETCFE] = @AV17CAETCFE and [CAESerie] = @AV19FEIDDOCSerie and [CAEDNro] = @AV10CAEDNro ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000H10", "UPDATE [CAES] SET [CAESincronizado]=@CAESincronizado  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro", GxErrorMask.GX_NOMASK,prmP000H10)
					,new CursorDef("P000H11", "SELECT [CAEUAS] FROM [CAES] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000H12", "INSERT INTO [CAESCAESUtilizados]([EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoFecha], [CAEUtilizadoNro], [CAEUtilizadoEstado], [CAEUtilizadoSincronizado]) VALUES(@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEUtilizadoFecha, @CAEUtilizadoNro, @CAEUtilizadoEstado, @CAEUtilizadoSincronizado)", GxErrorMask.GX_NOMASK,prmP000H12)
				};
			}
		}

		/// <summary>
		/// The central range: company and type, valid on the signing date and not used up (the
		/// last assigned number, null read as 0, below the range end). The payment form, special range, branch and
		/// workstation filters apply only when the company's settings ask for them; each filter
		/// left out flags its parameter so that it is not bound.
		/// </summary>
		protected Object[] conditional_P000H2( IGxContext context ,
											   string AV31CAESPORFMAPAGO ,
											   short AV28CAESCAEEspecial ,
											   string AV27CAESPORSUCURSAL ,
											   string AV33CAESXESTACION ,
											   string AV32FEFacturaEstacionTrabajo ,
											   short A573CAEFmaPago ,
											   short AV30FEIDDocFmaPago ,
											   short A545CAESCAEEspecial ,
											   short A515CAESucursalDgiCod ,
											   short AV26DGISucCod ,
											   string A609CAEEstacionTrabajo ,
											   DateTime A147CAEFA ,
											   DateTime AV23FechaFirma ,
											   int A149CAEUAS ,
											   int A145CAEHNro ,
											   long AV21empresaID ,
											   short AV17CAETCFE ,
											   long A1EmpresaId ,
											   short A142CAETCFE )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1;
			// There are eight flags, one per placeholder of prmP000H2. Flags 0 to 3 are never set,
			// so the company, the type and both date checks are always bound.
			GXv_int1 = new short [8];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			// TOP 1 with the key order picks the lowest-keyed range that meets all the conditions.
			scmdbuf = "SELECT TOP 1 [CAEEstacionTrabajo], [CAESucursalDgiCod], [CAESCAEEspecial], [CAEFmaPago], [CAEHNro], [CAEUAS], [CAEFVD], [CAEFA], [CAETCFE], [EmpresaId], [CAERucE], [CAEDNro], [CAENA], [CAESerie], [CAESCausalCAEEsp] FROM [CAES] WITH (UPDLOCK)";
			scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV21empresaID and [CAETCFE] = @AV17CAETCFE)";
			// The range is valid on the signing date when that date lies between CAEFA and CAEFVD,
			// both ends included.
			scmdbuf = scmdbuf + " and ([CAEFA] <= @AV23FechaFirma)";
			scmdbuf = scmdbuf + " and ([CAEFVD] >= @AV23FechaFirma)";
			// Example: a range ending at 100 qualifies with 99 assigned, or with none, since null
			// counts as 0, but not with 100 assigned.
			scmdbuf = scmdbuf + " and (COALESCE([CAEUAS], 0) < [CAEHNro])";
			// The filter applies only when the setting is exactly "S". Any other value, blank
			// included, leaves the payment form out.
			if ( StringUtil.StrCmp(AV31CAESPORFMAPAGO, "S") == 0 )
			{
				sWhereString = sWhereString + " and ([CAEFmaPago] = @AV30FEIDDocFmaPago)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// A special-range value of 0 means no filter; any other value must match.
			if ( ! (0==AV28CAESCAEEspecial) )
			{
				sWhereString = sWhereString + " and ([CAESCAEEspecial] = @AV28CAESCAEEspecial)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( StringUtil.StrCmp(AV27CAESPORSUCURSAL, "S") == 0 )
			{
				sWhereString = sWhereString + " and ([CAESucursalDgiCod] = @AV26DGISucCod)";
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The workstation filter needs both the setting "S" and a non-blank workstation. With
			// "S" and a blank workstation, every workstation matches.
			if ( ( StringUtil.StrCmp(AV33CAESXESTACION, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32FEFacturaEstacionTrabajo)) )
			{
				sWhereString = sWhereString + " and ([CAEEstacionTrabajo] = @AV32FEFacturaEstacionTrabajo)";
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// The optional clauses go after the fixed ones, in the order of their flags, so the
			// placeholders keep the order of prmP000H2.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// The installation's range: company, type and installation, valid on the signing date
		/// and not used up within the installation's part of the range; with CAESPORSUCURSAL "S"
		/// also the branch.
		/// </summary>
		protected Object[] conditional_P000H6( IGxContext context ,
											   string AV27CAESPORSUCURSAL ,
											   short A515CAESucursalDgiCod ,
											   short AV26DGISucCod ,
											   DateTime A147CAEFA ,
											   DateTime AV23FechaFirma ,
											   DateTime A148CAEFVD ,
											   int A402CAEInstalacionUAS ,
											   int A390CAEInstalacionHNumero ,
											   long AV21empresaID ,
											   short AV17CAETCFE ,
											   string AV25InstalacionId ,
											   long A1EmpresaId ,
											   short A142CAETCFE ,
											   string A388CAEEmpresaInstalacionId )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int3;
			// There are six flags for the six placeholders of prmP000H6, and only the branch flag
			// can be set.
			GXv_int3 = new short [6];
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2];
			// The lock is on the assignment row T1. The validity dates, the branch and the range
			// end come from its CAES row T2, while the last assigned and end numbers checked below
			// are the installation's own, held in T1.
			scmdbuf = "SELECT TOP 1 T1.[EmpresaId], T1.[CAEEmpresaInstalacionId], T1.[CAETCFE], T1.[CAEInstalacionHNumero], T1.[CAEInstalacionUAS], T2.[CAEFVD], T2.[CAEFA], T2.[CAESucursalDgiCod], T1.[CAERucE], T1.[CAEDNro], T2.[CAEHNro], T2.[CAENA], T1.[CAESerie], T1.[CAEInstalacionDNumero], T2.[CAESCAEEspecial], T2.[CAESCausalCAEEsp], T1.[CAEInstalacionSincronizado] FROM ([CAESCAESAsign] T1 WITH (UPDLOCK) INNER JOIN [CAES] T2 ON T2.[EmpresaId] = T1.[EmpresaId] AND T2.[CAERucE] = T1.[CAERucE] AND T2.[CAETCFE] = T1.[CAETCFE] AND T2.[CAESerie] = T1.[CAESerie] AND T2.[CAEDNro] = T1.[CAEDNro])";
			scmdbuf = scmdbuf + " WHERE (T1.[EmpresaId] = @AV21empresaID and T1.[CAETCFE] = @AV17CAETCFE)";
			scmdbuf = scmdbuf + " and (T1.[CAEEmpresaInstalacionId] = @AV25InstalacionId)";
			scmdbuf = scmdbuf + " and (T2.[CAEFA] <= @AV23FechaFirma)";
			scmdbuf = scmdbuf + " and (T2.[CAEFVD] >= @AV23FechaFirma)";
			// Null counts as 0 here too: an installation part ending at 50 with 49 assigned still
			// qualifies.
			scmdbuf = scmdbuf + " and (COALESCE(T1.[CAEInstalacionUAS], 0) < T1.[CAEInstalacionHNumero])";
			if ( StringUtil.StrCmp(AV27CAESPORSUCURSAL, "S") == 0 )
			{
				sWhereString = sWhereString + " and (T2.[CAESucursalDgiCod] = @AV26DGISucCod)";
			}
			else
			{
				GXv_int3[5] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The order adds the installation id and installation range number to the range key,
			// so TOP 1 picks the lowest installation range of the lowest matching range.
			scmdbuf = scmdbuf + " ORDER BY T1.[EmpresaId], T1.[CAERucE], T1.[CAETCFE], T1.[CAESerie], T1.[CAEDNro], T1.[CAEEmpresaInstalacionId], T1.[CAEInstalacionDNumero]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
				// Only slots 0 and 4 are built at run time. dynConstraints carries the arguments
				// in the order of each method's signature, and any other slot goes to the base.
				case 0 :
					return conditional_P000H2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (short)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (int)dynConstraints[13] , (int)dynConstraints[14] , (long)dynConstraints[15] , (short)dynConstraints[16] , (long)dynConstraints[17] , (short)dynConstraints[18] );
				case 4 :
					return conditional_P000H6(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The central range has no buffer for the null flag of its last assigned number,
				// so a null there reads as 0.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((short[]) buf[6])[0] = rslt.getShort(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
					((DateTime[]) buf[11])[0] = rslt.getGXDate(8);
					((short[]) buf[12])[0] = rslt.getShort(9);
					((long[]) buf[13])[0] = rslt.getLong(10);
					((long[]) buf[14])[0] = rslt.getLong(11);
					((int[]) buf[15])[0] = rslt.getInt(12);
					((long[]) buf[16])[0] = rslt.getLong(13);
					((string[]) buf[17])[0] = rslt.getString(14, 10);
					((short[]) buf[18])[0] = rslt.getShort(15);
					((bool[]) buf[19])[0] = rslt.wasNull(15);
					return;
				// The company id and its installation id, read for the installation search.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// As above, the installation's last assigned number has no null-flag buffer.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((long[]) buf[9])[0] = rslt.getLong(9);
					((int[]) buf[10])[0] = rslt.getInt(10);
					((int[]) buf[11])[0] = rslt.getInt(11);
					((long[]) buf[12])[0] = rslt.getLong(12);
					((string[]) buf[13])[0] = rslt.getString(13, 10);
					((int[]) buf[14])[0] = rslt.getInt(14);
					((short[]) buf[15])[0] = rslt.getShort(15);
					((bool[]) buf[16])[0] = rslt.wasNull(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((bool[]) buf[18])[0] = rslt.wasNull(16);
					((bool[]) buf[19])[0] = rslt.getBool(17);
					((bool[]) buf[20])[0] = rslt.wasNull(17);
					return;
				// The key of the locked range, with its sync flag and that flag's null marker.
				case 7 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
				// Only the central last assigned number is read, and no null marker is kept for
				// it.
				case 9 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				// Dynamic cursors: the first values are the flags of the statement's parameters
				// (1 = left out), then the values passed to execute.
				case 0 :
					// Eight flags come before the values, so the values start at parms[8].
					// Example: with the payment form and special range left out, flags 4 and 5 are
					// 1, so parms[12] and parms[13] are skipped and the branch in parms[14] is
					// bound as position 5.
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[8]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[9]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[10]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[11]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[12]);
					}
					if ( (short)parms[5] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[13]);
					}
					if ( (short)parms[6] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[14]);
					}
					if ( (short)parms[7] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[15]);
					}
					return;
				// The new last assigned number, then the key, matching prmP000H3.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					return;
				// Only the company id.
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 4 :
					// Six flags come before the values, so the values start at parms[6]. With the
					// branch left out, five values are bound, as positions 1 to 5.
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[6]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[7]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[8]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[9]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (DateTime)parms[10]);
					}
					if ( (short)parms[5] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (short)parms[11]);
					}
					return;
				// parms[1] is the null flag of the synchronised flag; when it is true the column is
				// written as NULL.
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(2, (bool)parms[2]);
					}
					stmt.SetParameter(3, (long)parms[3]);
					stmt.SetParameter(4, (long)parms[4]);
					stmt.SetParameter(5, (short)parms[5]);
					stmt.SetParameter(6, (string)parms[6]);
					stmt.SetParameter(7, (int)parms[7]);
					stmt.SetParameter(8, (string)parms[8]);
					stmt.SetParameter(9, (int)parms[9]);
					return;
				// The key of the range to read under lock, as in prmP000H9.
				case 7 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
				// As in slot 5, the null marker comes first, then the flag value, then the five
				// key columns.
				case 8 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(1, (bool)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					stmt.SetParameter(3, (long)parms[3]);
					stmt.SetParameter(4, (short)parms[4]);
					stmt.SetParameter(5, (string)parms[5]);
					stmt.SetParameter(6, (int)parms[6]);
					return;
				// The key of the range whose last assigned number is read.
				case 9 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
				// The key, date, number and state are bound in order. The sync flag is ninth and
				// is preceded by its null marker in parms[8], so the values occupy parms[0] to
				// parms[9].
				case 10 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (int)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					if ( (bool)parms[8] )
					{
						stmt.setNull( 9 , SqlDbType.Bit );
					}
					else
					{
						stmt.SetParameter(9, (bool)parms[9]);
					}
					return;
			}
		}
	}

}
