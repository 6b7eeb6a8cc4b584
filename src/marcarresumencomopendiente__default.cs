/*
 * Holds the two statements the summary-marking procedure runs against table Resumen. The procedure
 * runs the insert first and, when the provider reports status 1 for an existing row, runs the
 * update with the same company, date and state. Neither statement reads rows back, so no result
 * buffers are filled.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Data access for marcarresumencomopendiente: cursor 0 adds the day's summary row, cursor 1
	/// sets the state of an existing one.
	/// </summary>
	public class marcarresumencomopendiente__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The cursor order here must match the definition order, since callers pick a
			// statement by its index.
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, so they are built on the first call and shared by every
			// later instance.
			if ( def == null )
			{
				Object[] prmP00MR2;
				prmP00MR2 = new Object[] {
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@ResumenFecha",SqlDbType.DateTime,8,0} ,
				new Object[] {"@ResumenEstado",SqlDbType.Char,2,0}
				};
				Object[] prmP00MR3;
				prmP00MR3 = new Object[] {
				new Object[] {"@ResumenEstado",SqlDbType.Char,2,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@ResumenFecha",SqlDbType.DateTime,8,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00MR2", "INSERT INTO [Resumen]([EmpresaId], [ResumenFecha], [ResumenEstado]) VALUES(@EmpresaId, @ResumenFecha, @ResumenEstado)", GxErrorMask.GX_NOMASK,prmP00MR2)
					,new CursorDef("P00MR3", "UPDATE [Resumen] SET [ResumenEstado]=@ResumenEstado  WHERE [EmpresaId] = @EmpresaId AND [ResumenFecha] = @ResumenFecha", GxErrorMask.GX_NOMASK,prmP00MR3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				// The update is bound in its placeholder order: the new state first, then the key
				// columns.
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					return;
			}
		}
	}

}
