/*
 * Defines two cursors over Sobre for prcupdatesobre: index 0 is a select of one row by company and
 * id, taken under UPDLOCK, and index 1 is an UPDATE of eight columns keyed by the same pair. The
 * indexes must line up with the pr_default.execute(0, …) and execute(1, …) calls in that class.
 * The definitions are built once into a static array. setParameters binds positional values for
 * each cursor, and getResults fills buffers for the select only.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs
{
	public class prcupdatesobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])};;
		}

		/// <summary>
		/// Shared by all instances; cursorDefinitions fills it only while it is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00A62;
				 prmP00A62 = new Object[] {
				 new Object[] {"@AV16EmpresaId",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@AV17SobreId",SqlDbType.Decimal,9,0}
				 };
				 Object[] prmP00A63;
				 // The entries follow the UPDATE's placeholders in order: the eight SET values
				 // first, then the two WHERE keys. The declared lengths, such as 100000 for the
				 // XML and reply columns, set each parameter's size.
				 prmP00A63 = new Object[] {
				 new Object[] {"@SobreXMLGenerado",SqlDbType.VarChar,100000,0} ,
				 new Object[] {"@SobreRespuestaDGI",SqlDbType.VarChar,100000,0} ,
				 new Object[] {"@SobreIdReceptor",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@SobreConsultaParm",SqlDbType.VarChar,1000,0} ,
				 new Object[] {"@SobreConsultaFechaHora",SqlDbType.DateTime,8,0} ,
				 new Object[] {"@SobreEnviado",SqlDbType.SmallInt,4,0} ,
				 new Object[] {"@SobreEstado",SqlDbType.Char,4,0} ,
				 new Object[] {"@SobreErrorWS",SqlDbType.VarChar,4000,0} ,
				 new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@SobreId",SqlDbType.Decimal,9,0}
				 };
				 // On SQL Server, UPDLOCK makes the select take update locks that are held until
				 // the transaction ends, so a second caller updating the same row waits instead of
				 // overwriting between this read and the UPDATE.
				 def= new CursorDef[] {
					new CursorDef("P00A62", "SELECT [SobreId], [EmpresaId], [SobreXMLGenerado], [SobreRespuestaDGI], [SobreIdReceptor], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreEnviado], [SobreEstado], [SobreErrorWS] FROM [Sobre] WITH (UPDLOCK) WHERE [EmpresaId] = @AV16EmpresaId and [SobreId] = @AV17SobreId ORDER BY [EmpresaId], [SobreId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A62,1,0,true,false )
			 					,new CursorDef("P00A63", "UPDATE [Sobre] SET [SobreXMLGenerado]=@SobreXMLGenerado, [SobreRespuestaDGI]=@SobreRespuestaDGI, [SobreIdReceptor]=@SobreIdReceptor, [SobreConsultaParm]=@SobreConsultaParm, [SobreConsultaFechaHora]=@SobreConsultaFechaHora, [SobreEnviado]=@SobreEnviado, [SobreEstado]=@SobreEstado, [SobreErrorWS]=@SobreErrorWS  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK,prmP00A63)
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Here buffer index equals column ordinal minus one, because this cursor keeps
					// no null-flag slots. SobreEstado is read as a fixed four-character string,
					// matching its Char(4) parameter.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((string[]) buf[8])[0] = rslt.getString(9, 4);
						((string[]) buf[9])[0] = rslt.getVarchar(10);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						// Position 5 uses the datetime setter, matching the getGXDateTime read
						// used for this column in case 0.
						stmt.SetParameterDatetime(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (string)parms[7]);
						// Positions 9 and 10 feed the WHERE clause; a long that is cast from any
						// other boxed type throws InvalidCastException.
						stmt.SetParameter(9, (long)parms[8]);
						stmt.SetParameter(10, (long)parms[9]);
						return;
			}
		}

	}

}
