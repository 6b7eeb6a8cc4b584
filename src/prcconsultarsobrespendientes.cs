/*
 * Gathers pending envelopes company by company and then runs prcconsultarsobrependiente on each of
 * them. It reads the EJEC_PROC_INDEPENDIENTES parameter and the server time. An outer cursor, with
 * the requested company id and that parameter among its dynamic values, yields company ids. For
 * each company an inner cursor, executed with the company id, the current time and the requested
 * envelope id, yields envelope rows, and each pair is collected into an SDTSobres collection.
 * prcconsultarsobrependiente is called only after both cursors are closed, so no cursor is open
 * during those calls.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class prcconsultarsobrespendientes : GXProcedure
	{
		/// <summary>
		/// Per-company row counter that caps how many envelopes are collected for one company.
		/// </summary>
		private short AV28i;
		private short A200SobreConsultaRealizada;
		private int AV34GXV1;
		private long AV24parmEmpresaID;
		private long AV22parmSobreId;
		private long A1EmpresaId;
		private long A157SobreId;
		private string GXt_char1;
		private string scmdbuf;
		private string A210SobreEstado;
		private DateTime AV18fechaHoraActual;
		private DateTime A199SobreConsultaFechaHora;
		private string AV29EjecutarProcesosIndependientes;
		private IGxDataStore dsCouldAPP;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P000B2_A1EmpresaId;
		private long[] P000B3_A1EmpresaId;
		private long[] P000B3_A157SobreId;
		private DateTime[] P000B3_A199SobreConsultaFechaHora;
		private short[] P000B3_A200SobreConsultaRealizada;
		private string[] P000B3_A210SobreEstado;
		/// <summary>
		/// Holds the company and envelope pairs gathered during the cursor loops; it is processed
		/// only after both cursors are closed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSDTSobres_SDTSobresItem ))]
		private IGxCollection AV27SDTSobres;
		private SdtSDTSobres_SDTSobresItem AV26SDTSobresItem;

		public prcconsultarsobrespendientes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		public prcconsultarsobrespendientes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_parmEmpresaID ,
							 long aP1_parmSobreId )
		{
			this.AV24parmEmpresaID = aP0_parmEmpresaID;
			this.AV22parmSobreId = aP1_parmSobreId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_parmEmpresaID ,
								   long aP1_parmSobreId )
		{
			prcconsultarsobrespendientes objprcconsultarsobrespendientes;
			objprcconsultarsobrespendientes = new prcconsultarsobrespendientes();
			objprcconsultarsobrespendientes.AV24parmEmpresaID = aP0_parmEmpresaID;
			objprcconsultarsobrespendientes.AV22parmSobreId = aP1_parmSobreId;
			objprcconsultarsobrespendientes.context.SetSubmitInitialConfig(context);
			objprcconsultarsobrespendientes.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objprcconsultarsobrespendientes);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcconsultarsobrespendientes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV29EjecutarProcesosIndependientes;
			new prcgetparm(context ).execute( "EJEC_PROC_INDEPENDIENTES", out  GXt_char1) ;
			AV29EjecutarProcesosIndependientes = GXt_char1;
			AV18fechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			AV28i = 1;
			// dynParam is given the values before execute on the same cursor, so the provider can
			// choose the conditions of the dynamic query from them.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV24parmEmpresaID ,
												 AV29EjecutarProcesosIndependientes ,
												 A1EmpresaId } ,
												 new int[]{
												 4, 7, 4
												 }
			});
			/* Using cursor P000B2 */
			pr_default.execute(0, new Object[] {AV24parmEmpresaID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpresaId = P000B2_A1EmpresaId[0];
				// The counter is reset for each company, so the cap applies per company and not to
				// the whole run.
				AV28i = 1;
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV22parmSobreId ,
													 A157SobreId ,
													 AV24parmEmpresaID ,
													 A1EmpresaId ,
													 A199SobreConsultaFechaHora ,
													 AV18fechaHoraActual ,
													 A210SobreEstado ,
													 A200SobreConsultaRealizada } ,
													 new int[]{
													 4, 4, 4, 4, 8, 8, 7, 2
													 }
				});
				/* Using cursor P000B3 */
				pr_default.execute(1, new Object[] {A1EmpresaId, AV18fechaHoraActual, AV22parmSobreId});
				// For the current company, status 101 on cursor 1 ends the envelope rows.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A157SobreId = P000B3_A157SobreId[0];
					A199SobreConsultaFechaHora = P000B3_A199SobreConsultaFechaHora[0];
					A200SobreConsultaRealizada = P000B3_A200SobreConsultaRealizada[0];
					A210SobreEstado = P000B3_A210SobreEstado[0];
					// The counter starts at 1 and is incremented before the check, so the first
					// row makes it 2 and the 99th makes it 100, which breaks; at most 99 envelopes
					// are collected per company.
					AV28i = (short)(AV28i+1);
					AV26SDTSobresItem = new SdtSDTSobres_SDTSobresItem(context);
					AV26SDTSobresItem.gxTpr_Empresaid = A1EmpresaId;
					AV26SDTSobresItem.gxTpr_Sobreid = A157SobreId;
					AV27SDTSobres.Add(AV26SDTSobresItem, 0);
					if ( AV28i == 100 )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.readNext(1);
				}
				// The inner cursor is closed before the outer one advances, because cursor 1 is
				// executed again for the next company.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV34GXV1 = 1;
			// The collection is indexed from 1 to Count; when it is empty, no envelope procedure
			// is called.
			while ( AV34GXV1 <= AV27SDTSobres.Count )
			{
				AV26SDTSobresItem = ((SdtSDTSobres_SDTSobresItem)AV27SDTSobres.Item(AV34GXV1));
				new prcconsultarsobrependiente(context ).execute( AV26SDTSobresItem.gxTpr_Empresaid,  AV26SDTSobresItem.gxTpr_Sobreid) ;
				AV34GXV1 = (int)(AV34GXV1+1);
			}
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
			AV29EjecutarProcesosIndependientes = "";
			GXt_char1 = "";
			AV18fechaHoraActual = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P000B2_A1EmpresaId = new long[1] ;
			A199SobreConsultaFechaHora = (DateTime)(DateTime.MinValue);
			A210SobreEstado = "";
			P000B3_A1EmpresaId = new long[1] ;
			P000B3_A157SobreId = new long[1] ;
			P000B3_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
			P000B3_A200SobreConsultaRealizada = new short[1] ;
			P000B3_A210SobreEstado = new string[] {""} ;
			// Fresh collection and item on each initialize, so entries from an earlier execute on
			// the same instance are not processed again.
			AV26SDTSobresItem = new SdtSDTSobres_SDTSobresItem(context);
			AV27SDTSobres = new GxObjectCollection( context, "SDTSobres.SDTSobresItem", "cfe.facturacionElectronica.com.uy", "SdtSDTSobres_SDTSobresItem", "GeneXus.Programs");
			pr_default = new DataStoreProvider(context, new prcconsultarsobrespendientes__default(),
				new Object[][] {
					new Object[] {
					P000B2_A1EmpresaId
					}
					, new Object[] {
					P000B3_A1EmpresaId, P000B3_A157SobreId, P000B3_A199SobreConsultaFechaHora, P000B3_A200SobreConsultaRealizada, P000B3_A210SobreEstado
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
