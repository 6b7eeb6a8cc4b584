/*
 * Defines seven SQL Server statements on one envelope, keyed by company and envelope id. Each read
 * returns at most one row under an update lock, so a write issued in the same transaction finds
 * the row still held. The writes bind through layouts that put a null flag before each nullable
 * value. The reads and the invoice update have no case in setParameters and fall through to the
 * base binding, using the shared two-key parameter list.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for prcactualizarestadosobre. Cursors 0, 2 and 4 read the inter-company
	/// envelope by key; 1, 3 and 5 write its sent flag, its CFE acknowledgement flag and its
	/// envelope acknowledgement flag, each with the send error. Cursor 6 moves the envelope's
	/// invoices that were waiting in it (PS) on to "waiting for the mail's answer" (PE).
	/// </summary>
	public class prcactualizarestadosobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Reads are ForEachCursor and writes UpdateCursor; the position of each entry is the
			// index a caller passes to execute.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built once into a static array shared by all instances.
			if ( def == null )
			{
				Object[] prmP006W2;
				prmP006W2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9SobreEEID",SqlDbType.Decimal,10,0}
				};
				Object[] prmP006W3;
				prmP006W3 = new Object[] {
				new Object[] {"@SobreEEEnviado",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SobreEEEnvioError",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SobreEEId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP006W5;
				prmP006W5 = new Object[] {
				new Object[] {"@SobreEEACKCFEEnviado",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SobreEEEnvioError",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SobreEEId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP006W7;
				prmP006W7 = new Object[] {
				new Object[] {"@SobreEEACKSobreEnviado",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SobreEEEnvioError",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SobreEEId",SqlDbType.Decimal,10,0}
				};
				// P006W4, P006W6 and P006W8 reuse the company and envelope-id parameter list of
				// P006W2, since they filter on the same two keys; TOP 1 over the full key returns
				// at most one row.
				def= new CursorDef[] {
					new CursorDef("P006W2", "SELECT TOP 1 [SobreEEId], [EmpresaId], [SobreEEEnviado], [SobreEEEnvioError] FROM [SobreEE] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreEEId] = @AV9SobreEEID ORDER BY [EmpresaId], [SobreEEId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P006W3", "UPDATE [SobreEE] SET [SobreEEEnviado]=@SobreEEEnviado, [SobreEEEnvioError]=@SobreEEEnvioError  WHERE [EmpresaId] = @EmpresaId AND [SobreEEId] = @SobreEEId", GxErrorMask.GX_NOMASK,prmP006W3)
					,new CursorDef("P006W4", "SELECT TOP 1 [SobreEEId], [EmpresaId], [SobreEEACKCFEEnviado], [SobreEEEnvioError] FROM [SobreEE] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreEEId] = @AV9SobreEEID ORDER BY [EmpresaId], [SobreEEId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P006W5", "UPDATE [SobreEE] SET [SobreEEACKCFEEnviado]=@SobreEEACKCFEEnviado, [SobreEEEnvioError]=@SobreEEEnvioError  WHERE [EmpresaId] = @EmpresaId AND [SobreEEId] = @SobreEEId", GxErrorMask.GX_NOMASK,prmP006W5)
					,new CursorDef("P006W6", "SELECT TOP 1 [SobreEEId], [EmpresaId], [SobreEEACKSobreEnviado], [SobreEEEnvioError] FROM [SobreEE] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [SobreEEId] = @AV9SobreEEID ORDER BY [EmpresaId], [SobreEEId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006W2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P006W7", "UPDATE [SobreEE] SET [SobreEEACKSobreEnviado]=@SobreEEACKSobreEnviado, [SobreEEEnvioError]=@SobreEEEnvioError  WHERE [EmpresaId] = @EmpresaId AND [SobreEEId] = @SobreEEId", GxErrorMask.GX_NOMASK,prmP006W7)
					,new CursorDef("P006W8", "UPDATE [FEFactura] SET [FEEstadoEntreEmpresas]='PE'  WHERE ([EmpresaId] = @AV8EmpresaId and [SobreEEId] = @AV9SobreEEID) AND ([FEEstadoEntreEmpresas] = 'PS')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006W2)
				};
			}
		}

		/// <summary>
		/// Each slot is a one-element array owned by the caller, filled in place with the current
		/// row.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only the first read records whether the sent flag was null, so its buffer
					// has six slots: id, company, flag, flag null, error, error null.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
					// The acknowledgement reads share one layout of five slots, with a null marker
					// for the error only.
					case 2 :
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// The writes take their null flags before the value: cursor 1 has them for both set
		/// columns, 3 and 5 for the error only. Every cursor's last flag is the envelope id's.
		/// </summary>
		public new void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			switch ( cursor )
			{
					// The parameter array here is: sent-flag null, sent flag, error null, error,
					// company, id null, id; a null flag set true sends SQL NULL in place of the
					// value.
					case 1 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(1, (short)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(2, (string)parms[3]);
						}
						// The company key has no null flag and is always bound as a value.
						stmt.SetParameter(3, (long)parms[4]);
						if ( (bool)parms[5] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[6]);
						}
						return;
					// For both acknowledgement writes the array is: flag, error null, error,
					// company, id null, id; the flag itself is never sent as NULL.
					case 3 :
					case 5 :
						stmt.SetParameter(1, (short)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(2, (string)parms[2]);
						}
						stmt.SetParameter(3, (long)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[5]);
						}
						return;
			}
			// Cursors 0, 2, 4 and 6 match no case above and are bound here by the base helper.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
