/*
 * Builds the SQL of two reads at run time and binds only the parameters that the built text uses.
 * Each conditional method returns the statement text and a flag array in which 1 marks a parameter
 * left out. setParameters walks the same flags and numbers the bound values densely, so their
 * positions keep matching the placeholders. Cursor 0 lists company ids and cursor 1 lists one
 * company's pending envelopes; both read with NOLOCK.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor definitions and the dynamic SQL for prcconsultarsobrespendientes: the companies to
	/// look at, then the envelopes of one company that wait for their state query.
	/// </summary>
	public class prcconsultarsobrespendientes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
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
				Object[] prmP000B2;
				// This is the only placeholder of P000B2, and it is bound only when the company
				// filter is used.
				prmP000B2 = new Object[] {
					new Object[] {"@AV24parmEmpresaID",SqlDbType.Decimal,18,0}
				};
				Object[] prmP000B3;
				// The order of the P000B3 placeholders. The first two always appear; the envelope
				// id appears only when one is given.
				prmP000B3 = new Object[] {
					new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
					new Object[] {"@AV18fechaHoraActual",SqlDbType.DateTime,8,5} ,
					new Object[] {"@AV22parmSobreId",SqlDbType.Decimal,10,0}
				};
				def = new CursorDef[] {
					new CursorDef("P000B2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000B2,100,0,false,false )
					,new CursorDef("P000B3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000B3,100,0,false,false )
				};
			}
		}

		/// <summary>
		/// One company when a company is given, unless EJEC_PROC_INDEPENDIENTES is "1": then the
		/// run is the independent process over every company.
		/// </summary>
		protected Object[] conditional_P000B2( IGxContext context ,
											   long AV24parmEmpresaID ,
											   string AV29EjecutarProcesosIndependientes ,
											   long A1EmpresaId )
		{
			String scmdbuf;
			short[] GXv_int1 = new short [1];
			Object[] GXv_Object2 = new Object [2];
			scmdbuf = "SELECT [EmpresaId] FROM [Empresa] WITH (NOLOCK)";
			// Example: company 7 with the setting other than "1" reads only company 7. Company 0,
			// or the setting "1", reads every company and flags the parameter as left out.
			if ( ( AV24parmEmpresaID != 0 ) && ( StringUtil.StrCmp(AV29EjecutarProcesosIndependientes, "1") != 0 ) )
			{
				scmdbuf = scmdbuf + " WHERE ([EmpresaId] = @AV24parmEmpresaID)";
			}
			else
			{
				GXv_int1[0] = 1;
			}
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// The company's envelopes accepted (AS) and not yet queried whose query time has come;
		/// only the given envelope when one is given.
		/// </summary>
		protected Object[] conditional_P000B3( IGxContext context ,
											   long AV22parmSobreId ,
											   long A157SobreId ,
											   long AV24parmEmpresaID ,
											   long A1EmpresaId ,
											   DateTime A199SobreConsultaFechaHora ,
											   DateTime AV18fechaHoraActual ,
											   string A210SobreEstado ,
											   short A200SobreConsultaRealizada )
		{
			String scmdbuf;
			short[] GXv_int1 = new short [3];
			Object[] GXv_Object2 = new Object [2];
			// The company, the time limit, state AS and the not-yet-queried flag are always in the
			// statement, so only the third flag can ever be set. An envelope whose query time is
			// still in the future waits for a later run.
			scmdbuf = "SELECT [EmpresaId], [SobreId], [SobreConsultaFechaHora], [SobreConsultaRealizada], [SobreEstado] FROM [Sobre] WITH (NOLOCK)" + " WHERE ([EmpresaId] = @EmpresaId)" + " and ([SobreConsultaFechaHora] <= @AV18fechaHoraActual)" + " and ([SobreEstado] = 'AS')" + " and ([SobreConsultaRealizada] = 0)";
			if ( AV22parmSobreId != 0 )
			{
				scmdbuf = scmdbuf + " and ([SobreId] = @AV22parmSobreId)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			scmdbuf = scmdbuf + " ORDER BY [EmpresaId], [SobreId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			// Only cursors 0 and 1 have built statements. dynConstraints carries the arguments in
			// the order of each method's signature, and any other cursor goes to the base.
			switch ( cursor )
			{
				case 0 :
					return conditional_P000B2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] );
				case 1 :
					return conditional_P000B3(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Reads only the company id.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// The columns are read in SELECT order, with the state read as two characters.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 2);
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
				case 0 :
					sIdx = 0;
					// parms[0] is the flag and parms[1] is the company id.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[1]);
					}
					return;
				case 1 :
					sIdx = 0;
					// Three flags come first, then the values in parms[3] to parms[5]. When no
					// envelope id is given, only the company and the time are bound, as positions
					// 1 and 2.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[3]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameterDatetime(sIdx, (DateTime)parms[4]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[5]);
					}
					return;
			}
		}
	}
}
