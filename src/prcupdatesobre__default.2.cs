/*
 * Reads and rewrites one row of the Sobre table, selected by company and sobre key, through a
 * two-statement cursor set for the data layer. getCursors builds the statement definitions on its
 * first call and returns them in fixed order: index 0 is a locking SELECT read as a for-each
 * cursor, and index 1 is an UPDATE. setParameters binds caller values by position for either
 * statement. getResults copies the SELECT columns into the caller's typed buffers.
 */
using System;
using System.Drawing.Imaging;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class prcupdatesobre__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def is read, because the cursors below are built from its entries.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so all instances share one array: entry 0 is the SELECT and entry 1 is the
		/// UPDATE.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only while def is still null, so later calls reuse them.
			if ( def == null )
			{
				Object[] prmP00A62;
				// Each entry gives a parameter name, its SQL type and two size values; the order
				// must match the positions bound in setParameters case 0.
				prmP00A62 = new Object[] {
				new Object[] {"@AV16EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV17SobreId",SqlDbType.Decimal,10,0}
				};
				Object[] prmP00A63;
				// The order matches setParameters case 1; the two key columns come last because
				// they feed the WHERE clause.
				prmP00A63 = new Object[] {
				new Object[] {"@SobreXMLGenerado",SqlDbType.Text,2097152,0} ,
				new Object[] {"@SobreRespuestaDGI",SqlDbType.Text,2097152,0} ,
				new Object[] {"@SobreIdReceptor",SqlDbType.Decimal,10,0} ,
				new Object[] {"@SobreConsultaParm",SqlDbType.VarChar,200,0} ,
				new Object[] {"@SobreConsultaFechaHora",SqlDbType.DateTime,8,5} ,
				new Object[] {"@SobreEnviado",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@SobreEstado",SqlDbType.Char,2,0} ,
				new Object[] {"@SobreErrorWS",SqlDbType.Text,2097152,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@SobreId",SqlDbType.Decimal,10,0}
				};
				 // UPDLOCK holds an update lock on the selected row, so the UPDATE cursor can
				 // rewrite it without another writer changing it in between; the WHERE uses both
				 // key columns.
				 def = new CursorDef[] {
					  new CursorDef("P00A62", "SELECT [SobreId], [EmpresaId], [SobreXMLGenerado], [SobreRespuestaDGI], [SobreIdReceptor], [SobreConsultaParm], [SobreConsultaFechaHora], [SobreEnviado], [SobreEstado], [SobreErrorWS] FROM [Sobre] WITH (UPDLOCK) WHERE [EmpresaId] = @AV16EmpresaId and [SobreId] = @AV17SobreId ORDER BY [EmpresaId], [SobreId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A62,1, 0 ,true,true ),
					 new CursorDef("P00A63", "UPDATE [Sobre] SET [SobreXMLGenerado]=@SobreXMLGenerado, [SobreRespuestaDGI]=@SobreRespuestaDGI, [SobreIdReceptor]=@SobreIdReceptor, [SobreConsultaParm]=@SobreConsultaParm, [SobreConsultaFechaHora]=@SobreConsultaFechaHora, [SobreEnviado]=@SobreEnviado, [SobreEstado]=@SobreEstado, [SobreErrorWS]=@SobreErrorWS  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A63)
				  };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Result columns 1 to 10 go to buf[0] to buf[9] in SELECT order; SobreEstado
					// is read as a fixed two-character string, matching its Char(2) parameter.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getLongVarchar(3);
					((string[]) buf[3])[0] = rslt.getLongVarchar(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((string[]) buf[8])[0] = rslt.getString(9, 2);
					((string[]) buf[9])[0] = rslt.getLongVarchar(10);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// parms[0] fills @AV16EmpresaId and parms[1] fills @AV17SobreId.
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					// Expects ten boxed values in UPDATE order; a value boxed as another type,
					// such as an int where a long is cast, throws InvalidCastException.
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					stmt.SetParameter(9, (long)parms[8]);
					stmt.SetParameter(10, (long)parms[9]);
					return;
			}
		}

	}

}
