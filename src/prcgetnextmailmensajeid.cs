/*
 * Computes a company's next mail message id from the highest MailMensajeId it already has. The
 * aggregate is read WITH (UPDLOCK), which holds update locks on the rows it scans until the
 * transaction ends. The result is returned through execute's out parameter after cleanup.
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
	/// The next mail message id of a company: one more than the highest it has, 1 for its first.
	/// </summary>
	public class prcgetnextmailmensajeid : GXProcedure
	{
		private long AV8EmpresaId;
		private long AV9MailMensajeId;
		private long A40000GXC1;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00MM2_A40000GXC1;

		public prcgetnextmailmensajeid( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 out long aP1_MailMensajeId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9MailMensajeId = 0 ;
			initialize();
			executePrivate();
			aP1_MailMensajeId=this.AV9MailMensajeId;
		}

		void executePrivate( )
		{
			/* Using cursor P00MM2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId});
			// The maximum is reset before the read so that a status of 101 leaves it at 0. For
			// example, a highest id of 41 gives 42, and no row gives 0 + 1 = 1.
			A40000GXC1 = 0;
			if ( (pr_default.getStatus(0) != 101) )
			{
				A40000GXC1 = P00MM2_A40000GXC1[0];
			}
			pr_default.close(0);
			// The sum is already a long, so the cast does not change its value.
			AV9MailMensajeId = (long)(A40000GXC1+1);
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			P00MM2_A40000GXC1 = new long[1] ;
			pr_default = new DataStoreProvider(context, new prcgetnextmailmensajeid__default(),
				new Object[][] {
					new Object[] {
					P00MM2_A40000GXC1
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prcgetnextmailmensajeid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00MM2;
				prmP00MM2 = new Object[] {
				new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0}
				};
				// The MAX query has no TOP or ORDER BY because the aggregate returns one value for
				// all of the company's rows.
				def= new CursorDef[] {
					new CursorDef("P00MM2", "SELECT MAX([MailMensajeId]) FROM [MailMensaje] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// There is no switch on the cursor number: only cursor 0 exists, so every call copies
		/// column 1 into buf[0].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			((long[]) buf[0])[0] = rslt.getLong(1);
		}

	}

}
