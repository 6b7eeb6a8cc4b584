/*
 * Marks one electronic invoice, found by company id, registration date and header id, as answered:
 * it loads the record, sets its inter-company status to "AE", flags the response as confirmed,
 * saves it, then commits on success or rolls back on failure. Callers run this update in one of
 * three ways: synchronously through execute, through executeUdp, which returns the header id, or
 * on a thread-pool thread through executeSubmit. In every case initialize must run before
 * executePrivate, and cleanup runs at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class procesoaceptarcomprobantesee : GXProcedure {
		public procesoaceptarcomprobantesee( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public procesoaceptarcomprobantesee( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the keys into fields, runs the update, then writes the fields back to the ref
		/// arguments.
		/// </summary>
		public void execute( ref long aP0_empresaId ,
							 ref DateTime aP1_FEFechaAlta ,
							 ref long aP2_FECabID )
		{
			this.AV10empresaId = aP0_empresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV8FECabID = aP2_FECabID;
			initialize();
			executePrivate();
			aP0_empresaId=this.AV10empresaId;
			aP1_FEFechaAlta=this.AV9FEFechaAlta;
			aP2_FECabID=this.AV8FECabID;
		}

		/// <summary>
		/// Takes no header id argument: the header id is read from the instance field aP2_FECabID,
		/// and the value held after the run is returned.
		/// </summary>
		public long executeUdp( ref long aP0_empresaId ,
								ref DateTime aP1_FEFechaAlta )
		{
			this.AV10empresaId = aP0_empresaId;
			this.AV9FEFechaAlta = aP1_FEFechaAlta;
			this.AV8FECabID = aP2_FECabID;
			initialize();
			executePrivate();
			aP0_empresaId=this.AV10empresaId;
			aP1_FEFechaAlta=this.AV9FEFechaAlta;
			aP2_FECabID=this.AV8FECabID;
			return AV8FECabID ;
		}

		/// <summary>
		/// The work runs on a new instance made by the parameterless constructor, so that instance
		/// has IsMain set and closes its connections in cleanup. The ref arguments are copied back
		/// before the work is queued, so callers get their inputs back and no result of the update.
		/// </summary>
		public void executeSubmit( ref long aP0_empresaId ,
								   ref DateTime aP1_FEFechaAlta ,
								   ref long aP2_FECabID )
		{
			procesoaceptarcomprobantesee objprocesoaceptarcomprobantesee;
			objprocesoaceptarcomprobantesee = new procesoaceptarcomprobantesee();
			objprocesoaceptarcomprobantesee.AV10empresaId = aP0_empresaId;
			objprocesoaceptarcomprobantesee.AV9FEFechaAlta = aP1_FEFechaAlta;
			objprocesoaceptarcomprobantesee.AV8FECabID = aP2_FECabID;
			objprocesoaceptarcomprobantesee.context.SetSubmitInitialConfig(context);
			objprocesoaceptarcomprobantesee.initialize();
			aP0_empresaId=objprocesoaceptarcomprobantesee.AV10empresaId;
			aP1_FEFechaAlta=objprocesoaceptarcomprobantesee.AV9FEFechaAlta;
			aP2_FECabID=objprocesoaceptarcomprobantesee.AV8FECabID;
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprocesoaceptarcomprobantesee);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((procesoaceptarcomprobantesee)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the background thread are logged and not rethrown, since an exception
				// left unhandled there would end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
		// The three keys must identify an existing record, because the two field changes and the
		// save apply to whatever Load produced.
		AV11FacturaElectronica.Load(AV10empresaId, AV9FEFechaAlta, AV8FECabID);
		AV11FacturaElectronica.gxTpr_Feestadoentreempresas = "AE";
		AV11FacturaElectronica.gxTpr_Ferespuestaconfirmada = true;
		AV11FacturaElectronica.Save();
		// Only a successful save is committed; any failure rolls back the pending changes of this
		// procedure, and both paths end in cleanup.
		if ( AV11FacturaElectronica.Success() )
		{
			context.CommitDataStores("ProcesoAceptarComprobantesEE");
			cleanup();
			return  ;
		}
		else
		{
			context.RollbackDataStores("ProcesoAceptarComprobantesEE");
		}
		cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes connections; one built with a
			// caller's context leaves them open for that caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creates the invoice object bound to the current context, which is why executeSubmit
			// calls this on the new instance before queueing it.
			AV11FacturaElectronica = new SdtFacturaElectronica(context);
			pr_default = new DataStoreProvider(context, new procesoaceptarcomprobantesee__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private long AV10empresaId ;
		private long AV8FECabID ;
		private DateTime AV9FEFechaAlta ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private long aP0_empresaId ;
		private DateTime aP1_FEFechaAlta ;
		private long aP2_FECabID ;
		private IDataStoreProvider pr_default ;
		private SdtFacturaElectronica AV11FacturaElectronica ;
	}

	/// <summary>
	/// Data store helper with no cursors: getCursors returns an empty array, and the parameter and
	/// result hooks do nothing.
	/// </summary>
	public class procesoaceptarcomprobantesee__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			  };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definition array is built on first use and shared by every instance
			// afterwards.
			if ( def == null )
			{
			 def = new CursorDef[] {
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
		}

	}

}
