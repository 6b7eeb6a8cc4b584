/*
 * Hands out the next document number from a stored numbering range for one company and document
 * type, records that number as used, and returns the range's dates, bounds, serie and special-case
 * flags. A global setting selects one of two lookups. The first reads the company-level range and
 * advances A149CAEUAS. The second resolves the company's installation and advances
 * A402CAEInstalacionUAS. After either lookup, the range row is marked unsynchronized and a usage
 * row is inserted. If that insert reports status 1, the procedure runs itself again. Inputs,
 * outputs and row values live in instance fields, so each call overwrites what the previous one
 * left.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// All methods talk through the fields below. An entry point copies arguments into fields,
	/// executePrivate reads and rewrites them, and the entry point copies them back out.
	/// </summary>
	public class prcdamecae : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup later
		/// closes the connections itself.
		/// </summary>
		public prcdamecae( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			 IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup keeps the
		/// caller's connections open.
		/// </summary>
		public prcdamecae( IGxContext context )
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
		/// Synchronous entry point. Every output is reset before the run, so a call that finds no
		/// range returns MinValue dates, zero numbers, an empty serie and false.
		/// </summary>
		public void execute( long aP0_empresaID ,
				short aP1_CAETCFE ,
				short aP2_FEIDDocFmaPago ,
				DateTime aP3_FechaFirma ,
				short aP4_DGISucCod ,
				string aP5_FEFacturaEstacionTrabajo ,
				out DateTime aP6_CAEFA ,
				out DateTime aP7_CAEFVD ,
				out int aP8_CAEDNro ,
				out int aP9_CAEHNro ,
				out long aP10_CAENA ,
				out string aP11_FEIDDOCSerie ,
				out int aP12_FEIDDocNro ,
				ref short aP13_CAESCAEEspecial ,
				out short aP14_CAESCausalCAEEsp ,
				out bool aP15_CAEOK )
		{
			this.AV21empresaID = aP0_empresaID;
			this.AV17CAETCFE = aP1_CAETCFE;
			this.AV30FEIDDocFmaPago = aP2_FEIDDocFmaPago;
			this.AV23FechaFirma = aP3_FechaFirma;
			this.AV26DGISucCod = aP4_DGISucCod;
			this.AV32FEFacturaEstacionTrabajo = aP5_FEFacturaEstacionTrabajo;
			this.AV12CAEFA = DateTime.MinValue ;
			this.AV13CAEFVD = DateTime.MinValue ;
			this.AV10CAEDNro = 0 ;
			this.AV11CAEHNro = 0 ;
			this.AV22CAENA = 0 ;
			this.AV19FEIDDOCSerie = "" ;
			this.AV18FEIDDocNro = 0 ;
			// The by-reference flag comes in as a filter value for the company-level lookup. It is
			// replaced by the chosen row's value when a range is found.
			this.AV28CAESCAEEspecial = aP13_CAESCAEEspecial;
			this.AV29CAESCausalCAEEsp = 0 ;
			this.AV14CAEOK = false ;
			// initialize must run first because it creates pr_default and the one-element buffers
			// that executePrivate reads rows through.
			initialize();
			executePrivate();
			aP6_CAEFA=this.AV12CAEFA;
			aP7_CAEFVD=this.AV13CAEFVD;
			aP8_CAEDNro=this.AV10CAEDNro;
			aP9_CAEHNro=this.AV11CAEHNro;
			aP10_CAENA=this.AV22CAENA;
			aP11_FEIDDOCSerie=this.AV19FEIDDOCSerie;
			aP12_FEIDDocNro=this.AV18FEIDDocNro;
			aP13_CAESCAEEspecial=this.AV28CAESCAEEspecial;
			aP14_CAESCausalCAEEsp=this.AV29CAESCausalCAEEsp;
			aP15_CAEOK=this.AV14CAEOK;
		}

		/// <summary>
		/// Same run as execute, but the OK flag is returned as the method result instead of through
		/// an out parameter.
		/// </summary>
		public bool executeUdp( long aP0_empresaID ,
								short aP1_CAETCFE ,
								short aP2_FEIDDocFmaPago ,
								DateTime aP3_FechaFirma ,
								short aP4_DGISucCod ,
								string aP5_FEFacturaEstacionTrabajo ,
								out DateTime aP6_CAEFA ,
								out DateTime aP7_CAEFVD ,
								out int aP8_CAEDNro ,
								out int aP9_CAEHNro ,
								out long aP10_CAENA ,
								out string aP11_FEIDDOCSerie ,
								out int aP12_FEIDDocNro ,
								ref short aP13_CAESCAEEspecial ,
								out short aP14_CAESCausalCAEEsp )
		{
			this.AV21empresaID = aP0_empresaID;
			this.AV17CAETCFE = aP1_CAETCFE;
			this.AV30FEIDDocFmaPago = aP2_FEIDDocFmaPago;
			this.AV23FechaFirma = aP3_FechaFirma;
			this.AV26DGISucCod = aP4_DGISucCod;
			this.AV32FEFacturaEstacionTrabajo = aP5_FEFacturaEstacionTrabajo;
			this.AV12CAEFA = DateTime.MinValue ;
			this.AV13CAEFVD = DateTime.MinValue ;
			this.AV10CAEDNro = 0 ;
			this.AV11CAEHNro = 0 ;
			this.AV22CAENA = 0 ;
			this.AV19FEIDDOCSerie = "" ;
			this.AV18FEIDDocNro = 0 ;
			this.AV28CAESCAEEspecial = aP13_CAESCAEEspecial;
			this.AV29CAESCausalCAEEsp = 0 ;
			this.AV14CAEOK = false ;
			initialize();
			executePrivate();
			aP6_CAEFA=this.AV12CAEFA;
			aP7_CAEFVD=this.AV13CAEFVD;
			aP8_CAEDNro=this.AV10CAEDNro;
			aP9_CAEHNro=this.AV11CAEHNro;
			aP10_CAENA=this.AV22CAENA;
			aP11_FEIDDOCSerie=this.AV19FEIDDOCSerie;
			aP12_FEIDDocNro=this.AV18FEIDDocNro;
			aP13_CAESCAEEspecial=this.AV28CAESCAEEspecial;
			aP14_CAESCausalCAEEsp=this.AV29CAESCausalCAEEsp;
			// This stores the OK flag in a field of the same name rather than in a caller's
			// variable.
			aP15_CAEOK=this.AV14CAEOK;
			return AV14CAEOK ;
		}

		/// <summary>
		/// Asynchronous entry point. The work is done by a fresh standalone instance with its own
		/// context. It is queued and never awaited.
		/// </summary>
		public void executeSubmit( long aP0_empresaID ,
					  short aP1_CAETCFE ,
					  short aP2_FEIDDocFmaPago ,
					  DateTime aP3_FechaFirma ,
					  short aP4_DGISucCod ,
					  string aP5_FEFacturaEstacionTrabajo ,
					  out DateTime aP6_CAEFA ,
					  out DateTime aP7_CAEFVD ,
					  out int aP8_CAEDNro ,
					  out int aP9_CAEHNro ,
					  out long aP10_CAENA ,
					  out string aP11_FEIDDOCSerie ,
					  out int aP12_FEIDDocNro ,
					  ref short aP13_CAESCAEEspecial ,
					  out short aP14_CAESCausalCAEEsp ,
					  out bool aP15_CAEOK )
		{
			// The copy gets the same inputs, takes its submit settings from this context, and is
			// initialized here so it is ready before the thread-pool thread picks it up.
			prcdamecae objprcdamecae;
			objprcdamecae = new prcdamecae();
			objprcdamecae.AV21empresaID = aP0_empresaID;
			objprcdamecae.AV17CAETCFE = aP1_CAETCFE;
			objprcdamecae.AV30FEIDDocFmaPago = aP2_FEIDDocFmaPago;
			objprcdamecae.AV23FechaFirma = aP3_FechaFirma;
			objprcdamecae.AV26DGISucCod = aP4_DGISucCod;
			objprcdamecae.AV32FEFacturaEstacionTrabajo = aP5_FEFacturaEstacionTrabajo;
			objprcdamecae.AV12CAEFA = DateTime.MinValue ;
			objprcdamecae.AV13CAEFVD = DateTime.MinValue ;
			objprcdamecae.AV10CAEDNro = 0 ;
			objprcdamecae.AV11CAEHNro = 0 ;
			objprcdamecae.AV22CAENA = 0 ;
			objprcdamecae.AV19FEIDDOCSerie = "" ;
			objprcdamecae.AV18FEIDDocNro = 0 ;
			objprcdamecae.AV28CAESCAEEspecial = aP13_CAESCAEEspecial;
			objprcdamecae.AV29CAESCausalCAEEsp = 0 ;
			objprcdamecae.AV14CAEOK = false ;
			objprcdamecae.context.SetSubmitInitialConfig(context);
			objprcdamecae.initialize();
			aP13_CAESCAEEspecial=objprcdamecae.AV28CAESCAEEspecial;
			// Runs the copy on a thread-pool thread and returns at once. The by-reference
			// argument above keeps the caller's value. The outputs below come from this instance,
			// not the queued copy, so they hold whatever this instance last held, not the new
			// result.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objprcdamecae);
			aP6_CAEFA=this.AV12CAEFA;
			aP7_CAEFVD=this.AV13CAEFVD;
			aP8_CAEDNro=this.AV10CAEDNro;
			aP9_CAEHNro=this.AV11CAEHNro;
			aP10_CAENA=this.AV22CAENA;
			aP11_FEIDDOCSerie=this.AV19FEIDDOCSerie;
			aP12_FEIDDocNro=this.AV18FEIDDocNro;
			aP14_CAESCausalCAEEsp=this.AV29CAESCausalCAEEsp;
			aP15_CAEOK=this.AV14CAEOK;
		}

		/// <summary>
		/// Thread-pool callback. It runs executePrivate on the instance passed as state. Any
		/// exception is written to the event log under "Design" so it does not escape the worker
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcdamecae)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads the settings, picks the lookup, advances and stores the last-used number, then
		/// marks the range row and inserts the usage row. It ends with cleanup, so each run opens
		/// and closes its own cursors.
		/// </summary>
		private void executePrivate( )
		{
			GXt_char1 = "";
			// The installation switch is read as text and converted to a number. For example, "0"
			// selects the company-level branch, and "1" or any other non-zero value selects the
			// installation branch.
			new prcgetparm(context ).execute( "CAESXINSTALACION", out  GXt_char1) ;
			AV24CAESXINSTALACION = (short)(NumberUtil.Val( GXt_char1, "."));
			GXt_char1 = AV27CAESPORSUCURSAL;
			// Three per-company settings are fetched before the lookup. They are handed to the
			// dynamic cursors, which build their conditions from them.
			new prcgetempresaparm(context ).execute(  AV21empresaID,  "CAESPORSUCURSAL", out  GXt_char1) ;
			AV27CAESPORSUCURSAL = GXt_char1;
			GXt_char1 = AV31CAESPORFMAPAGO;
			new prcgetempresaparm(context ).execute(  AV21empresaID,  "CAESXFMAPAGO", out  GXt_char1) ;
			AV31CAESPORFMAPAGO = GXt_char1;
			new prcdebugfilecaes(context ).execute(  "prcDAMECAE",  "Asignando CAE") ;
			GXt_char1 = AV33CAESXESTACION;
			new prcgetempresaparm(context ).execute(  AV21empresaID,  "CAESXESTACION", out  GXt_char1) ;
			AV33CAESXESTACION = GXt_char1;
			// Zero means ranges are assigned per company. Otherwise they are assigned per
			// installation of the company.
			if ( AV24CAESXINSTALACION == 0 )
			{
				// The found-flag starts at 0 and is set to 1 only inside the loop. That lets the
				// code after the loop tell an empty result apart.
				AV36GXLvl9 = 0;
				// Passes the three settings, the caller's special flag, payment form, branch code
				// and work station to dynamic cursor 0, together with the column values it
				// compares against. The int array goes along with them.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													  AV31CAESPORFMAPAGO ,
													  AV28CAESCAEEspecial ,
													  AV27CAESPORSUCURSAL ,
													  AV33CAESXESTACION ,
													  AV32FEFacturaEstacionTrabajo ,
													  A573CAEFmaPago ,
													  AV30FEIDDocFmaPago ,
													  A545CAESCAEEspecial ,
													  A515CAESucursalDgiCod ,
													  AV26DGISucCod ,
													  A609CAEEstacionTrabajo ,
													  A147CAEFA ,
													  AV23FechaFirma ,
													  A149CAEUAS ,
													  A145CAEHNro ,
													  AV21empresaID ,
													  AV17CAETCFE ,
													  A1EmpresaId ,
													  A142CAETCFE } ,
													  new int[]{
													  7, 2, 7, 7, 7, 2, 10, 2, 2, 10, 2, 10, 2, 7, 10, 8, 8, 3, 3, 4, 2, 4, 2
													  }
				});
				/* Using cursor P000H2 */
				pr_default.execute(0, new Object[] {AV21empresaID, AV17CAETCFE, AV23FechaFirma, AV23FechaFirma, AV30FEIDDocFmaPago, AV28CAESCAEEspecial, AV26DGISucCod, AV32FEFacturaEstacionTrabajo});
				// The signing date is passed twice because the cursor uses it in two conditions.
				// The loop stops on status 101, and the break at its end means at most one row is
				// ever taken.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A609CAEEstacionTrabajo = P000H2_A609CAEEstacionTrabajo[0];
					n609CAEEstacionTrabajo = P000H2_n609CAEEstacionTrabajo[0];
					A515CAESucursalDgiCod = P000H2_A515CAESucursalDgiCod[0];
					n515CAESucursalDgiCod = P000H2_n515CAESucursalDgiCod[0];
					A545CAESCAEEspecial = P000H2_A545CAESCAEEspecial[0];
					n545CAESCAEEspecial = P000H2_n545CAESCAEEspecial[0];
					A573CAEFmaPago = P000H2_A573CAEFmaPago[0];
					n573CAEFmaPago = P000H2_n573CAEFmaPago[0];
					A145CAEHNro = P000H2_A145CAEHNro[0];
					A149CAEUAS = P000H2_A149CAEUAS[0];
					A148CAEFVD = P000H2_A148CAEFVD[0];
					A147CAEFA = P000H2_A147CAEFA[0];
					A142CAETCFE = P000H2_A142CAETCFE[0];
					A1EmpresaId = P000H2_A1EmpresaId[0];
					A141CAERucE = P000H2_A141CAERucE[0];
					A144CAEDNro = P000H2_A144CAEDNro[0];
					A146CAENA = P000H2_A146CAENA[0];
					A143CAESerie = P000H2_A143CAESerie[0];
					A544CAESCausalCAEEsp = P000H2_A544CAESCausalCAEEsp[0];
					n544CAESCausalCAEEsp = P000H2_n544CAESCausalCAEEsp[0];
					// The range's fixed details are copied to the output fields now, so they are
					// returned even though only the number is computed below.
					AV36GXLvl9 = 1;
					AV15CAERUCE = A141CAERucE;
					AV12CAEFA = A147CAEFA;
					AV13CAEFVD = A148CAEFVD;
					AV10CAEDNro = A144CAEDNro;
					AV11CAEHNro = A145CAEHNro;
					AV22CAENA = A146CAENA;
					AV19FEIDDOCSerie = A143CAESerie;
					// A zero or flagged last-used value means nothing was used yet, so the range
					// start is taken. For example, with DNro 1001 and last-used 0 the result is
					// 1001. With last-used 1005 the result is 1006.
					if ( (0==A149CAEUAS) || ( P000H2_n149CAEUAS[0] ) )
					{
						A149CAEUAS = A144CAEDNro;
					}
					else
					{
						A149CAEUAS = (int)(A149CAEUAS+1);
					}
					new prcdebugfilecaes(context ).execute(  "prcDAMECAE",  "CAE A ASIGNAR "+StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)) ;
					AV18FEIDDocNro = A149CAEUAS;
					AV28CAESCAEEspecial = A545CAESCAEEspecial;
					AV29CAESCausalCAEEsp = A544CAESCausalCAEEsp;
					// A success flag is set here. Cursor 1 then writes the advanced last-used
					// number back under the row's full key (company, RUC, type, serie, start
					// number), so the next call continues from it.
					AV14CAEOK = true;
					/* Using cursor P000H3 */
					pr_default.execute(1, new Object[] {A149CAEUAS, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
					pr_default.close(1);
					// Tells the default data store's smart cache that CAES changed, so cached
					// reads of that table are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No matching company-level range: the call reports failure and leaves the outputs
				// at their reset values.
				if ( AV36GXLvl9 == 0 )
				{
					AV14CAEOK = false;
				}
			}
			else
			{
				/* Using cursor P000H5 */
				pr_default.execute(3, new Object[] {AV21empresaID});
				// Takes the first installation of the company. If there is none, AV25InstalacionId
				// keeps the empty value set in initialize and is still used as a filter below.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1EmpresaId = P000H5_A1EmpresaId[0];
					A323EmpresaInstalacionID = P000H5_A323EmpresaInstalacionID[0];
					AV25InstalacionId = A323EmpresaInstalacionID;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// Same role as AV36GXLvl9 in the other branch: it stays 0 unless cursor 4 yields a
				// row.
				AV38GXLvl47 = 0;
				// Dynamic cursor 4 gets the per-branch setting, the branch code and the signing
				// date. Its condition is built from these values and the installation range
				// columns.
				pr_default.dynParam(4, new Object[]{ new Object[]{
													  AV27CAESPORSUCURSAL ,
													  A515CAESucursalDgiCod ,
													  AV26DGISucCod ,
													  A147CAEFA ,
													  AV23FechaFirma ,
													  A148CAEFVD ,
													  A402CAEInstalacionUAS ,
													  A390CAEInstalacionHNumero ,
													  AV21empresaID ,
													  AV17CAETCFE ,
													  AV25InstalacionId ,
													  A1EmpresaId ,
													  A142CAETCFE ,
													  A388CAEEmpresaInstalacionId } ,
													  new int[]{
													  7, 2, 10, 2, 8, 8, 8, 3, 3, 4, 2, 7, 4, 2, 7
													  }
				});
				/* Using cursor P000H6 */
				pr_default.execute(4, new Object[] {AV21empresaID, AV17CAETCFE, AV25InstalacionId, AV23FechaFirma, AV23FechaFirma, AV26DGISucCod});
				// Reads at most one installation range for the company, type and installation that
				// the signing date and branch filters admit.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1EmpresaId = P000H6_A1EmpresaId[0];
					A388CAEEmpresaInstalacionId = P000H6_A388CAEEmpresaInstalacionId[0];
					A142CAETCFE = P000H6_A142CAETCFE[0];
					A390CAEInstalacionHNumero = P000H6_A390CAEInstalacionHNumero[0];
					A402CAEInstalacionUAS = P000H6_A402CAEInstalacionUAS[0];
					A148CAEFVD = P000H6_A148CAEFVD[0];
					A147CAEFA = P000H6_A147CAEFA[0];
					A515CAESucursalDgiCod = P000H6_A515CAESucursalDgiCod[0];
					n515CAESucursalDgiCod = P000H6_n515CAESucursalDgiCod[0];
					A141CAERucE = P000H6_A141CAERucE[0];
					A144CAEDNro = P000H6_A144CAEDNro[0];
					A145CAEHNro = P000H6_A145CAEHNro[0];
					A146CAENA = P000H6_A146CAENA[0];
					A143CAESerie = P000H6_A143CAESerie[0];
					A389CAEInstalacionDNumero = P000H6_A389CAEInstalacionDNumero[0];
					A545CAESCAEEspecial = P000H6_A545CAESCAEEspecial[0];
					n545CAESCAEEspecial = P000H6_n545CAESCAEEspecial[0];
					A544CAESCausalCAEEsp = P000H6_A544CAESCausalCAEEsp[0];
					n544CAESCausalCAEEsp = P000H6_n544CAESCausalCAEEsp[0];
					A412CAEInstalacionSincronizado = P000H6_A412CAEInstalacionSincronizado[0];
					n412CAEInstalacionSincronizado = P000H6_n412CAEInstalacionSincronizado[0];
					A148CAEFVD = P000H6_A148CAEFVD[0];
					A147CAEFA = P000H6_A147CAEFA[0];
					A515CAESucursalDgiCod = P000H6_A515CAESucursalDgiCod[0];
					n515CAESucursalDgiCod = P000H6_n515CAESucursalDgiCod[0];
					A145CAEHNro = P000H6_A145CAEHNro[0];
					A146CAENA = P000H6_A146CAENA[0];
					A545CAESCAEEspecial = P000H6_A545CAESCAEEspecial[0];
					n545CAESCAEEspecial = P000H6_n545CAESCAEEspecial[0];
					A544CAESCausalCAEEsp = P000H6_A544CAESCausalCAEEsp[0];
					n544CAESCausalCAEEsp = P000H6_n544CAESCausalCAEEsp[0];
					AV38GXLvl47 = 1;
					AV15CAERUCE = A141CAERucE;
					AV12CAEFA = A147CAEFA;
					AV13CAEFVD = A148CAEFVD;
					AV10CAEDNro = A144CAEDNro;
					AV11CAEHNro = A145CAEHNro;
					AV22CAENA = A146CAENA;
					AV19FEIDDOCSerie = A143CAESerie;
					// Same advance rule as the company branch, but it starts from the
					// installation's own start number. For example, with A389CAEInstalacionDNumero
					// 500 and last-used 0 the result is 500. With last-used 520 the result is 521.
					if ( (0==A402CAEInstalacionUAS) || ( P000H6_n402CAEInstalacionUAS[0] ) )
					{
						A402CAEInstalacionUAS = A389CAEInstalacionDNumero;
					}
					else
					{
						A402CAEInstalacionUAS = (int)(A402CAEInstalacionUAS+1);
					}
					AV18FEIDDocNro = A402CAEInstalacionUAS;
					AV28CAESCAEEspecial = A545CAESCAEEspecial;
					AV29CAESCausalCAEEsp = A544CAESCausalCAEEsp;
					AV14CAEOK = true;
					// The installation row is flagged unsynchronized and written by cursor 5
					// together with the new last-used number, under the installation range's key.
					A412CAEInstalacionSincronizado = false;
					n412CAEInstalacionSincronizado = false;
					/* Using cursor P000H7 */
					pr_default.execute(5, new Object[] {A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero});
					pr_default.close(5);
					// Marks CAESCAESAsign as changed in the smart cache after the installation row
					// update.
					dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsign") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// No installation range matched, so the call reports failure.
				if ( AV38GXLvl47 == 0 )
				{
					AV14CAEOK = false;
				}
			}
			/* Using cursor P000H9 */
			pr_default.execute(7, new Object[] {AV21empresaID, AV15CAERUCE, AV17CAETCFE, AV19FEIDDOCSerie, AV10CAEDNro});
			// Cursor 7 runs whether or not a range was found. It looks up the range row by the key
			// copied into the AV fields above and clears its synchronized flag through cursor 8.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A144CAEDNro = P000H9_A144CAEDNro[0];
				A143CAESerie = P000H9_A143CAESerie[0];
				A142CAETCFE = P000H9_A142CAETCFE[0];
				A141CAERucE = P000H9_A141CAERucE[0];
				A1EmpresaId = P000H9_A1EmpresaId[0];
				A414CAESincronizado = P000H9_A414CAESincronizado[0];
				n414CAESincronizado = P000H9_n414CAESincronizado[0];
				A414CAESincronizado = false;
				n414CAESincronizado = false;
				/* Using cursor P000H10 */
				pr_default.execute(8, new Object[] {n414CAESincronizado, A414CAESincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
			// The usage row is written only after a range was found and a number assigned.
			if ( AV14CAEOK )
			{
				new prcdebugfilecaes(context ).execute(  "prcDAMECAE",  "VERIFICA SI EXISTE EL CAE "+StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)) ;
				/* Using cursor P000H11 */
				pr_default.execute(9, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
				// The current last-used value of the range is read back only for the debug message
				// written if the insert below reports status 1.
				A149CAEUAS = P000H11_A149CAEUAS[0];
				pr_default.close(9);
				// Builds the usage row from the range key plus the signing date, the assigned
				// number and state "U".
				A1EmpresaId = AV21empresaID;
				A141CAERucE = AV15CAERUCE;
				A142CAETCFE = AV17CAETCFE;
				A143CAESerie = AV19FEIDDOCSerie;
				A144CAEDNro = AV10CAEDNro;
				// The time part is dropped. For example, a signing at 14:30 on some day is stored
				// as that day at 00:00.
				A151CAEUtilizadoFecha = DateTimeUtil.ResetTime( AV23FechaFirma ) ;
				A152CAEUtilizadoNro = AV18FEIDDocNro;
				A153CAEUtilizadoEstado = "U";
				A413CAEUtilizadoSincronizado = false;
				n413CAEUtilizadoSincronizado = false;
				/* Using cursor P000H12 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. A
				// nested run with the same inputs is then started to get another number.
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					new prcdebugfilecaes(context ).execute(  "prcDAMECAE",  "CAE EXISTE PIDE UNO NUEVO , EL QUE EXIST ES : "+StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)) ;
					// The nested run shares this context and writes its results straight into this
					// instance's output fields. The outer entry point then returns whatever the
					// nested run produced.
					new prcdamecae(context ).execute( AV21empresaID,  AV17CAETCFE,  AV30FEIDDocFmaPago,  AV23FechaFirma,  AV26DGISucCod,  AV32FEFacturaEstacionTrabajo, out  AV12CAEFA, out  AV13CAEFVD, out  AV10CAEDNro, out  AV11CAEHNro, out  AV22CAENA, out  AV19FEIDDOCSerie, out  AV18FEIDDocNro, ref  AV28CAESCAEEspecial, out  AV29CAESCausalCAEEsp, out  AV14CAEOK) ;
				}
				else
				{
					// A successful insert clears the error code and message on the shared context.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Always reached at the end of a run, including after a nested run, which performs its
			// own cleanup first.
			cleanup();
		}

		/// <summary>
		/// Closes remaining cursors and closes connections only for a standalone instance, then
		/// calls exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Only cursor 9 is closed here. The other cursors are closed right after their use in
		/// executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(9);
		}

		/// <summary>
		/// Resets working fields and allocates the one-element arrays each cursor fills per fetch.
		/// It then creates pr_default, and the context's error code is reset last.
		/// </summary>
		public override void initialize( )
		{
			AV27CAESPORSUCURSAL = "";
			AV31CAESPORFMAPAGO = "";
			AV33CAESXESTACION = "";
			GXt_char1 = "";
			scmdbuf = "";
			A609CAEEstacionTrabajo = "";
			A147CAEFA = (DateTime)(DateTime.MinValue);
			P000H2_A609CAEEstacionTrabajo = new string[] {""} ;
			P000H2_n609CAEEstacionTrabajo = new bool[] {false} ;
			P000H2_A515CAESucursalDgiCod = new short[1] ;
			P000H2_n515CAESucursalDgiCod = new bool[] {false} ;
			P000H2_A545CAESCAEEspecial = new short[1] ;
			P000H2_n545CAESCAEEspecial = new bool[] {false} ;
			P000H2_A573CAEFmaPago = new short[1] ;
			P000H2_n573CAEFmaPago = new bool[] {false} ;
			P000H2_A145CAEHNro = new int[1] ;
			P000H2_A149CAEUAS = new int[1] ;
			P000H2_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
			P000H2_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
			P000H2_A142CAETCFE = new short[1] ;
			P000H2_A1EmpresaId = new long[1] ;
			P000H2_A141CAERucE = new long[1] ;
			P000H2_A144CAEDNro = new int[1] ;
			P000H2_A146CAENA = new long[1] ;
			P000H2_A143CAESerie = new string[] {""} ;
			P000H2_A544CAESCausalCAEEsp = new short[1] ;
			P000H2_n544CAESCausalCAEEsp = new bool[] {false} ;
			A148CAEFVD = (DateTime)(DateTime.MinValue);
			A143CAESerie = "";
			P000H2_n149CAEUAS = new bool[] {false} ;
			P000H5_A1EmpresaId = new long[1] ;
			P000H5_A323EmpresaInstalacionID = new string[] {""} ;
			A323EmpresaInstalacionID = "";
			AV25InstalacionId = "";
			A388CAEEmpresaInstalacionId = "";
			P000H6_A1EmpresaId = new long[1] ;
			P000H6_A388CAEEmpresaInstalacionId = new string[] {""} ;
			P000H6_A142CAETCFE = new short[1] ;
			P000H6_A390CAEInstalacionHNumero = new int[1] ;
			P000H6_A402CAEInstalacionUAS = new int[1] ;
			P000H6_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
			P000H6_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
			P000H6_A515CAESucursalDgiCod = new short[1] ;
			P000H6_n515CAESucursalDgiCod = new bool[] {false} ;
			P000H6_A141CAERucE = new long[1] ;
			P000H6_A144CAEDNro = new int[1] ;
			P000H6_A145CAEHNro = new int[1] ;
			P000H6_A146CAENA = new long[1] ;
			P000H6_A143CAESerie = new string[] {""} ;
			P000H6_A389CAEInstalacionDNumero = new int[1] ;
			P000H6_A545CAESCAEEspecial = new short[1] ;
			P000H6_n545CAESCAEEspecial = new bool[] {false} ;
			P000H6_A544CAESCausalCAEEsp = new short[1] ;
			P000H6_n544CAESCausalCAEEsp = new bool[] {false} ;
			P000H6_A412CAEInstalacionSincronizado = new bool[] {false} ;
			P000H6_n412CAEInstalacionSincronizado = new bool[] {false} ;
			P000H6_n402CAEInstalacionUAS = new bool[] {false} ;
			P000H9_A144CAEDNro = new int[1] ;
			P000H9_A143CAESerie = new string[] {""} ;
			P000H9_A142CAETCFE = new short[1] ;
			P000H9_A141CAERucE = new long[1] ;
			P000H9_A1EmpresaId = new long[1] ;
			P000H9_A414CAESincronizado = new bool[] {false} ;
			P000H9_n414CAESincronizado = new bool[] {false} ;
			P000H11_A149CAEUAS = new int[1] ;
			A151CAEUtilizadoFecha = (DateTime)(DateTime.MinValue);
			A153CAEUtilizadoEstado = "";
			Gx_emsg = "";
			// The outer array is indexed by cursor number. Slot n lists, in column order, the
			// buffers cursor n fills, and the loops read element 0 of them. Empty slots carry no
			// buffers.
			pr_default = new DataStoreProvider(context, new prcdamecae__default(),
				new Object[][] {
					new Object[] {
					P000H2_A609CAEEstacionTrabajo, P000H2_n609CAEEstacionTrabajo, P000H2_A515CAESucursalDgiCod, P000H2_n515CAESucursalDgiCod, P000H2_A545CAESCAEEspecial, P000H2_n545CAESCAEEspecial, P000H2_A573CAEFmaPago, P000H2_n573CAEFmaPago, P000H2_A145CAEHNro, P000H2_A149CAEUAS,
					P000H2_A148CAEFVD, P000H2_A147CAEFA, P000H2_A142CAETCFE, P000H2_A1EmpresaId, P000H2_A141CAERucE, P000H2_A144CAEDNro, P000H2_A146CAENA, P000H2_A143CAESerie, P000H2_A544CAESCausalCAEEsp, P000H2_n544CAESCausalCAEEsp
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000H5_A1EmpresaId, P000H5_A323EmpresaInstalacionID
					}
					, new Object[] {
					P000H6_A1EmpresaId, P000H6_A388CAEEmpresaInstalacionId, P000H6_A142CAETCFE, P000H6_A390CAEInstalacionHNumero, P000H6_A402CAEInstalacionUAS, P000H6_A148CAEFVD, P000H6_A147CAEFA, P000H6_A515CAESucursalDgiCod, P000H6_n515CAESucursalDgiCod, P000H6_A141CAERucE,
					P000H6_A144CAEDNro, P000H6_A145CAEHNro, P000H6_A146CAENA, P000H6_A143CAESerie, P000H6_A389CAEInstalacionDNumero, P000H6_A545CAESCAEEspecial, P000H6_n545CAESCAEEspecial, P000H6_A544CAESCausalCAEEsp, P000H6_n544CAESCausalCAEEsp, P000H6_A412CAEInstalacionSincronizado,
					P000H6_n412CAEInstalacionSincronizado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000H9_A144CAEDNro, P000H9_A143CAESerie, P000H9_A142CAETCFE, P000H9_A141CAERucE, P000H9_A1EmpresaId, P000H9_A414CAESincronizado, P000H9_n414CAESincronizado
					}
					, new Object[] {
					}
					, new Object[] {
					P000H11_A149CAEUAS
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17CAETCFE ;
		private short AV30FEIDDocFmaPago ;
		private short AV26DGISucCod ;
		private short AV28CAESCAEEspecial ;
		private short AV24CAESXINSTALACION ;
		/// <summary>
		/// Found-flag for the company-level lookup, checked right after its loop.
		/// </summary>
		private short AV36GXLvl9 ;
		private short A573CAEFmaPago ;
		private short A545CAESCAEEspecial ;
		private short A515CAESucursalDgiCod ;
		private short A142CAETCFE ;
		private short A544CAESCausalCAEEsp ;
		private short AV29CAESCausalCAEEsp ;
		/// <summary>
		/// Found-flag for the installation-level lookup.
		/// </summary>
		private short AV38GXLvl47 ;
		/// <summary>
		/// Last number used in a company-level range. It is advanced from the fetched value and
		/// written back by cursor 1.
		/// </summary>
		private int A149CAEUAS ;
		private int A145CAEHNro ;
		private int A144CAEDNro ;
		private int AV10CAEDNro ;
		private int AV11CAEHNro ;
		private int AV18FEIDDocNro ;
		/// <summary>
		/// Last number used in an installation range. It is advanced from the fetched value and
		/// written back by cursor 5.
		/// </summary>
		private int A402CAEInstalacionUAS ;
		private int A390CAEInstalacionHNumero ;
		private int A389CAEInstalacionDNumero ;
		private int GX_INS39 ;
		private int A152CAEUtilizadoNro ;
		private long AV21empresaID ;
		private long A1EmpresaId ;
		private long A141CAERucE ;
		private long A146CAENA ;
		private long AV15CAERUCE ;
		private long AV22CAENA ;
		private string AV27CAESPORSUCURSAL ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private DateTime AV23FechaFirma ;
		private DateTime A147CAEFA ;
		private DateTime A148CAEFVD ;
		private DateTime AV12CAEFA ;
		private DateTime AV13CAEFVD ;
		private DateTime A151CAEUtilizadoFecha ;
		/// <summary>
		/// Overall result. It is true only after a range row was found and its number advanced, and
		/// a nested run can rewrite it.
		/// </summary>
		private bool AV14CAEOK ;
		private bool n609CAEEstacionTrabajo ;
		private bool n515CAESucursalDgiCod ;
		private bool n545CAESCAEEspecial ;
		private bool n573CAEFmaPago ;
		private bool n544CAESCausalCAEEsp ;
		private bool A412CAEInstalacionSincronizado ;
		private bool n412CAEInstalacionSincronizado ;
		private bool A414CAESincronizado ;
		private bool n414CAESincronizado ;
		private bool A413CAEUtilizadoSincronizado ;
		private bool n413CAEUtilizadoSincronizado ;
		private string AV32FEFacturaEstacionTrabajo ;
		private string AV31CAESPORFMAPAGO ;
		private string AV33CAESXESTACION ;
		private string A609CAEEstacionTrabajo ;
		private string A143CAESerie ;
		private string AV19FEIDDOCSerie ;
		private string A323EmpresaInstalacionID ;
		private string AV25InstalacionId ;
		private string A388CAEEmpresaInstalacionId ;
		private string A153CAEUtilizadoEstado ;
		private string Gx_emsg ;

		private IGxDataStore dsCouldAPP ;
		/// <summary>
		/// Used only to tell the smart cache which tables this procedure changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		private short aP13_CAESCAEEspecial ;
		/// <summary>
		/// Created anew in each initialize call. Every cursor executed above is addressed by its
		/// index in this provider.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills on each fetch. Element 0 is copied into the
		/// matching A fields at the top of the loop.
		/// </summary>
		private string[] P000H2_A609CAEEstacionTrabajo ;
		private bool[] P000H2_n609CAEEstacionTrabajo ;
		private short[] P000H2_A515CAESucursalDgiCod ;
		private bool[] P000H2_n515CAESucursalDgiCod ;
		private short[] P000H2_A545CAESCAEEspecial ;
		private bool[] P000H2_n545CAESCAEEspecial ;
		private short[] P000H2_A573CAEFmaPago ;
		private bool[] P000H2_n573CAEFmaPago ;
		private int[] P000H2_A145CAEHNro ;
		private int[] P000H2_A149CAEUAS ;
		private DateTime[] P000H2_A148CAEFVD ;
		private DateTime[] P000H2_A147CAEFA ;
		private short[] P000H2_A142CAETCFE ;
		private long[] P000H2_A1EmpresaId ;
		private long[] P000H2_A141CAERucE ;
		private int[] P000H2_A144CAEDNro ;
		private long[] P000H2_A146CAENA ;
		private string[] P000H2_A143CAESerie ;
		private short[] P000H2_A544CAESCausalCAEEsp ;
		private bool[] P000H2_n544CAESCausalCAEEsp ;
		private bool[] P000H2_n149CAEUAS ;
		private long[] P000H5_A1EmpresaId ;
		private string[] P000H5_A323EmpresaInstalacionID ;
		private long[] P000H6_A1EmpresaId ;
		private string[] P000H6_A388CAEEmpresaInstalacionId ;
		private short[] P000H6_A142CAETCFE ;
		private int[] P000H6_A390CAEInstalacionHNumero ;
		private int[] P000H6_A402CAEInstalacionUAS ;
		private DateTime[] P000H6_A148CAEFVD ;
		private DateTime[] P000H6_A147CAEFA ;
		private short[] P000H6_A515CAESucursalDgiCod ;
		private bool[] P000H6_n515CAESucursalDgiCod ;
		private long[] P000H6_A141CAERucE ;
		private int[] P000H6_A144CAEDNro ;
		private int[] P000H6_A145CAEHNro ;
		private long[] P000H6_A146CAENA ;
		private string[] P000H6_A143CAESerie ;
		private int[] P000H6_A389CAEInstalacionDNumero ;
		private short[] P000H6_A545CAESCAEEspecial ;
		private bool[] P000H6_n545CAESCAEEspecial ;
		private short[] P000H6_A544CAESCausalCAEEsp ;
		private bool[] P000H6_n544CAESCausalCAEEsp ;
		private bool[] P000H6_A412CAEInstalacionSincronizado ;
		private bool[] P000H6_n412CAEInstalacionSincronizado ;
		private bool[] P000H6_n402CAEInstalacionUAS ;
		private int[] P000H9_A144CAEDNro ;
		private string[] P000H9_A143CAESerie ;
		private short[] P000H9_A142CAETCFE ;
		private long[] P000H9_A141CAERucE ;
		private long[] P000H9_A1EmpresaId ;
		private bool[] P000H9_A414CAESincronizado ;
		private bool[] P000H9_n414CAESincronizado ;
		private int[] P000H11_A149CAEUAS ;
		private DateTime aP6_CAEFA ;
		private DateTime aP7_CAEFVD ;
		private int aP8_CAEDNro ;
		private int aP9_CAEHNro ;
		private long aP10_CAENA ;
		private string aP11_FEIDDOCSerie ;
		private int aP12_FEIDDocNro ;
		private short aP14_CAESCausalCAEEsp ;
		private bool aP15_CAEOK ;
	}

}
