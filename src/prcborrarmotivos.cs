/*
 * Deletes one invoice's rows from FacturaElectronicaRechazo and then from
 * FacturaElectronicaRechazoEE, using two delete cursors defined in prcborrarmotivos__default.
 * After each delete it tells the Default store's smart cache that the table changed. A single
 * commit follows both deletes. execute copies its ref arguments into fields, initialize builds the
 * data store provider, and executePrivate runs the deletes in order. cleanup then closes cursors
 * and, when the procedure owns its context, the connections.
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
	/// Deletes the stored rejection reasons of one invoice (company, registration date, header
	/// id), those of the tax authority and those between companies, so that it can be accepted
	/// again. Commits at the end.
	/// </summary>
	public class prcborrarmotivos : GXProcedure
	{
		private long AV8EmpresaId;
		private DateTime AV9FEFechaAlta;
		private long AV10FECabId;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;

		/// <summary>
		/// Standalone use: it builds its own context and loads its data stores, so IsMain is true
		/// and cleanup closes the connections at the end.
		/// </summary>
		public prcborrarmotivos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Called from other code: it shares the caller's context and connections, and IsMain false
		/// keeps cleanup from closing them.
		/// </summary>
		public prcborrarmotivos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three ref arguments are the delete key. They come back unchanged, because nothing
		/// assigns the fields after they are read.
		/// </summary>
		public void execute( ref long aP0_EmpresaId ,
							 ref DateTime aP1_FEFechaAlta ,
							 ref long aP2_FECabId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV10FECabId = aP2_FECabId;
			initialize();
			executePrivate();
			aP0_EmpresaId = this.AV8EmpresaId;
			aP1_FEFechaAlta = this.AV9FEFechaAlta;
			aP2_FECabId = this.AV10FECabId;
		}

		private void executePrivate( )
		{
			/* Using cursor P00RM2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			pr_default.close(0);
			// Each table is flagged right after its own delete, before the next statement runs.
			dsDefault.SmartCacheProvider.SetUpdated("FacturaElectronicaRechazo");
			/* Using cursor P00RM3 */
			pr_default.execute(1, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("FacturaElectronicaRechazoEE");
			// The commit comes only after both deletes, so the two deletes are committed together.
			context.CommitDataStores("prcborrarmotivos");
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// There is one empty result buffer per cursor, because both cursors are deletes and
			// return no rows.
			pr_default = new DataStoreProvider(context, new prcborrarmotivos__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Supplies the two delete statements. Neither statement returns rows, so getResults has
	/// nothing to fill.
	/// </summary>
	public class prcborrarmotivos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmKey;
				// Both deletes share this key list, in the same order as the values executePrivate
				// passes.
				prmKey = new Object[] {
				new ParDef("@AV8EmpresaId",GXType.Int64,18,0) ,
				new ParDef("@AV9FEFechaAlta",GXType.Date,8,0) ,
				new ParDef("@AV10FECabId",GXType.Int64,15,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00RM2", "DELETE FROM [FacturaElectronicaRechazo] WHERE [EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId", GxErrorMask.GX_NOMASK,prmKey)
					,new CursorDef("P00RM3", "DELETE FROM [FacturaElectronicaRechazoEE] WHERE [EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId", GxErrorMask.GX_NOMASK,prmKey)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
	}
}
