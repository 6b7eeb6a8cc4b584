/*
 * Reads one program-wide setting value from Parametro by setting name alone. execute stores the
 * name and clears the result, initialize binds the result arrays to cursor 0, and executePrivate
 * reads at most one row. The flag AV11GXLvl1 records whether a row was found; when none was, the
 * value is set to empty.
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
	/// Returns the value of a program setting (table Parametro) by its name, or an empty string
	/// when the setting is not there.
	/// </summary>
	public class prcgetparm : GXProcedure
	{
		private short AV11GXLvl1;
		private string AV8ParametroId;
		private string AV9ParametroValor;
		private string A10ParametroId;
		private string A11ParametroValor;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private string[] P00PG2_A10ParametroId;
		private string[] P00PG2_A11ParametroValor;

		public prcgetparm( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ParametroId ,
							 out string aP1_ParametroValor )
		{
			this.AV8ParametroId = aP0_ParametroId;
			this.AV9ParametroValor = "" ;
			initialize();
			executePrivate();
			aP1_ParametroValor=this.AV9ParametroValor;
		}

		private void executePrivate( )
		{
			// The flag is cleared on every run, so only a row read during this call counts as
			// found.
			AV11GXLvl1 = 0;
			/* Using cursor P00PG2 */
			pr_default.execute(0, new Object[] {AV8ParametroId});
			// Works as an if: the body copies the one row that TOP 1 allows and breaks at once, so
			// it never reads a second row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A10ParametroId = P00PG2_A10ParametroId[0];
				A11ParametroValor = P00PG2_A11ParametroValor[0];
				// Marking the row as found keeps the check after the loop from replacing the value
				// just read with an empty string.
				AV11GXLvl1 = 1;
				AV9ParametroValor = A11ParametroValor;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// A setting that is not there reads as an empty string.
			if ( AV11GXLvl1 == 0 )
			{
				AV9ParametroValor = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			// CloseOpenCursors has an empty body here; the cursor was already closed right after
			// the read.
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00PG2_A10ParametroId = new string[] {""} ;
			P00PG2_A11ParametroValor = new string[] {""} ;
			A10ParametroId = "";
			A11ParametroValor = "";
			// Registers the two one-element arrays as cursor 0's buffers, in the order getResults
			// writes them: ParametroId into the first, ParametroValor into the second.
			pr_default = new DataStoreProvider(context, new prcgetparm__default(),
				new Object[][] {
					new Object[] {
					P00PG2_A10ParametroId, P00PG2_A11ParametroValor
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00PG2;
				 // The single parameter is the setting name as a VarChar of up to 40 characters.
				 prmP00PG2 = new Object[] {
				new Object[] {"@AV8ParametroId",SqlDbType.VarChar,40,0}
				};
				// The row is matched on ParametroId alone, with no company column, and read WITH
				// (NOLOCK); TOP 1 limits the result to one row.
				def= new CursorDef[] {
					new CursorDef("P00PG2", "SELECT TOP 1 [ParametroId], [ParametroValor] FROM [Parametro] WITH (NOLOCK) WHERE [ParametroId] = @AV8ParametroId ORDER BY [ParametroId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PG2,1, 0,false,true )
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
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		/// <summary>
		/// Binds the setting name as parameter 1. The cast matches the string that executePrivate
		/// passes in its object array.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
