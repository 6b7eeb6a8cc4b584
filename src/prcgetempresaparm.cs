/*
 * Reads one setting value from EmpresaParametro by company id and setting name. execute stores the
 * inputs and clears the result, initialize binds the result arrays to cursor 0, and executePrivate
 * reads at most one row. The flag AV11GXLvl1 records whether a row was found, and that decides
 * whether the result is set to an empty string after the read.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the value of a company's setting (table EmpresaParametro) by company and name, or an
	/// empty string when the company has no such setting.
	/// </summary>
	public class prcgetempresaparm : GXProcedure
	{
		private short AV11GXLvl1;
		private long AV10EmpresaId;
		private string AV8ParametroId;
		private string AV9ParametroValor;
		private long A1EmpresaId;
		private string A10ParametroId;
		private string A11ParametroValor;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00PE2_A1EmpresaId;
		private string[] P00PE2_A10ParametroId;
		private string[] P00PE2_A11ParametroValor;

		public prcgetempresaparm( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 string aP1_ParametroId ,
							 out string aP2_ParametroValor )
		{
			this.AV10EmpresaId = aP0_EmpresaId;
			this.AV8ParametroId = aP1_ParametroId;
			this.AV9ParametroValor = "" ;
			initialize();
			executePrivate();
			aP2_ParametroValor=this.AV9ParametroValor;
		}

		/// <summary>
		/// The flag starts at 0 on every run, so a value from an earlier call cannot count as
		/// found.
		/// </summary>
		private void executePrivate( )
		{
			AV11GXLvl1 = 0;
			/* Using cursor P00PE2 */
			pr_default.execute(0, new Object[] {AV10EmpresaId, AV8ParametroId});
			// The loop runs at most once: it copies the first row and breaks, so it works as an if
			// over the single row TOP 1 allows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00PE2_A1EmpresaId[0];
				A10ParametroId = P00PE2_A10ParametroId[0];
				A11ParametroValor = P00PE2_A11ParametroValor[0];
				// Setting the flag here keeps the check after the loop from blanking a value that
				// was actually read.
				AV11GXLvl1 = 1;
				AV9ParametroValor = A11ParametroValor;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// A setting that the company does not have reads as an empty string.
			if ( AV11GXLvl1 == 0 )
			{
				AV9ParametroValor = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			// CloseOpenCursors has an empty body here; cursor 0 was already closed right after the
			// read.
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00PE2_A1EmpresaId = new long[1] ;
			P00PE2_A10ParametroId = new string[] {""} ;
			P00PE2_A11ParametroValor = new string[] {""} ;
			A10ParametroId = "";
			A11ParametroValor = "";
			// Registers the three one-element arrays as cursor 0's buffers, in the same order that
			// getResults writes columns 1 to 3.
			pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
				new Object[][] {
					new Object[] {
					P00PE2_A1EmpresaId, P00PE2_A10ParametroId, P00PE2_A11ParametroValor
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prcgetempresaparm__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PE2;
				 // Parameters are given as SqlDbType entries: the company id as Decimal with 18
				 // digits and the setting name as VarChar of up to 40 characters.
				 prmP00PE2 = new Object[] {
				new Object[] {"@AV10EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV8ParametroId",SqlDbType.VarChar,40,0}
				};
				// EmpresaId and ParametroId together pick the row, read WITH (NOLOCK). TOP 1
				// limits the result to a single row even if more rows matched.
				def= new CursorDef[] {
					new CursorDef("P00PE2", "SELECT TOP 1 [EmpresaId], [ParametroId], [ParametroValor] FROM [EmpresaParametro] WITH (NOLOCK) WHERE [EmpresaId] = @AV10EmpresaId and [ParametroId] = @AV8ParametroId ORDER BY [EmpresaId], [ParametroId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PE2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order the @ names appear in the SQL: company id
		/// first, then setting name. The casts match the long and string that executePrivate passes
		/// in its object array.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}
	}

}
