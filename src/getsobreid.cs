/*
 * Returns the company's next Sobre id. It runs one MAX query over table Sobre, filtered by
 * EmpresaId and read with UPDLOCK, and adds one to the result. The cursor's value buffer and null
 * flag are registered in initialize and filled by getResults. executePrivate then reads them,
 * closes the cursor and calls cleanup before execute copies the id out.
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
	/// Returns the next free envelope id (Sobre) of a company: one more than its highest, 1 for its
	/// first envelope. The caller inserts the row with this id in its own transaction.
	/// </summary>
	public class getsobreid : GXProcedure
	{
		private long AV8EmpresaId;
		private long AV9SobreId;
		private long A157SobreId;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00GS2_A157SobreId;
		private bool[] P00GS2_n157SobreId;

		public getsobreid( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 out long aP1_SobreId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9SobreId = 0 ;
			initialize();
			executePrivate();
			aP1_SobreId=this.AV9SobreId;
		}

		private void executePrivate( )
		{
			/* Using cursor P00GS2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId});
			// The maximum of no rows is null, read as 0.
			A157SobreId = 0;
			// The maximum is used only when a row came back and it is not null. Otherwise 0 stays,
			// so a company without envelopes gets 1, and one whose highest SobreId is 7 gets 8.
			if ( (pr_default.getStatus(0) != 101) && ! P00GS2_n157SobreId[0] )
			{
				A157SobreId = P00GS2_A157SobreId[0];
			}
			pr_default.close(0);
			AV9SobreId = (long)(A157SobreId+1);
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
			P00GS2_A157SobreId = new long[1] ;
			// This flag is only a default. Each fetch rewrites it from the result set, and
			// executePrivate reads the value buffer only when the flag is false.
			P00GS2_n157SobreId = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new getsobreid__default(),
				new Object[][] {
					new Object[] {
					P00GS2_A157SobreId, P00GS2_n157SobreId
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class getsobreid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00GS2;
				prmP00GS2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0}
				};
				// The update locks taken by UPDLOCK on the rows read last until the transaction
				// the query runs in ends. Other UPDLOCK readers of those rows wait for them in the
				// meantime.
				def= new CursorDef[] {
					new CursorDef("P00GS2", "SELECT MAX([SobreId]) FROM [Sobre] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GS2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Slot 0 takes the maximum and slot 1 whether it was null, matching the order of
				// the two buffers given to the provider in initialize.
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
