/*
 * Runs the receipt work by loading the class arcomprobantecfe by name and handing it five values,
 * which it may change and which are copied back to the caller. execute runs it synchronously and
 * copies the results into the ref arguments. executeUdp does the same and returns the hash value.
 * executeSubmit copies the inputs into a fresh instance and queues the run on the thread pool,
 * returning at once. An instance built without a context owns its context and closes its
 * connections in cleanup; one given a context leaves that context's connections open.
 */
using GeneXus.Procedure;
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcomprobantecfe : GXProcedure
	{
		public rcomprobantecfe( )
		{
			// Creates a private context and loads its data stores, because no caller context is
			// given.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			// IsMain makes cleanup close this context's connections.
			IsMain = true;
		}

		public rcomprobantecfe( IGxContext context )
		{
			this.context = context;
			// The context belongs to the caller, so cleanup leaves its connections open.
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref long aP0_EmpresaId ,
                             ref DateTime aP1_FEFechaAlta ,
                             ref long aP2_FECabId ,
                             ref string aP3_NomPdf ,
                             ref string aP4_FEHash )
		{
			// Copies the ref inputs into fields, because executePrivate works only on fields; the
			// copy back after the run passes changes to the caller.
			this.AV2EmpresaId = aP0_EmpresaId;
			this.AV3FEFechaAlta = aP1_FEFechaAlta;
			this.AV4FECabId = aP2_FECabId;
			this.AV5NomPdf = aP3_NomPdf;
			this.AV6FEHash = aP4_FEHash;
			initialize();
			executePrivate();
			aP0_EmpresaId=this.AV2EmpresaId;
			aP1_FEFechaAlta=this.AV3FEFechaAlta;
			aP2_FECabId=this.AV4FECabId;
			aP3_NomPdf=this.AV5NomPdf;
			aP4_FEHash=this.AV6FEHash;
		}

		public string executeUdp( ref long aP0_EmpresaId ,
                                  ref DateTime aP1_FEFechaAlta ,
                                  ref long aP2_FECabId ,
                                  ref string aP3_NomPdf )
		{
			// The field aP4_FEHash is the fifth argument, so the hash input is null on the first
			// call and the previous result on later calls.
			execute(ref aP0_EmpresaId, ref aP1_FEFechaAlta, ref aP2_FECabId, ref aP3_NomPdf, ref this.aP4_FEHash);
			return AV6FEHash ;
		}

		public void executeSubmit( ref long aP0_EmpresaId ,
                                   ref DateTime aP1_FEFechaAlta ,
                                   ref long aP2_FECabId ,
                                   ref string aP3_NomPdf ,
                                   ref string aP4_FEHash )
		{
			rcomprobantecfe objrcomprobantecfe;
			// A separate instance with its own context runs the queued work, so this object's
			// fields are untouched.
			objrcomprobantecfe = new rcomprobantecfe();
			objrcomprobantecfe.AV2EmpresaId = aP0_EmpresaId;
			objrcomprobantecfe.AV3FEFechaAlta = aP1_FEFechaAlta;
			objrcomprobantecfe.AV4FECabId = aP2_FECabId;
			objrcomprobantecfe.AV5NomPdf = aP3_NomPdf;
			objrcomprobantecfe.AV6FEHash = aP4_FEHash;
			objrcomprobantecfe.context.SetSubmitInitialConfig(context);
			objrcomprobantecfe.initialize();
			// The work has not run yet, so these copies hand back the unchanged inputs.
			aP0_EmpresaId=objrcomprobantecfe.AV2EmpresaId;
			aP1_FEFechaAlta=objrcomprobantecfe.AV3FEFechaAlta;
			aP2_FECabId=objrcomprobantecfe.AV4FECabId;
			aP3_NomPdf=objrcomprobantecfe.AV5NomPdf;
			aP4_FEHash=objrcomprobantecfe.AV6FEHash;
			// Returns before the work runs; a failure is only logged by executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrcomprobantecfe);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcomprobantecfe)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and does not rethrow it, since a thread-pool callback has no
				// caller to receive it and an unhandled exception there ends the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The order and boxed types must match the target's execute signature: long, DateTime,
			// long, string, string.
			args = new Object[] {(long)AV2EmpresaId,(DateTime)AV3FEFechaAlta,(long)AV4FECabId,(string)AV5NomPdf,(string)AV6FEHash} ;
			// Resolves the target type at run time by name and passes this context to its
			// constructor.
			ClassLoader.Execute("arcomprobantecfe","GeneXus.Programs.arcomprobantecfe", new Object[] {context }, "execute", args);
			// Copies results back only if args still holds five entries.
			if ( ( args != null ) && ( args.Length == 5 ) )
			{
				AV2EmpresaId = (long)(args[0]) ;
				AV3FEFechaAlta = (DateTime)(args[1]) ;
				AV4FECabId = (long)(args[2]) ;
				AV5NomPdf = (string)(args[3]) ;
				AV6FEHash = (string)(args[4]) ;
			}
			// Each run ends with cleanup, so a main instance closes its connections after every
			// call.
			this.cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long AV2EmpresaId ;
		private long AV4FECabId ;
		private string AV5NomPdf ;
		private DateTime AV3FEFechaAlta ;
		private string AV6FEHash ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private long aP0_EmpresaId ;
		private DateTime aP1_FEFechaAlta ;
		private long aP2_FECabId ;
		private string aP3_NomPdf ;
		private string aP4_FEHash ;
		private Object[] args ;
	}

}
