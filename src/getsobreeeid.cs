/*
 * Reads the largest SobreEEId the company has in table SobreEE, under an update lock, and returns
 * that value plus one through execute's out parameter. initialize registers a value buffer and a
 * null flag for the single cursor. executePrivate runs the cursor once, closes it and then ends
 * the procedure through cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the next free inter-company envelope id (SobreEE) of a company: one more than its
	/// highest, 1 for its first envelope. The caller inserts the row with this id in its own
	/// transaction.
	/// </summary>
	public class getsobreeeid : GXProcedure
	{
		private long AV8EmpresaId;
		private long AV9SobreEEId;
		private long A236SobreEEId;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00GE2_A236SobreEEId;
		private bool[] P00GE2_n236SobreEEId;

		public getsobreeeid( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 out long aP1_SobreEEId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9SobreEEId = 0 ;
			initialize();
			executePrivate();
			aP1_SobreEEId=this.AV9SobreEEId;
		}

		private void executePrivate( )
		{
			/* Using cursor P00GE2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId});
			// The maximum of no rows is null, read as 0.
			A236SobreEEId = 0;
			// A null maximum means the company has no envelopes yet; it leaves 0, so the result is
			// 1. With a highest id of 41 the result is 42.
			if ( (pr_default.getStatus(0) != 101) && ! P00GE2_n236SobreEEId[0] )
			{
				A236SobreEEId = P00GE2_A236SobreEEId[0];
			}
			pr_default.close(0);
			AV9SobreEEId = (long)(A236SobreEEId+1);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00GE2_A236SobreEEId = new long[1] ;
			// The null flag starts as false; getResults overwrites it with the fetched column's
			// null state.
			P00GE2_n236SobreEEId = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new getsobreeeid__default(),
				new Object[][] {
					new Object[] {
					P00GE2_A236SobreEEId, P00GE2_n236SobreEEId
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class getsobreeeid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00GE2;
				prmP00GE2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0}
				};
				// In SQL Server, UPDLOCK takes update locks on the rows it reads and keeps them
				// until the surrounding transaction ends. Another query that asks for the same
				// rows with UPDLOCK waits until then.
				def= new CursorDef[] {
					new CursorDef("P00GE2", "SELECT MAX([SobreEEId]) FROM [SobreEE] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GE2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// wasNull distinguishes an empty set, where MAX returns null, from an actual
				// value, so the caller never mistakes the empty case for a stored id.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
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
					return;
			}
		}
	}

}
