/*
 * Defines every statement the Sobre business component runs and copies the rows it reads into
 * buffers. getCursors returns the cursors in def order, and that order is the number a caller
 * passes, so inserting or moving one renumbers every cursor after it. Reads are ForEach cursors;
 * inserts, updates and deletes are update cursors. cursorDefinitions builds the statements once
 * from shared text pieces and shared parameter definitions. getResults fills the caller's buffers
 * by cursor number, and cursors that read the same columns share one case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access of the business component Sobre: the envelope (table Sobre, cursors 2, 3, 5 to 9,
	/// 11), its rejection reasons (table SobreRechazoDGI, cursors 0, 1, 12 to 17), the company's
	/// existence (4, 18) and the invoices that keep an envelope from being deleted (10). The
	/// envelope id, its unique id and its call time take a null flag before their value.
	/// </summary>
	public class sobre_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
			};
		}

		/// <summary>
		/// Static, so one set of definitions serves every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is still null, which means on the first getCursors call.
			if ( def == null )
			{
				// These ParDef objects are reused in several parameter lists below. pSobre is
				// nullable, so the envelope id may be bound as null.
				ParDef pEmpresa = new ParDef("@EmpresaId",GXType.Int64,18,0);
				ParDef pSobre = new ParDef("@SobreId",GXType.Int64,10,0) { Nullable = true };
				ParDef pMotivo = new ParDef("@SobreMotivo",GXType.VarChar,50,0);
				ParDef pGlosa = new ParDef("@SobreGlosa",GXType.VarChar,500,0);
				// Key lists of growing length: company; company and envelope; company, envelope
				// and reason. Their order matches the WHERE text of sEmpresa, sKey2 and sKey3.
				Object[] prmKey1 = new Object[] {pEmpresa};
				Object[] prmKey2 = new Object[] {pEmpresa, pSobre};
				Object[] prmKey3 = new Object[] {pEmpresa, pSobre, pMotivo};
				// The fourteen data columns in table order, with pEmpresa last. The insert and
				// update lists are both built from this one.
				Object[] prmFields = new Object[] {
					new ParDef("@SobreFecha",GXType.Date,8,0) ,
					new ParDef("@SobreFechaHora",GXType.DateTime,8,5) ,
					new ParDef("@SobreXMLGenerado",GXType.LongVarChar,2097152,0) ,
					new ParDef("@SobreIdReceptor",GXType.Int64,10,0) ,
					new ParDef("@SobreEnviado",GXType.Int16,1,0) ,
					new ParDef("@SobreEstado",GXType.Char,2,0) ,
					new ParDef("@SobreConsultaParm",GXType.VarChar,200,0) ,
					new ParDef("@SobreConsultaFechaHora",GXType.DateTime,8,5) ,
					new ParDef("@SobreConsultaRealizada",GXType.Int16,1,0) ,
					new ParDef("@SobreRespuestaDGI",GXType.LongVarChar,2097152,0) ,
					new ParDef("@SobreConsultaRespuestaDGI",GXType.LongVarChar,2097152,0) ,
					new ParDef("@SobreErrorWS",GXType.LongVarChar,2097152,0) ,
					new ParDef("@SobreIdUnico",GXType.VarChar,40,0) { Nullable = true } ,
					new ParDef("@SobreFechaInvocaWS",GXType.DateTime,8,5) { Nullable = true } ,
					pEmpresa
				};
				// Insert order is SobreId, the fourteen fields, then EmpresaId. These 16 entries
				// match the column list of BC00099.
				Object[] prmInsert = new Object[prmFields.Length+1];
				prmInsert[0] = pSobre;
				prmFields.CopyTo(prmInsert, 1);
				// Update order is the fourteen SET values, then EmpresaId and SobreId, as the
				// statement names them: the SET list first, then sKey2's WHERE.
				Object[] prmUpdate = new Object[prmFields.Length+1];
				prmFields.CopyTo(prmUpdate, 0);
				prmUpdate[prmFields.Length] = pSobre;
				// Column list shared by the envelope reads. getResults cases 2, 3, 5 and 11 depend
				// on its order.
				string sSobre = "SELECT [SobreId], [SobreFecha], [SobreFechaHora], [SobreXMLGenerado], [SobreIdReceptor], [SobreEnviado], [SobreEstado], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreRespuestaDGI], [SobreConsultaRespuestaDGI], [SobreErrorWS], [SobreIdUnico], [SobreFechaInvocaWS], [EmpresaId] FROM [Sobre]";
				// Column list shared by the rejection reads. getResults cases 0, 1, 12 and 17 read
				// its four columns in this order.
				string sRechazo = "SELECT [EmpresaId], [SobreId], [SobreMotivo], [SobreGlosa] FROM [SobreRechazoDGI]";
				// A lock hint such as WITH (UPDLOCK) goes between the table text and sKey2 or
				// sKey3. sKey3 extends the envelope key with the reason.
				string sKey2 = " WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId";
				string sKey3 = sKey2 + " AND [SobreMotivo] = @SobreMotivo";
				string sEmpresa = "SELECT [EmpresaId] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ";
				// BC00092 and BC00094 read with UPDLOCK a row that is about to be changed. The
				// NOLOCK reads do not wait on other transactions' locks. BC000912 reads an invoice
				// through the same company and envelope key, since FEFactura carries both columns.
				def= new CursorDef[] {
					new CursorDef("BC00092", sRechazo+" WITH (UPDLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00093", sRechazo+" WITH (NOLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00094", sSobre+" WITH (UPDLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00095", sSobre+" WITH (NOLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00096", sEmpresa,true, GxErrorMask.GX_NOMASK, false, this,prmKey1,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00097", sSobre+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00098", "SELECT [EmpresaId], [SobreId] FROM [Sobre] WITH (NOLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00099", "INSERT INTO [Sobre]([SobreId], [SobreFecha], [SobreFechaHora], [SobreXMLGenerado], [SobreIdReceptor], [SobreEnviado], [SobreEstado], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreRespuestaDGI], [SobreConsultaRespuestaDGI], [SobreErrorWS], [SobreIdUnico], [SobreFechaInvocaWS], [EmpresaId]) VALUES(@SobreId, @SobreFecha, @SobreFechaHora, @SobreXMLGenerado, @SobreIdReceptor, @SobreEnviado, @SobreEstado, @SobreConsultaParm, @SobreConsultaFechaHora, @SobreConsultaRealizada, @SobreRespuestaDGI, @SobreConsultaRespuestaDGI, @SobreErrorWS, @SobreIdUnico, @SobreFechaInvocaWS, @EmpresaId)", GxErrorMask.GX_NOMASK,prmInsert)
					,new CursorDef("BC000910", "UPDATE [Sobre] SET [SobreFecha]=@SobreFecha, [SobreFechaHora]=@SobreFechaHora, [SobreXMLGenerado]=@SobreXMLGenerado, [SobreIdReceptor]=@SobreIdReceptor, [SobreEnviado]=@SobreEnviado, [SobreEstado]=@SobreEstado, [SobreConsultaParm]=@SobreConsultaParm, [SobreConsultaFechaHora]=@SobreConsultaFechaHora, [SobreConsultaRealizada]=@SobreConsultaRealizada, [SobreRespuestaDGI]=@SobreRespuestaDGI, [SobreConsultaRespuestaDGI]=@SobreConsultaRespuestaDGI, [SobreErrorWS]=@SobreErrorWS, [SobreIdUnico]=@SobreIdUnico, [SobreFechaInvocaWS]=@SobreFechaInvocaWS "+sKey2, GxErrorMask.GX_NOMASK,prmUpdate)
					,new CursorDef("BC000911", "DELETE FROM [Sobre] "+sKey2, GxErrorMask.GX_NOMASK,prmKey2)
					,new CursorDef("BC000912", "SELECT TOP 1 [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("BC000913", sSobre+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000914", sRechazo+" WITH (NOLOCK)"+sKey3+" ORDER BY [EmpresaId], [SobreId], [SobreMotivo] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey3,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000915", "SELECT [EmpresaId], [SobreId], [SobreMotivo] FROM [SobreRechazoDGI] WITH (NOLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000916", "INSERT INTO [SobreRechazoDGI]([EmpresaId], [SobreId], [SobreMotivo], [SobreGlosa]) VALUES(@EmpresaId, @SobreId, @SobreMotivo, @SobreGlosa)", GxErrorMask.GX_NOMASK,new Object[] {pEmpresa, pSobre, pMotivo, pGlosa})
					,new CursorDef("BC000917", "UPDATE [SobreRechazoDGI] SET [SobreGlosa]=@SobreGlosa "+sKey3, GxErrorMask.GX_NOMASK,new Object[] {pGlosa, pEmpresa, pSobre, pMotivo})
					,new CursorDef("BC000918", "DELETE FROM [SobreRechazoDGI] "+sKey3, GxErrorMask.GX_NOMASK,prmKey3)
					,new CursorDef("BC000919", sRechazo+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [SobreId], [SobreMotivo] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000920", sEmpresa,true, GxErrorMask.GX_NOMASK, false, this,prmKey1,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursors 7, 8, 9, 14, 15 and 16 are inserts, updates and deletes. They return no rows
			// and have no case here.
			switch ( cursor )
			{
					// Rejection rows: EmpresaId, SobreId, SobreMotivo and SobreGlosa go to buf[0]
					// to buf[3].
					case 0 :
					case 1 :
					case 12 :
					case 17 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						return;
					// Envelope rows put sixteen columns into eighteen slots. SobreIdUnico (column
					// 14) and SobreFechaInvocaWS (column 15) are each followed by their wasNull
					// flag, in buf[14] and buf[16], so EmpresaId ends up in buf[17].
					case 2 :
					case 3 :
					case 5 :
					case 11 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((string[]) buf[3])[0] = rslt.getLongVarchar(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 2);
						((string[]) buf[7])[0] = rslt.getVarchar(8);
						((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
						((short[]) buf[9])[0] = rslt.getShort(10);
						((string[]) buf[10])[0] = rslt.getLongVarchar(11);
						((string[]) buf[11])[0] = rslt.getLongVarchar(12);
						((string[]) buf[12])[0] = rslt.getLongVarchar(13);
						((string[]) buf[13])[0] = rslt.getVarchar(14);
						((bool[]) buf[14])[0] = rslt.wasNull(14);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(15);
						((bool[]) buf[16])[0] = rslt.wasNull(15);
						((long[]) buf[17])[0] = rslt.getLong(16);
						return;
					// Company existence checks read only EmpresaId.
					case 4 :
					case 18 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// Key-only read of an envelope (BC00098).
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// The first invoice found for the envelope: its EmpresaId, FEFechaAlta and
					// FECabId.
					case 10 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Key-only read of a rejection (BC000915).
					case 13 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
			}
		}
	}
}
