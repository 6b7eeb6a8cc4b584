/*
 * Overwrites one Sobre row, chosen by company and id, with values supplied by the caller. The
 * procedure reads the row under an update lock, replaces its columns (the XML column only for
 * action "ENV"), writes it back, marks Sobre as updated in the smart cache, and commits. execute
 * runs this synchronously on the current instance. executeSubmit copies the arguments into a fresh
 * instance with its own context and runs it on a thread-pool thread. initialize must run before
 * executePrivate, because it creates the data store provider and the fetch buffers. When no row
 * matches, nothing is written, but the commit still runs.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class prcupdatesobre : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates and loads its own context, and
		/// IsMain being true makes cleanup close that context's connections.
		/// </summary>
		public prcupdatesobre( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context, so the commit in cleanup applies to the caller's data
		/// stores; IsMain is false, so the connections stay open for the caller.
		/// </summary>
		public prcupdatesobre( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpresaId ,
                           long aP1_SobreId ,
                           string aP2_Accion ,
                           string aP3_SobreXMLGenerado ,
                           string aP4_SobreRespuestaDGI ,
                           long aP5_SobreIdReceptor ,
                           string aP6_SobreConsultaParm ,
                           DateTime aP7_SobreConsultaFechaHora ,
                           short aP8_SobreEnviado ,
                           string aP9_SobreEstado ,
                           string aP10_SobreErrorWS )
		{
			this.AV16EmpresaId = aP0_EmpresaId;
			this.AV17SobreId = aP1_SobreId;
			this.AV18Accion = aP2_Accion;
			this.AV8SobreXMLGenerado = aP3_SobreXMLGenerado;
			this.AV9SobreRespuestaDGI = aP4_SobreRespuestaDGI;
			this.AV10SobreIdReceptor = aP5_SobreIdReceptor;
			this.AV11SobreConsultaParm = aP6_SobreConsultaParm;
			this.AV12SobreConsultaFechaHora = aP7_SobreConsultaFechaHora;
			this.AV13SobreEnviado = aP8_SobreEnviado;
			this.AV14SobreEstado = aP9_SobreEstado;
			this.AV15SobreErrorWS = aP10_SobreErrorWS;
			// initialize resets the row fields and fetch buffers but never touches the AV input
			// fields, so the inputs assigned above survive it.
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpresaId ,
                                 long aP1_SobreId ,
                                 string aP2_Accion ,
                                 string aP3_SobreXMLGenerado ,
                                 string aP4_SobreRespuestaDGI ,
                                 long aP5_SobreIdReceptor ,
                                 string aP6_SobreConsultaParm ,
                                 DateTime aP7_SobreConsultaFechaHora ,
                                 short aP8_SobreEnviado ,
                                 string aP9_SobreEstado ,
                                 string aP10_SobreErrorWS )
		{
			prcupdatesobre objprcupdatesobre;
			// The arguments go into this new instance, not into the current one, and the new
			// instance owns its context because it uses the parameterless constructor.
			objprcupdatesobre = new prcupdatesobre();
			objprcupdatesobre.AV16EmpresaId = aP0_EmpresaId;
			objprcupdatesobre.AV17SobreId = aP1_SobreId;
			objprcupdatesobre.AV18Accion = aP2_Accion;
			objprcupdatesobre.AV8SobreXMLGenerado = aP3_SobreXMLGenerado;
			objprcupdatesobre.AV9SobreRespuestaDGI = aP4_SobreRespuestaDGI;
			objprcupdatesobre.AV10SobreIdReceptor = aP5_SobreIdReceptor;
			objprcupdatesobre.AV11SobreConsultaParm = aP6_SobreConsultaParm;
			objprcupdatesobre.AV12SobreConsultaFechaHora = aP7_SobreConsultaFechaHora;
			objprcupdatesobre.AV13SobreEnviado = aP8_SobreEnviado;
			objprcupdatesobre.AV14SobreEstado = aP9_SobreEstado;
			objprcupdatesobre.AV15SobreErrorWS = aP10_SobreErrorWS;
			objprcupdatesobre.context.SetSubmitInitialConfig(context);
			objprcupdatesobre.initialize();
			// Returns at once; the caller gets no outcome, and any exception from the background
			// run is only logged by executePrivateCatch.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objprcupdatesobre);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcupdatesobre)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are written to the event log under "Design" and
				// not rethrown, since unhandled there they would end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00A62 */
			pr_default.execute(0, new Object[] {AV16EmpresaId, AV17SobreId});
			// Status 101 means the select returned no further row; if no row matches at all, the
			// loop body never runs and only the close and cleanup follow.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// These arrays were filled by prcupdatesobre__default.getResults in column order
				// when the cursor fetched the row.
				A157SobreId = P00A62_A157SobreId[0];
				A1EmpresaId = P00A62_A1EmpresaId[0];
				A195SobreXMLGenerado = P00A62_A195SobreXMLGenerado[0];
				A204SobreRespuestaDGI = P00A62_A204SobreRespuestaDGI[0];
				A197SobreIdReceptor = P00A62_A197SobreIdReceptor[0];
				A198SobreConsultaParm = P00A62_A198SobreConsultaParm[0];
				A199SobreConsultaFechaHora = P00A62_A199SobreConsultaFechaHora[0];
				A202SobreEnviado = P00A62_A202SobreEnviado[0];
				A210SobreEstado = P00A62_A210SobreEstado[0];
				A229SobreErrorWS = P00A62_A229SobreErrorWS[0];
				// Only action "ENV" replaces the stored XML; with any other action, such as "CON",
				// the XML read from the row is written back unchanged.
				if ( StringUtil.StrCmp(AV18Accion, "ENV") == 0 )
				{
					A195SobreXMLGenerado = AV8SobreXMLGenerado;
				}
				// From here the columns are overwritten unconditionally, so a caller that passes
				// an empty string or a zero clears the stored value.
				A204SobreRespuestaDGI = AV9SobreRespuestaDGI;
				A197SobreIdReceptor = AV10SobreIdReceptor;
				A198SobreConsultaParm = AV11SobreConsultaParm;
				A199SobreConsultaFechaHora = AV12SobreConsultaFechaHora;
				A202SobreEnviado = AV13SobreEnviado;
				A210SobreEstado = AV14SobreEstado;
				A229SobreErrorWS = AV15SobreErrorWS;
				/* Using cursor P00A63 */
				pr_default.execute(1, new Object[] {A195SobreXMLGenerado, A204SobreRespuestaDGI, A197SobreIdReceptor, A198SobreConsultaParm, A199SobreConsultaFechaHora, A202SobreEnviado, A210SobreEstado, A229SobreErrorWS, A1EmpresaId, A157SobreId});
				// The values passed to the update follow the SET list, then EmpresaId and SobreId
				// for the WHERE clause; this order must match
				// prcupdatesobre__default.setParameters case 1.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Sobre") ;
				// The loop stops after the first row, so at most one row is updated per call.
				if (true) break;
				/* Exiting from a For First loop. */
			}
      // The update lock taken by the select lasts until the commit in cleanup, not until this
      // close.
      pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			// Commits whether or not a row was found or updated.
			context.CommitDataStores("prcUpdateSobre");

      CloseOpenCursors();
			// Only an instance that created its own context closes connections; a shared context
			// belongs to the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each buffer holds one element because getResults writes a single row into slot 0. The
		/// order of the first inner array must match buffer indexes 0 to 9 in getResults. The
		/// second inner array is empty because the update cursor returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00A62_A157SobreId = new long[1] ;
			P00A62_A1EmpresaId = new long[1] ;
			P00A62_A195SobreXMLGenerado = new string[] {""} ;
			P00A62_A204SobreRespuestaDGI = new string[] {""} ;
			P00A62_A197SobreIdReceptor = new long[1] ;
			P00A62_A198SobreConsultaParm = new string[] {""} ;
			P00A62_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			P00A62_A202SobreEnviado = new short[1] ;
			P00A62_A210SobreEstado = new string[] {""} ;
			P00A62_A229SobreErrorWS = new string[] {""} ;
			A195SobreXMLGenerado = "";
			A204SobreRespuestaDGI = "";
			A198SobreConsultaParm = "";
			A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			A210SobreEstado = "";
			A229SobreErrorWS = "";
			pr_default = new DataStoreProvider(context, new prcupdatesobre__default(),
				new Object[][] {
					new Object[] {
					P00A62_A157SobreId, P00A62_A1EmpresaId, P00A62_A195SobreXMLGenerado, P00A62_A204SobreRespuestaDGI, P00A62_A197SobreIdReceptor, P00A62_A198SobreConsultaParm, P00A62_A199SobreConsultaFechaHora, P00A62_A202SobreEnviado, P00A62_A210SobreEstado, P00A62_A229SobreErrorWS
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold the caller's inputs, A fields hold the row values that are sent to the
		/// update, and the P00A62 arrays receive the fetched columns.
		/// </summary>
		private short AV13SobreEnviado ;
		private short A202SobreEnviado ;
		private long AV16EmpresaId ;
		private long AV17SobreId ;
		private long AV10SobreIdReceptor ;
		private long A157SobreId ;
		private long A1EmpresaId ;
		private long A197SobreIdReceptor ;
		private string AV18Accion ;
		private string AV14SobreEstado ;
		private string scmdbuf ;
		private string A210SobreEstado ;
		private DateTime AV12SobreConsultaFechaHora ;
		private DateTime A199SobreConsultaFechaHora ;
		private string AV8SobreXMLGenerado ;
		private string AV9SobreRespuestaDGI ;
		private string AV15SobreErrorWS ;
		private string A195SobreXMLGenerado ;
		private string A204SobreRespuestaDGI ;
		private string A229SobreErrorWS ;
		private string AV11SobreConsultaParm ;
		private string A198SobreConsultaParm ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00A62_A157SobreId ;
		private long[] P00A62_A1EmpresaId ;
		private string[] P00A62_A195SobreXMLGenerado ;
		private string[] P00A62_A204SobreRespuestaDGI ;
		private long[] P00A62_A197SobreIdReceptor ;
		private string[] P00A62_A198SobreConsultaParm ;
		private DateTime[] P00A62_A199SobreConsultaFechaHora ;
		private short[] P00A62_A202SobreEnviado ;
		private string[] P00A62_A210SobreEstado ;
		private string[] P00A62_A229SobreErrorWS ;
	}

}
