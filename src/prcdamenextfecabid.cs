/*
 * Finds the next invoice header id for a company, creation date and kind. execute copies the
 * inputs into fields, initialize builds the data store provider around a one-element result
 * buffer, and executePrivate starts from 1, runs the descending TOP 1 cursor and, when it returns
 * a row, uses that id plus one. The helper class defines that single cursor once in a static array
 * and copies its one column into the buffer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The next header id of the invoices of a company, registration date and kind (own or
	/// external): one more than the highest such id, 1 for the first.
	/// </summary>
	public class prcdamenextfecabid : GXProcedure
	{
		private long AV8EmpresaId;
		private DateTime AV9FEFechaAlta;
		private short AV10FEFacturaEsExterna;
		private long AV11FECabId;
		private long A3FECabId;
		/// <summary>
		/// One-element buffer that the provider fills with the current row's FECabId; initialize
		/// creates it before building the provider, which is handed this array.
		/// </summary>
		private long[] P00NX2_A3FECabId;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;

		public prcdamenextfecabid( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 short aP2_FEFacturaEsExterna ,
							 out long aP3_FECabId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FEFacturaEsExterna = aP2_FEFacturaEsExterna;
			this.AV11FECabId = 0 ;
			initialize();
			executePrivate();
			aP3_FECabId = this.AV11FECabId;
		}

		private void executePrivate( )
		{
			// Value kept when the cursor reports status 101, that is, when no invoice matches yet.
			AV11FECabId = 1;
			/* Using cursor P00NX2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FEFacturaEsExterna});
			if ( (pr_default.getStatus(0) != 101) )
			{
				A3FECabId = P00NX2_A3FECabId[0];
				// Example: a highest existing id of 41 gives 42.
				AV11FECabId = (long)(A3FECabId+1);
			}
			pr_default.close(0);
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
			P00NX2_A3FECabId = new long[1] ;
			pr_default = new DataStoreProvider(context, new prcdamenextfecabid__default(),
				new Object[][] {
					new Object[] {
					P00NX2_A3FECabId
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	public class prcdamenextfecabid__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00NX2;
				prmP00NX2 = new Object[] {
				new ParDef("@AV8EmpresaId",GXType.Int64,18,0) ,
				new ParDef("@AV9FEFechaAlta",GXType.Date,8,0) ,
				new ParDef("@AV10FEFacturaEsExterna",GXType.Int16,4,0)
				};
				// Ordering by id descending makes TOP 1 the highest id. UPDLOCK holds an update
				// lock on that row until the transaction ends, so a second caller that reads the
				// same row with this cursor waits for the first.
				def= new CursorDef[] {
					new CursorDef("P00NX2", "SELECT TOP 1 [FECabId] FROM [FEFactura] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FEFacturaEsExterna] = @AV10FEFacturaEsExterna ORDER BY [FECabId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NX2,1, 0,true,true )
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
					return;
			}
		}
	}
}
