using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Marks a company's daily summary (the day's report to the tax authority) as pending, so that
	/// it is built again: the row of that company and date in table Resumen gets state "PE", and
	/// is added when the day has none. An empty date (an invoice that never got a summary date)
	/// marks nothing.
	/// </summary>
	public class marcarresumencomopendiente : GXProcedure
	{
		public marcarresumencomopendiente( IGxContext context )
		{
			this.context = context;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_ResumenFecha )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9ResumenFecha = aP1_ResumenFecha;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			if ( ! (DateTime.MinValue==AV9ResumenFecha) )
			{
				A1EmpresaId = AV8EmpresaId;
				A600ResumenFecha = DateTimeUtil.ResetTime( AV9ResumenFecha ) ;
				A601ResumenEstado = "PE";
				/* Using cursor P00MR2 */
				pr_default.execute(0, new Object[] {A1EmpresaId, A600ResumenFecha, A601ResumenEstado});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("Resumen") ;
				// Status 1: the day has a summary already; only its state changes.
				if ( (pr_default.getStatus(0) == 1) )
				{
					/* Using cursor P00MR3 */
					pr_default.execute(1, new Object[] {A601ResumenEstado, A1EmpresaId, A600ResumenFecha});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Resumen") ;
				}
			}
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
			A600ResumenFecha = DateTime.MinValue;
			A601ResumenEstado = "";
			pr_default = new DataStoreProvider(context, new marcarresumencomopendiente__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8EmpresaId ;
		private long A1EmpresaId ;
		private DateTime AV9ResumenFecha ;
		private DateTime A600ResumenFecha ;
		private string A601ResumenEstado ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
