/*
 * Reads a company's RUC from Empresa by company id. execute sets the result to 0 before the read,
 * and the loop overwrites it only when a row comes back. That is why an unknown company returns 0
 * without a found flag like the ones the setting lookups keep.
 */
using GeneXus.Application;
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
	/// Returns the company's RUC (table Empresa), or 0 when the company is not there.
	/// </summary>
	public class prcgetruc : GXProcedure
	{
		private long AV8EmpresaId;
		private long AV9RUC;
		private long A1EmpresaId;
		private long A158EmpresaRUC;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00RU2_A1EmpresaId;
		private long[] P00RU2_A158EmpresaRUC;

		public prcgetruc( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 out long aP1_RUC )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9RUC = 0 ;
			initialize();
			executePrivate();
			aP1_RUC=this.AV9RUC;
		}

		private void executePrivate( )
		{
			/* Using cursor P00RU2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId});
			// Runs at most once: it copies the single row that TOP 1 allows and then breaks.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P00RU2_A1EmpresaId[0];
				A158EmpresaRUC = P00RU2_A158EmpresaRUC[0];
				AV9RUC = A158EmpresaRUC;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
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
			P00RU2_A1EmpresaId = new long[1] ;
			P00RU2_A158EmpresaRUC = new long[1] ;
			// Registers the two one-element arrays as cursor 0's buffers. getResults fills
			// EmpresaId into the first and EmpresaRUC into the second.
			pr_default = new DataStoreProvider(context, new prcgetruc__default(),
				new Object[][] {
					new Object[] {
					P00RU2_A1EmpresaId, P00RU2_A158EmpresaRUC
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prcgetruc__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00RU2;
				// The company id is bound as a Decimal with 18 digits, even though executePrivate
				// passes it as a long.
				prmP00RU2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0}
				};
				// Matches on EmpresaId alone and reads WITH (NOLOCK), so the read takes no shared
				// locks and may see uncommitted data.
				def= new CursorDef[] {
					new CursorDef("P00RU2", "SELECT TOP 1 [EmpresaId], [EmpresaRUC] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RU2,1, 0,false,true )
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
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds the company id as parameter 1, cast back to the long that executePrivate passed in
		/// its object array.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

}
