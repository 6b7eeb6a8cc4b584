/*
 * Holds the nineteen SQL statements of the MailMensaje business component and moves values between
 * them and the caller's buffers. getCursors wraps each definition by index, either as a reading
 * cursor or, for inserts, updates and deletes, as an update cursor. getResults copies a fetched
 * row into one-element buffers by column position. setParameters binds values and first rewrites
 * the argument lists of the message insert and update. Callers address statements only by index,
 * so a statement's place in def, in getCursors and in the switch cases must stay in step.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access of the business component MailMensaje: the message (table MailMensaje,
	/// cursors 2 to 10) and its attachments (table MailMensajeAdjuntos, cursors 0, 1 and 11 to
	/// 17); cursors 4 and 18 check that the company exists. The attachment's file column holds
	/// the path of the file that was written to disk.
	/// </summary>
	public class mailmensaje_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indexes 7, 8 and 9 write MailMensaje (insert, update, delete) and indexes 13 to 16
			// write MailMensajeAdjuntos (insert, two updates, delete). These are UpdateCursors,
			// and every other index selects.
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
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
			};
		}

		/// <summary>
		/// The field is static and filled on the first getCursors call of any instance, while it is
		/// still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// These parameter lists are shared: prmKey3 is the attachment key, prmKey2 the
				// message key and prmKey1 the company alone, each in the order its WHERE clause
				// names them.
				Object[] prmKey3;
				prmKey3 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@MailMensajeBodyAttachmentId",SqlDbType.Decimal,10,0}
				};
				Object[] prmKey2;
				prmKey2 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0}
				};
				Object[] prmKey1;
				prmKey1 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0}
				};
				// The insert's list follows its column list, with the message id first and the
				// company last. The values passed in must come in this order, plus the extra flag
				// that setParameters removes.
				Object[] prmBC000J9;
				prmBC000J9 = new Object[] {
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@MailMensajeFrom",SqlDbType.VarChar,100,0} ,
				new Object[] {"@MailMensajeTo",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@MailMensajeFechaHoraEnvio",SqlDbType.DateTime,8,5} ,
				new Object[] {"@MailMensajeFechaHoraRecepcion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@MailMensajeEntradaSalida",SqlDbType.Char,1,0} ,
				new Object[] {"@MailMensajeProcesado",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@MailMensajeSubject",SqlDbType.VarChar,256,0} ,
				new Object[] {"@MailMensajeBodyHTML",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@MailMensajeUniqueId",SqlDbType.VarChar,256,0} ,
				new Object[] {"@MailMensajeRefInterna",SqlDbType.VarChar,40,0} ,
				new Object[] {"@MailMensajeError",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@MailMensajeErrorBool",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0}
				};
				// The update binds the twelve SET values first and the key, company then message,
				// last, matching the order in the SQL text.
				Object[] prmBC000J10;
				prmBC000J10 = new Object[] {
				new Object[] {"@MailMensajeFrom",SqlDbType.VarChar,100,0} ,
				new Object[] {"@MailMensajeTo",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@MailMensajeFechaHoraEnvio",SqlDbType.DateTime,8,5} ,
				new Object[] {"@MailMensajeFechaHoraRecepcion",SqlDbType.DateTime,8,5} ,
				new Object[] {"@MailMensajeEntradaSalida",SqlDbType.Char,1,0} ,
				new Object[] {"@MailMensajeProcesado",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@MailMensajeSubject",SqlDbType.VarChar,256,0} ,
				new Object[] {"@MailMensajeBodyHTML",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@MailMensajeUniqueId",SqlDbType.VarChar,256,0} ,
				new Object[] {"@MailMensajeRefInterna",SqlDbType.VarChar,40,0} ,
				new Object[] {"@MailMensajeError",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@MailMensajeErrorBool",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0}
				};
				// Cursor 13 inserts the file content together with its three companion columns
				// FileP, FileT and FileN.
				Object[] prmBC000J15;
				prmBC000J15 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@MailMensajeBodyAttachmentId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFile",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFileP",SqlDbType.Bit,4,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFileT",SqlDbType.VarChar,20,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFileN",SqlDbType.VarChar,256,0}
				};
				// Cursor 14 rewrites only FileP, FileT and FileN. The file itself is written by
				// its own statement, cursor 15, which uses the list that follows.
				Object[] prmBC000J16;
				prmBC000J16 = new Object[] {
				new Object[] {"@MailMensajeBodyAttachmentFileP",SqlDbType.Bit,4,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFileT",SqlDbType.VarChar,20,0} ,
				new Object[] {"@MailMensajeBodyAttachmentFileN",SqlDbType.VarChar,256,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@MailMensajeBodyAttachmentId",SqlDbType.Decimal,10,0}
				};
				Object[] prmBC000J17;
				prmBC000J17 = new Object[] {
				new Object[] {"@MailMensajeBodyAttachmentFile",SqlDbType.VarBinary,1024,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@MailMensajeId",SqlDbType.Decimal,12,0} ,
				new Object[] {"@MailMensajeBodyAttachmentId",SqlDbType.Decimal,10,0}
				};
				// The file column comes last, after FileT and FileN, because getResults needs
				// those two to read it: column 7 is read using columns 5 and 6.
				string sAdjuntos = "SELECT [EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId], [MailMensajeBodyAttachmentFileP], [MailMensajeBodyAttachmentFileT], [MailMensajeBodyAttachmentFileN], [MailMensajeBodyAttachmentFile] FROM [MailMensajeAdjuntos]";
				string sMensaje = "SELECT [MailMensajeId], [MailMensajeFrom], [MailMensajeTo], [MailMensajeFechaHoraEnvio], [MailMensajeFechaHoraRecepcion], [MailMensajeEntradaSalida], [MailMensajeProcesado], [MailMensajeSubject], [MailMensajeBodyHTML], [MailMensajeUniqueId], [MailMensajeRefInterna], [MailMensajeError], [MailMensajeErrorBool], [EmpresaId] FROM [MailMensaje]";
				// The key clauses begin with a space so they can be appended directly after a
				// table name or a lock hint.
				string sKey3 = " WHERE [EmpresaId] = @EmpresaId AND [MailMensajeId] = @MailMensajeId AND [MailMensajeBodyAttachmentId] = @MailMensajeBodyAttachmentId";
				string sKey2 = " WHERE [EmpresaId] = @EmpresaId AND [MailMensajeId] = @MailMensajeId";
				// The reading pairs differ only in their lock hint: 0 and 2 use UPDLOCK, which
				// holds update locks until the transaction ends, and 1 and 3 use NOLOCK. Cursors 5
				// and 10 are the same ordered message query, and 4 and 18 the same statement.
				// Cursor 11 reads one attachment by its full key, while 17 reads every attachment
				// of a message.
				def= new CursorDef[] {
					new CursorDef("BC000J2", sAdjuntos+" WITH (UPDLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J3", sAdjuntos+" WITH (NOLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J4", sMensaje+" WITH (UPDLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J5", sMensaje+" WITH (NOLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J6", "SELECT [EmpresaId] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey1,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J7", sMensaje+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [MailMensajeId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J8", "SELECT [EmpresaId], [MailMensajeId] FROM [MailMensaje] WITH (NOLOCK)"+sKey2,true, GxErrorMask.GX_NOMASK, false, this,prmKey2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J9", "INSERT INTO [MailMensaje]([MailMensajeId], [MailMensajeFrom], [MailMensajeTo], [MailMensajeFechaHoraEnvio], [MailMensajeFechaHoraRecepcion], [MailMensajeEntradaSalida], [MailMensajeProcesado], [MailMensajeSubject], [MailMensajeBodyHTML], [MailMensajeUniqueId], [MailMensajeRefInterna], [MailMensajeError], [MailMensajeErrorBool], [EmpresaId]) VALUES(@MailMensajeId, @MailMensajeFrom, @MailMensajeTo, @MailMensajeFechaHoraEnvio, @MailMensajeFechaHoraRecepcion, @MailMensajeEntradaSalida, @MailMensajeProcesado, @MailMensajeSubject, @MailMensajeBodyHTML, @MailMensajeUniqueId, @MailMensajeRefInterna, @MailMensajeError, @MailMensajeErrorBool, @EmpresaId)", GxErrorMask.GX_NOMASK,prmBC000J9)
					,new CursorDef("BC000J10", "UPDATE [MailMensaje] SET [MailMensajeFrom]=@MailMensajeFrom, [MailMensajeTo]=@MailMensajeTo, [MailMensajeFechaHoraEnvio]=@MailMensajeFechaHoraEnvio, [MailMensajeFechaHoraRecepcion]=@MailMensajeFechaHoraRecepcion, [MailMensajeEntradaSalida]=@MailMensajeEntradaSalida, [MailMensajeProcesado]=@MailMensajeProcesado, [MailMensajeSubject]=@MailMensajeSubject, [MailMensajeBodyHTML]=@MailMensajeBodyHTML, [MailMensajeUniqueId]=@MailMensajeUniqueId, [MailMensajeRefInterna]=@MailMensajeRefInterna, [MailMensajeError]=@MailMensajeError, [MailMensajeErrorBool]=@MailMensajeErrorBool "+sKey2, GxErrorMask.GX_NOMASK,prmBC000J10)
					,new CursorDef("BC000J11", "DELETE FROM [MailMensaje] "+sKey2, GxErrorMask.GX_NOMASK,prmKey2)
					,new CursorDef("BC000J12", sMensaje+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [MailMensajeId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J13", sAdjuntos+" WITH (NOLOCK)"+sKey3+" ORDER BY [EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey3,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J14", "SELECT [EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId] FROM [MailMensajeAdjuntos] WITH (NOLOCK)"+sKey3,true, GxErrorMask.GX_NOMASK, false, this,prmKey3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J15", "INSERT INTO [MailMensajeAdjuntos]([EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId], [MailMensajeBodyAttachmentFile], [MailMensajeBodyAttachmentFileP], [MailMensajeBodyAttachmentFileT], [MailMensajeBodyAttachmentFileN]) VALUES(@EmpresaId, @MailMensajeId, @MailMensajeBodyAttachmentId, @MailMensajeBodyAttachmentFile, @MailMensajeBodyAttachmentFileP, @MailMensajeBodyAttachmentFileT, @MailMensajeBodyAttachmentFileN)", GxErrorMask.GX_NOMASK,prmBC000J15)
					,new CursorDef("BC000J16", "UPDATE [MailMensajeAdjuntos] SET [MailMensajeBodyAttachmentFileP]=@MailMensajeBodyAttachmentFileP, [MailMensajeBodyAttachmentFileT]=@MailMensajeBodyAttachmentFileT, [MailMensajeBodyAttachmentFileN]=@MailMensajeBodyAttachmentFileN "+sKey3, GxErrorMask.GX_NOMASK,prmBC000J16)
					,new CursorDef("BC000J17", "UPDATE [MailMensajeAdjuntos] SET [MailMensajeBodyAttachmentFile]=@MailMensajeBodyAttachmentFile "+sKey3, GxErrorMask.GX_NOMASK,prmBC000J17)
					,new CursorDef("BC000J18", "DELETE FROM [MailMensajeAdjuntos] "+sKey3, GxErrorMask.GX_NOMASK,prmKey3)
					,new CursorDef("BC000J19", sAdjuntos+" WITH (NOLOCK)"+sKey2+" ORDER BY [EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey2,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J20", "SELECT [EmpresaId] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey1,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Update cursors (7 to 9 and 13 to 16) return no rows and have no case here.
			switch ( cursor )
			{
					// For an attachment row, the key comes first, then FileP as a bool, FileT as a
					// fixed 20-character string and FileN. The file comes last, and getBLOBFile
					// receives it together with FileT and FileN read again.
					case 0 :
					case 1 :
					case 11 :
					case 17 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.getBool(4);
						((string[]) buf[4])[0] = rslt.getString(5, 20);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((string[]) buf[6])[0] = rslt.getBLOBFile(7, rslt.getString(5, 20), rslt.getVarchar(6));
						return;
					// For a message row, the buf index is the column number minus one up to
					// RefInterna (column 11, in buf[10]). Its null flag takes buf[11], so Error
					// (column 12) lands in buf[12] and EmpresaId (column 14) in buf[14].
					case 2 :
					case 3 :
					case 5 :
					case 10 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((string[]) buf[7])[0] = rslt.getVarchar(8);
						((string[]) buf[8])[0] = rslt.getLongVarchar(9);
						((string[]) buf[9])[0] = rslt.getVarchar(10);
						((string[]) buf[10])[0] = rslt.getVarchar(11);
						((bool[]) buf[11])[0] = rslt.wasNull(11);
						((string[]) buf[12])[0] = rslt.getVarchar(12);
						((short[]) buf[13])[0] = rslt.getShort(13);
						((long[]) buf[14])[0] = rslt.getLong(14);
						return;
					case 4 :
					case 18 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// This checks that a message exists, by its key.
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// This checks that an attachment exists, by its full key.
					case 12 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		/// <summary>
		/// The message's insert (7) and update (8) take the null flag of RefInterna before its
		/// value; every other cursor binds its values in order.
		/// </summary>
		public new void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			switch ( cursor )
			{
					case 7 :
					case 8 :
						// f is the position of RefInterna in the statement. It is 10 in the
						// insert, after the message id and nine columns, and 9 in the update,
						// which has no id in front.
						int f = (cursor == 7) ? 10 : 9;
						// The incoming list has one extra element, the flag at position f, so the
						// rebuilt list is one shorter.
						Object[] values = new Object[parms.Length-1];
						Array.Copy(parms, values, f);
						// For the insert, 15 incoming values become 14. parms[0..9] are copied
						// unchanged, values[10] is null when parms[10] is true and parms[11]
						// otherwise, and parms[12..14] (Error, ErrorBool, EmpresaId) move to
						// values[11..13]. For the update, f is 9 and parms[11..14] move to
						// values[10..13].
						values[f] = (bool)parms[f] ? null : parms[f+1];
						Array.Copy(parms, f+2, values, f+1, parms.Length-f-2);
						base.setParameters(cursor, stmt, values);
						return;
			}
			base.setParameters(cursor, stmt, parms);
		}

	}

}
