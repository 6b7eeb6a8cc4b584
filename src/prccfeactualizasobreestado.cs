/*
 * Runs one parameterised UPDATE on FEFactura that writes the given state to every row matching the
 * company and envelope. It then tells the Default store's smart cache that FEFactura changed.
 * execute stores the arguments, initialize builds the provider over
 * prccfeactualizasobreestado__default, and setParameters binds the values in the statement's
 * order.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Sets the state (FECabEstadoFactura) of every invoice of an envelope: CT once the authority
	/// accepted the envelope, BS or BE once it rejected it. The caller commits.
	/// </summary>
	public class prccfeactualizasobreestado : GXProcedure
	{
		public prccfeactualizasobreestado( IGxContext context )
		{
			this.context = context;
			// Uses the caller's context, and execute neither commits nor calls cleanup.
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 long aP1_SobreId ,
							 string aP2_FECabEstadoFactura )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9SobreId = aP1_SobreId;
			this.AV10FECabEstadoFactura = aP2_FECabEstadoFactura;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00CA2 */
			pr_default.execute(0, new Object[] {AV10FECabEstadoFactura, AV8EmpresaId, AV9SobreId});
			pr_default.close(0);
			// Runs after the cursor is closed, whether or not any row matched.
			dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
		}

		public override void initialize( )
		{
			pr_default = new DataStoreProvider(context, new prccfeactualizasobreestado__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8EmpresaId ;
		private long AV9SobreId ;
		private string AV10FECabEstadoFactura ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class prccfeactualizasobreestado__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CA2;
				// The state is declared as char of length 2, matching the two-letter states
				// callers pass, such as CT and BE. The key columns are declared decimal but are
				// bound as long in setParameters.
				prmP00CA2 = new Object[] {
					new Object[] {"@FECabEstadoFactura",SqlDbType.Char,2,0} ,
					new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
					new Object[] {"@SobreId",SqlDbType.Decimal,10,0}
				};
				def = new CursorDef[] {
					new CursorDef("P00CA2", "UPDATE [FEFactura] SET [FECabEstadoFactura]=@FECabEstadoFactura  WHERE [EmpresaId] = @EmpresaId AND [SobreId] = @SobreId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00CA2)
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
			// Only cursor 0 exists. parms holds the state, the company and the envelope, in the
			// order execute passed them.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}
	}
}
