/*
 * Builds the remittance part (Erem) of one Sdtcfe_dgi_gub_uyCFEDefType object from the database
 * rows stored for a single header, identified by company id, creation date and header id.
 * executePrivate opens the header cursor and copies each non-null column into new IdDoc, Emisor
 * and Receptor objects attached to the header. It then runs child cursors for the emitter's
 * telephones, a branch-address fallback, detail lines with their item codes, subtotal info and
 * references, appending one object per row to the matching collection. Every query result arrives
 * through one-element arrays that initialize registers with a DataStoreProvider, and
 * facturabdaeremxml__default supplies the SQL and the column-to-buffer copying, so initialize must
 * run before executePrivate. Callers use execute or executeUdp synchronously, or executeSubmit to
 * run the work on a thread-pool worker.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose instance fields carry the key inputs, the current row of each cursor
	/// and the objects being built between steps, so two overlapping calls on one instance would
	/// share all of that state.
	/// </summary>
	public class facturabdaeremxml : GXProcedure {
		/// <summary>
		/// Standalone entry point: it creates its own context, loads the data stores and marks
		/// itself as main, so cleanup later closes the connections this instance opened. It also
		/// sets the "Classic" theme on that new context.
		/// </summary>
		public facturabdaeremxml( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore("Default");
			dsCouldAPP = (GeneXus.Data.IGxDataStore) context.GetDataStore("CouldAPP");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context and connections. IsMain is false so
		/// cleanup leaves open connections that the caller still owns and may go on using.
		/// </summary>
		public facturabdaeremxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = (GeneXus.Data.IGxDataStore) context.GetDataStore("Default");
			dsCouldAPP = (GeneXus.Data.IGxDataStore) context.GetDataStore("CouldAPP");
		}

		/// <summary>
		/// No resources are held between calls, so there is nothing to release here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: stores the three key values, creates a fresh result object so each call
		/// starts from an empty document, then runs initialize and executePrivate, and hands back
		/// the filled object. If no header row matches the key, the returned object is the empty
		/// one created here.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			this.AV18EmpresaId = aP0_EmpresaId;
			this.AV19FEFechaAlta = aP1_FEFechaAlta;
			this.AV20FECabId = aP2_FECabId;
			// A new result object per call keeps items, subtotals and references from an earlier
			// call out of the collections that executePrivate appends to.
			this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// initialize must come first, because it creates pr_default and every buffer array
			// that executePrivate reads. Calling executePrivate without it would fail on the unset
			// provider.
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Same steps as execute, but it returns the result object instead of passing it through an
		/// out parameter, so it can be used as an expression.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
													   DateTime aP1_FEFechaAlta ,
													   long aP2_FECabId )
		{
			this.AV18EmpresaId = aP0_EmpresaId;
			this.AV19FEFechaAlta = aP1_FEFechaAlta;
			this.AV20FECabId = aP2_FECabId;
			this.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
			return AV11cfe_dgi_gub_uyCFEDefType ;
		}

		/// <summary>
		/// Asynchronous run: a second instance, built with the parameterless constructor and
		/// therefore with its own context, receives the key values and a fresh result object. The
		/// caller's submit settings are copied into that context, initialize runs, and the work is
		/// queued on the thread pool. The call returns without waiting for the worker to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId ,
								   out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			facturabdaeremxml objfacturabdaeremxml;
			objfacturabdaeremxml = new facturabdaeremxml();
			objfacturabdaeremxml.AV18EmpresaId = aP0_EmpresaId;
			objfacturabdaeremxml.AV19FEFechaAlta = aP1_FEFechaAlta;
			objfacturabdaeremxml.AV20FECabId = aP2_FECabId;
			objfacturabdaeremxml.AV11cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// Copies the caller's submit configuration into the worker's separate context before
			// its buffers and provider are built by initialize.
			objfacturabdaeremxml.context.SetSubmitInitialConfig(context);
			objfacturabdaeremxml.initialize();
			// The worker instance is passed as the callback state; executePrivateCatch casts it
			// back and runs executePrivate on that instance, not on this one.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objfacturabdaeremxml);
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV11cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Thread-pool callback. Errors are written to the event log and not rethrown on the
		/// worker thread, where they would be unhandled and end the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((facturabdaeremxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Does all the reading and building in one pass. Cursor numbers passed to execute,
		/// getStatus, readNext and close are positions in the array returned by getCursors: 0
		/// header, 1 telephones, 2 branch, 3 detail lines, 4 item codes, 5 subtotals, 6 references.
		/// Child cursors bind the key values copied from the header row, not the raw inputs, except
		/// the branch lookup, which binds AV18EmpresaId.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00112 */
			pr_default.execute(0, new Object[] {AV18EmpresaId, AV19FEFechaAlta, AV20FECabId});
			// A status of 101 marks the end of the rows; every loop in this method tests for it.
			// The body ends with an unconditional break, so at most the first header row that
			// matches the key is turned into the document. With no matching row the body never
			// runs and the result object stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies every column of the current header row from its buffer into a working
				// field; each n-prefixed flag records whether that column was SQL NULL. The tests
				// further down read the P00112_n arrays directly, and those hold the same values
				// for the current row.
				A169EmpresaRUC = P00112_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00112_A174EmpresaCorreo[0];
				A3FECabId = P00112_A3FECabId[0];
				A2FEFechaAlta = P00112_A2FEFechaAlta[0];
				A1EmpresaId = P00112_A1EmpresaId[0];
				A4FEIDDocTipoCFE = P00112_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P00112_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P00112_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P00112_n5FEIDDocSerie[0];
				A6FEIDDocNro = P00112_A6FEIDDocNro[0];
				n6FEIDDocNro = P00112_n6FEIDDocNro[0];
				A571FEIDDocNroInterno = P00112_A571FEIDDocNroInterno[0];
				n571FEIDDocNroInterno = P00112_n571FEIDDocNroInterno[0];
				A7FEIDDocFchEmis = P00112_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P00112_n7FEIDDocFchEmis[0];
				A8FEIDDocTipoTraslado = P00112_A8FEIDDocTipoTraslado[0];
				n8FEIDDocTipoTraslado = P00112_n8FEIDDocTipoTraslado[0];
				A521FEIDDOCTipoDocProp = P00112_A521FEIDDOCTipoDocProp[0];
				n521FEIDDOCTipoDocProp = P00112_n521FEIDDOCTipoDocProp[0];
				A522FEIDDOCCodPaisProp = P00112_A522FEIDDOCCodPaisProp[0];
				n522FEIDDOCCodPaisProp = P00112_n522FEIDDOCCodPaisProp[0];
				A523FEIDDOCDocProp = P00112_A523FEIDDOCDocProp[0];
				n523FEIDDOCDocProp = P00112_n523FEIDDOCDocProp[0];
				A524FEIDDOCDocPropExt = P00112_A524FEIDDOCDocPropExt[0];
				n524FEIDDOCDocPropExt = P00112_n524FEIDDOCDocPropExt[0];
				A525FEIDDOCRznSocType = P00112_A525FEIDDOCRznSocType[0];
				n525FEIDDOCRznSocType = P00112_n525FEIDDOCRznSocType[0];
				A435FEIDDocInfoAdicionalDoc = P00112_A435FEIDDocInfoAdicionalDoc[0];
				n435FEIDDocInfoAdicionalDoc = P00112_n435FEIDDocInfoAdicionalDoc[0];
				A517FEIDDOCSecProf = P00112_A517FEIDDOCSecProf[0];
				n517FEIDDOCSecProf = P00112_n517FEIDDOCSecProf[0];
				A14FEEMIRUCEmisor = P00112_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P00112_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = P00112_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P00112_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = P00112_A16FEEMINomComercial[0];
				n16FEEMINomComercial = P00112_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = P00112_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = P00112_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = P00112_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P00112_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = P00112_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = P00112_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = P00112_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P00112_n21FEEMICdgDGISucur[0];
				A24FEEMIDepartamento = P00112_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = P00112_n24FEEMIDepartamento[0];
				A23FEEMICiudad = P00112_A23FEEMICiudad[0];
				n23FEEMICiudad = P00112_n23FEEMICiudad[0];
				A22FEEMIDomFiscal = P00112_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = P00112_n22FEEMIDomFiscal[0];
				A436FEEMIInfoAdicionalEmisor = P00112_A436FEEMIInfoAdicionalEmisor[0];
				n436FEEMIInfoAdicionalEmisor = P00112_n436FEEMIInfoAdicionalEmisor[0];
				A28FERECRznSocRecep = P00112_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P00112_n28FERECRznSocRecep[0];
				A25FERECTipoDocRecep = P00112_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P00112_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = P00112_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P00112_n26FERECCodPaisRecep[0];
				A27FERECDocRecep = P00112_A27FERECDocRecep[0];
				n27FERECDocRecep = P00112_n27FERECDocRecep[0];
				A29FERECDirRecep = P00112_A29FERECDirRecep[0];
				n29FERECDirRecep = P00112_n29FERECDirRecep[0];
				A30FERECCiudadRecep = P00112_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = P00112_n30FERECCiudadRecep[0];
				A31FERECDeptoRecep = P00112_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = P00112_n31FERECDeptoRecep[0];
				A296FERECPaisRecep = P00112_A296FERECPaisRecep[0];
				n296FERECPaisRecep = P00112_n296FERECPaisRecep[0];
				A32FERECCP = P00112_A32FERECCP[0];
				n32FERECCP = P00112_n32FERECCP[0];
				A33FERECInfoAdicional = P00112_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = P00112_n33FERECInfoAdicional[0];
				A297FERECLugarDestEnt = P00112_A297FERECLugarDestEnt[0];
				n297FERECLugarDestEnt = P00112_n297FERECLugarDestEnt[0];
				A298FERECCompraId = P00112_A298FERECCompraId[0];
				n298FERECCompraId = P00112_n298FERECCompraId[0];
				A50FETOTCantLinDet = P00112_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = P00112_n50FETOTCantLinDet[0];
				A169EmpresaRUC = P00112_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00112_A174EmpresaCorreo[0];
				// A new IdDoc object per header row holds the identification fields read from this
				// row.
				AV10cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
				// Each optional field follows the same rule: it is set only when its column is
				// non-null, so a NULL column leaves the property at whatever default the object
				// was created with.
				if ( ! ( P00112_n4FEIDDocTipoCFE[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
				}
				// The IdDoc object is attached to the header before its remaining fields are
				// filled in by the checks below.
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Iddoc = AV10cfe_dgi_gub_uyIdDoc_rem;
				if ( ! ( P00112_n5FEIDDocSerie[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Serie = A5FEIDDocSerie;
				}
				if ( ! ( P00112_n6FEIDDocNro[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Nro = A6FEIDDocNro;
				}
				if ( ! ( P00112_n571FEIDDocNroInterno[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Nrointerno = A571FEIDDocNroInterno;
				}
				// The emission date has its time of day cleared by DateTimeUtil.ResetTime, is
				// formatted by prcfechaastring, and is trimmed before it is stored. GXt_char1 is
				// reset to an empty string first, because that scratch field is shared by every
				// conversion call in this method.
				if ( ! ( P00112_n7FEIDDocFchEmis[0] ) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A7FEIDDocFchEmis);
					new prcfechaastring(context ).execute( GXt_dtime2, out  GXt_char1) ;
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
				}
				if ( ! ( P00112_n8FEIDDocTipoTraslado[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipotraslado = A8FEIDDocTipoTraslado;
				}
				if ( ! ( P00112_n521FEIDDOCTipoDocProp[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Tipodocprop = A521FEIDDOCTipoDocProp;
				}
				if ( ! ( P00112_n522FEIDDOCCodPaisProp[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Codpaisprop = A522FEIDDOCCodPaisProp;
				}
				if ( ! ( P00112_n523FEIDDOCDocProp[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Docprop = A523FEIDDOCDocProp;
				}
				if ( ! ( P00112_n524FEIDDOCDocPropExt[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Docpropext = A524FEIDDOCDocPropExt;
				}
				if ( ! ( P00112_n525FEIDDOCRznSocType[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Rznsoctype = A525FEIDDOCRznSocType;
				}
				if ( ! ( P00112_n435FEIDDocInfoAdicionalDoc[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
				}
				if ( ! ( P00112_n435FEIDDocInfoAdicionalDoc[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
				}
				if ( ! ( P00112_n517FEIDDOCSecProf[0] ) )
				{
					AV10cfe_dgi_gub_uyIdDoc_rem.gxTpr_Secprof = A517FEIDDOCSecProf;
				}
				// The Emisor object is created and attached for every header row, whether or not
				// any emitter column is filled.
				AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Emisor = AV12cfe_dgi_gub_uyEmisor;
				// The emitter tax id is stored as a long, so it is turned into a string through
				// numerica12string rather than assigned directly.
				if ( ! ( P00112_n14FEEMIRUCEmisor[0] ) )
				{
					GXt_char1 = "";
					new numerica12string(context ).execute( A14FEEMIRUCEmisor, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
				}
				if ( ! ( P00112_n15FEEMIRznSoc[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
				}
				if ( ! ( P00112_n16FEEMINomComercial[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
				}
				if ( ! ( P00112_n17FEEMIGiroEmis[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
				}
				/* Using cursor P00113 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Reads every telephone stored for this header (cursor 1, bound to the key taken
				// from the row) and appends each one to the Emisor telephone list. With no rows
				// the list is left untouched. The cursor is closed right after the loop.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A18FEEMITelefono = P00113_A18FEEMITelefono[0];
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				if ( ! ( P00112_n19FEEMICorreoEmisor[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
				}
				if ( ! ( P00112_n20FEEMIEmiSucursal[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
				}
				if ( ! ( P00112_n21FEEMICdgDGISucur[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
				}
				// The branch code is kept in AV23 because the branch lookup further down binds it
				// as a query parameter.
				AV23FEEMICdgDGISucur = A21FEEMICdgDGISucur;
				// Fallback for a missing emitter tax id: the tax id and mail of the company joined
				// in the header query replace it. The inner loop checks that the buffer still
				// holds the current header's key and breaks after one pass. It never calls
				// readNext, so cursor 0 does not move.
				if ( P00112_n14FEEMIRUCEmisor[0] )
				{
					while ( (pr_default.getStatus(0) != 101) && ( P00112_A1EmpresaId[0] == A1EmpresaId ) && ( P00112_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P00112_A3FECabId[0] == A3FECabId ) )
					{
						A169EmpresaRUC = P00112_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00112_A174EmpresaCorreo[0];
						A169EmpresaRUC = P00112_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00112_A174EmpresaCorreo[0];
						// The header query binds EmpresaId to AV18EmpresaId, so any row it
						// returned has the same id and this test holds. When it holds, the company
						// mail also overwrites any emitter mail set just above.
						if ( A1EmpresaId == AV18EmpresaId )
						{
							GXt_char1 = "";
							new numerica12string(context ).execute( A169EmpresaRUC, out  GXt_char1) ;
							AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
							AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
						}
						if (true) break;
					}
				}
				// The branch lookup runs only when all three address columns are NULL. If at least
				// one is filled, the else branch copies just the non-null ones. Example: DomFiscal
				// NULL, Ciudad filled, Departamento NULL leads to the else branch, which sets only
				// Ciudad and leaves the other two unset.
				if ( ( P00112_n22FEEMIDomFiscal[0] ) && ( P00112_n23FEEMICiudad[0] ) && ( P00112_n24FEEMIDepartamento[0] ) )
				{
					/* Using cursor P00114 */
					pr_default.execute(2, new Object[] {AV18EmpresaId, AV23FEEMICdgDGISucur});
					// Each branch row that matches the company and the DGI branch code overwrites
					// the three address values. With several matches, the last row in the order
					// EmpresaId, SucursalId wins. With none, the values stay as the empty strings
					// set in initialize.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A320SucursalCodDgiSuc = P00114_A320SucursalCodDgiSuc[0];
						A1EmpresaId = P00114_A1EmpresaId[0];
						A318SucursalDireccion = P00114_A318SucursalDireccion[0];
						A439SucursalCiudad = P00114_A439SucursalCiudad[0];
						A438SucursalDepartamento = P00114_A438SucursalDepartamento[0];
						A51SucursalId = P00114_A51SucursalId[0];
						AV26FEEmiDomFiscal = A318SucursalDireccion;
						AV25FEEmiCiudad = A439SucursalCiudad;
						AV24FEEmiDepartamento = A438SucursalDepartamento;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// These assignments run after the loop even when no branch row was found, so
					// in that case the emitter gets empty strings for address, city and
					// department.
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV26FEEmiDomFiscal;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV25FEEmiCiudad;
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV24FEEmiDepartamento;
				}
				else
				{
					if ( ! ( P00112_n22FEEMIDomFiscal[0] ) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
					}
					if ( ! ( P00112_n23FEEMICiudad[0] ) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
					}
					if ( ! ( P00112_n24FEEMIDepartamento[0] ) )
					{
						AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
					}
				}
				if ( ! ( P00112_n436FEEMIInfoAdicionalEmisor[0] ) )
				{
					AV12cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
				}
				// The Receptor object is created and attached to the header only when the receiver
				// name column is non-null. The receiver fields below are written into AV13
				// whatever that test decided.
				if ( ! ( P00112_n28FERECRznSocRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Receptor = AV13cfe_dgi_gub_uyReceptor_Rem;
				}
				if ( ! ( P00112_n25FERECTipoDocRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
				}
				if ( ! ( P00112_n26FERECCodPaisRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
				}
				// The receiver document number goes to different properties depending on the
				// receiver document type read from this same row.
				if ( ! ( P00112_n27FERECDocRecep[0] ) )
				{
					// Document types 4, 5, 6 and 7 store the number unchanged in the extension
					// property Docrecepext instead of Docrecep.
					if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) || ( A25FERECTipoDocRecep == 7 ) )
					{
						AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecepext = A27FERECDocRecep;
					}
					else
					{
						// For type 2, a value whose trimmed length is under 12 is parsed as a
						// number and passed through numerica12string. A value of 12 characters or
						// more is copied as it stands. Example: " 2123456 " trims to 7 characters,
						// 7 < 12, so it is parsed to 2123456 and converted. Any other type is
						// copied as it stands.
						if ( A25FERECTipoDocRecep == 2 )
						{
							if ( StringUtil.Len( StringUtil.Trim( A27FERECDocRecep)) < 12 )
							{
								GXt_char1 = "";
								// NumberUtil.Val parses the text using "." as the decimal
								// separator. The cast to long drops any fractional part before the
								// conversion.
								new numerica12string(context ).execute( (long)(NumberUtil.Val( A27FERECDocRecep, ".")), out  GXt_char1) ;
								AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecep = GXt_char1;
							}
							else
							{
								AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecep = A27FERECDocRecep;
							}
						}
						else
						{
							AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Docrecep = A27FERECDocRecep;
						}
					}
				}
				if ( ! ( P00112_n28FERECRznSocRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
				}
				if ( ! ( P00112_n29FERECDirRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Dirrecep = A29FERECDirRecep;
				}
				if ( ! ( P00112_n30FERECCiudadRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
				}
				if ( ! ( P00112_n31FERECDeptoRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( ! ( P00112_n296FERECPaisRecep[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Paisrecep = A296FERECPaisRecep;
				}
				if ( ! ( P00112_n32FERECCP[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Cp = A32FERECCP;
				}
				if ( ! ( P00112_n33FERECInfoAdicional[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Infoadicional = A33FERECInfoAdicional;
				}
				if ( ! ( P00112_n297FERECLugarDestEnt[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Lugardestent = A297FERECLugarDestEnt;
				}
				if ( ! ( P00112_n298FERECCompraId[0] ) )
				{
					AV13cfe_dgi_gub_uyReceptor_Rem.gxTpr_Compraid = A298FERECCompraId;
				}
				// The stored line count goes into the header totals as it stands. It is not
				// recomputed from the detail rows read below.
				if ( ! ( P00112_n50FETOTCantLinDet[0] ) )
				{
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Cantlindet = A50FETOTCantLinDet;
				}
				/* Using cursor P00115 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Reads the detail lines of this header in DETNroLinDet order (cursor 3). Each row
				// becomes a new Item_Rem that is appended to the detail item list once all its
				// fields are set.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A56DETNroLinDet = P00115_A56DETNroLinDet[0];
					A59DETIndFact = P00115_A59DETIndFact[0];
					n59DETIndFact = P00115_n59DETIndFact[0];
					A61DETNomItem = P00115_A61DETNomItem[0];
					n61DETNomItem = P00115_n61DETNomItem[0];
					A62DETDscItem = P00115_A62DETDscItem[0];
					n62DETDscItem = P00115_n62DETDscItem[0];
					A63DETCantidad = P00115_A63DETCantidad[0];
					n63DETCantidad = P00115_n63DETCantidad[0];
					A64DETUniMed = P00115_A64DETUniMed[0];
					n64DETUniMed = P00115_n64DETUniMed[0];
					AV14cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
					// P00115_n56DETNroLinDet is not among the buffers that getResults fills for
					// cursor 3, so it keeps the false value set in initialize and this line number
					// is set for every item.
					if ( ! ( P00115_n56DETNroLinDet[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Nrolindet = A56DETNroLinDet;
					}
					/* Using cursor P00116 */
					pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Nested query (cursor 4) for the codes of this one detail line, bound to the
					// header key plus the line number. It is executed and closed once per detail
					// line, inside the cursor 3 loop.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A58DETCod = P00116_A58DETCod[0];
						n58DETCod = P00116_n58DETCod[0];
						A57DETTpoCod = P00116_A57DETTpoCod[0];
						n57DETTpoCod = P00116_n57DETTpoCod[0];
						A165DETCodItemId = P00116_A165DETCodItemId[0];
						// A new CodItem per code row, so each entry in the item's code list is a
						// separate object.
						AV15cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
						if ( ! ( P00116_n58DETCod[0] ) )
						{
							AV15cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Cod = A58DETCod;
						}
						if ( ! ( P00116_n57DETTpoCod[0] ) )
						{
							AV15cfe_dgi_gub_uyItem_RemCodItem.gxTpr_Tpocod = A57DETTpoCod;
						}
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Coditems.Add(AV15cfe_dgi_gub_uyItem_RemCodItem, 0);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// The remaining item fields are set after the code list has been filled. The
					// item is added to the detail list only at the end of this iteration.
					if ( ! ( P00115_n59DETIndFact[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Indfact = A59DETIndFact;
					}
					if ( ! ( P00115_n61DETNomItem[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Nomitem = A61DETNomItem;
					}
					if ( ! ( P00115_n62DETDscItem[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Dscitem = A62DETDscItem;
					}
					if ( ! ( P00115_n63DETCantidad[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Cantidad = A63DETCantidad;
					}
					if ( ! ( P00115_n64DETUniMed[0] ) )
					{
						AV14cfe_dgi_gub_uyItem_Rem.gxTpr_Unimed = A64DETUniMed;
					}
					// The finished item is appended before readNext moves cursor 3 to the next
					// detail line.
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Detalle.gxTpr_Items.Add(AV14cfe_dgi_gub_uyItem_Rem, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				/* Using cursor P00117 */
				pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Reads the subtotal rows of this header (cursor 5), builds one SubTotInfo per row
				// and appends it to the subtotal list. P00117_n79SUBNroSTI is not filled by
				// getResults, so Nrosti is set for every row.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A79SUBNroSTI = P00117_A79SUBNroSTI[0];
					A80SUBGlosaSTI = P00117_A80SUBGlosaSTI[0];
					n80SUBGlosaSTI = P00117_n80SUBGlosaSTI[0];
					A81SUBOrdenSTI = P00117_A81SUBOrdenSTI[0];
					n81SUBOrdenSTI = P00117_n81SUBOrdenSTI[0];
					A82SUBValSubtotSTI = P00117_A82SUBValSubtotSTI[0];
					n82SUBValSubtotSTI = P00117_n82SUBValSubtotSTI[0];
					AV16cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
					if ( ! ( P00117_n79SUBNroSTI[0] ) )
					{
						AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
					}
					if ( ! ( P00117_n80SUBGlosaSTI[0] ) )
					{
						AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
					}
					if ( ! ( P00117_n81SUBOrdenSTI[0] ) )
					{
						AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
					}
					if ( ! ( P00117_n82SUBValSubtotSTI[0] ) )
					{
						AV16cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
					}
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV16cfe_dgi_gub_uySubTotInfoItem, 0);
					pr_default.readNext(5);
				}
				pr_default.close(5);
				/* Using cursor P00118 */
				pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Reads the reference rows of this header (cursor 6) and appends one Referencia
				// per row. P00118_n95REFNroLinRef is not filled by getResults, so Nrolinref is set
				// for every row.
				while ( (pr_default.getStatus(6) != 101) )
				{
					A95REFNroLinRef = P00118_A95REFNroLinRef[0];
					A96REFIndGlobal = P00118_A96REFIndGlobal[0];
					n96REFIndGlobal = P00118_n96REFIndGlobal[0];
					A97REFTpoDocRef = P00118_A97REFTpoDocRef[0];
					n97REFTpoDocRef = P00118_n97REFTpoDocRef[0];
					A98REFSerie = P00118_A98REFSerie[0];
					n98REFSerie = P00118_n98REFSerie[0];
					A99REFNroCFERef = P00118_A99REFNroCFERef[0];
					n99REFNroCFERef = P00118_n99REFNroCFERef[0];
					A100REFRazonRef = P00118_A100REFRazonRef[0];
					n100REFRazonRef = P00118_n100REFRazonRef[0];
					A101REFFechaCFEref = P00118_A101REFFechaCFEref[0];
					n101REFFechaCFEref = P00118_n101REFFechaCFEref[0];
					AV17cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
					if ( ! ( P00118_n95REFNroLinRef[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
					}
					if ( ! ( P00118_n96REFIndGlobal[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
					}
					if ( ! ( P00118_n97REFTpoDocRef[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
					}
					if ( ! ( P00118_n98REFSerie[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
					}
					if ( ! ( P00118_n99REFNroCFERef[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
					}
					if ( ! ( P00118_n100REFRazonRef[0] ) )
					{
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
					}
					// The referenced document date is formatted like the emission date: time
					// cleared, passed through prcfechaastring, then trimmed.
					if ( ! ( P00118_n101REFFechaCFEref[0] ) )
					{
						GXt_char1 = "";
						GXt_dtime2 = DateTimeUtil.ResetTime(A101REFFechaCFEref);
						new prcfechaastring(context ).execute( GXt_dtime2, out  GXt_char1) ;
						AV17cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
					}
					AV11cfe_dgi_gub_uyCFEDefType.gxTpr_Erem.gxTpr_Referencia.gxTpr_Referencia.Add(AV17cfe_dgi_gub_uyReferenciaItem, 0);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Stops after the first header row, so the outer loop body runs at most once.
				if (true) break;
			}
			// The header cursor is closed before cleanup. An exception thrown earlier in this
			// method leaves it without reaching cleanup, because there is no try block here.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Final step of executePrivate. Connections are closed only when this instance created its
		/// own context, and exitApplication from the procedure base runs after that.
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
		/// Has no body; each cursor is closed explicitly in executePrivate right after its loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element buffer arrays for all seven cursors, resets the working
		/// fields, pre-creates the builder objects, and builds pr_default over those buffers. Every
		/// execute path calls it before executePrivate, so the buffers and the provider are fresh
		/// for each run.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00112_A169EmpresaRUC = new long[1] ;
			P00112_A174EmpresaCorreo = new string[] {""} ;
			P00112_A3FECabId = new long[1] ;
			// Date buffers start at DateTime.MinValue and string buffers start as empty strings,
			// so the arrays hold defined values before any row is read.
			P00112_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00112_A1EmpresaId = new long[1] ;
			P00112_A4FEIDDocTipoCFE = new short[1] ;
			// Null-flag buffers start false, which reads as "column has a value" until getResults
			// overwrites them.
			P00112_n4FEIDDocTipoCFE = new bool[] {false} ;
			P00112_A5FEIDDocSerie = new string[] {""} ;
			P00112_n5FEIDDocSerie = new bool[] {false} ;
			P00112_A6FEIDDocNro = new int[1] ;
			P00112_n6FEIDDocNro = new bool[] {false} ;
			P00112_A571FEIDDocNroInterno = new string[] {""} ;
			P00112_n571FEIDDocNroInterno = new bool[] {false} ;
			P00112_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00112_n7FEIDDocFchEmis = new bool[] {false} ;
			P00112_A8FEIDDocTipoTraslado = new short[1] ;
			P00112_n8FEIDDocTipoTraslado = new bool[] {false} ;
			P00112_A521FEIDDOCTipoDocProp = new short[1] ;
			P00112_n521FEIDDOCTipoDocProp = new bool[] {false} ;
			P00112_A522FEIDDOCCodPaisProp = new string[] {""} ;
			P00112_n522FEIDDOCCodPaisProp = new bool[] {false} ;
			P00112_A523FEIDDOCDocProp = new string[] {""} ;
			P00112_n523FEIDDOCDocProp = new bool[] {false} ;
			P00112_A524FEIDDOCDocPropExt = new string[] {""} ;
			P00112_n524FEIDDOCDocPropExt = new bool[] {false} ;
			P00112_A525FEIDDOCRznSocType = new string[] {""} ;
			P00112_n525FEIDDOCRznSocType = new bool[] {false} ;
			P00112_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			P00112_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			P00112_A517FEIDDOCSecProf = new short[1] ;
			P00112_n517FEIDDOCSecProf = new bool[] {false} ;
			P00112_A14FEEMIRUCEmisor = new long[1] ;
			P00112_n14FEEMIRUCEmisor = new bool[] {false} ;
			P00112_A15FEEMIRznSoc = new string[] {""} ;
			P00112_n15FEEMIRznSoc = new bool[] {false} ;
			P00112_A16FEEMINomComercial = new string[] {""} ;
			P00112_n16FEEMINomComercial = new bool[] {false} ;
			P00112_A17FEEMIGiroEmis = new string[] {""} ;
			P00112_n17FEEMIGiroEmis = new bool[] {false} ;
			P00112_A19FEEMICorreoEmisor = new string[] {""} ;
			P00112_n19FEEMICorreoEmisor = new bool[] {false} ;
			P00112_A20FEEMIEmiSucursal = new string[] {""} ;
			P00112_n20FEEMIEmiSucursal = new bool[] {false} ;
			P00112_A21FEEMICdgDGISucur = new short[1] ;
			P00112_n21FEEMICdgDGISucur = new bool[] {false} ;
			P00112_A24FEEMIDepartamento = new string[] {""} ;
			P00112_n24FEEMIDepartamento = new bool[] {false} ;
			P00112_A23FEEMICiudad = new string[] {""} ;
			P00112_n23FEEMICiudad = new bool[] {false} ;
			P00112_A22FEEMIDomFiscal = new string[] {""} ;
			P00112_n22FEEMIDomFiscal = new bool[] {false} ;
			P00112_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			P00112_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			P00112_A28FERECRznSocRecep = new string[] {""} ;
			P00112_n28FERECRznSocRecep = new bool[] {false} ;
			P00112_A25FERECTipoDocRecep = new short[1] ;
			P00112_n25FERECTipoDocRecep = new bool[] {false} ;
			P00112_A26FERECCodPaisRecep = new string[] {""} ;
			P00112_n26FERECCodPaisRecep = new bool[] {false} ;
			P00112_A27FERECDocRecep = new string[] {""} ;
			P00112_n27FERECDocRecep = new bool[] {false} ;
			P00112_A29FERECDirRecep = new string[] {""} ;
			P00112_n29FERECDirRecep = new bool[] {false} ;
			P00112_A30FERECCiudadRecep = new string[] {""} ;
			P00112_n30FERECCiudadRecep = new bool[] {false} ;
			P00112_A31FERECDeptoRecep = new string[] {""} ;
			P00112_n31FERECDeptoRecep = new bool[] {false} ;
			P00112_A296FERECPaisRecep = new string[] {""} ;
			P00112_n296FERECPaisRecep = new bool[] {false} ;
			P00112_A32FERECCP = new int[1] ;
			P00112_n32FERECCP = new bool[] {false} ;
			P00112_A33FERECInfoAdicional = new string[] {""} ;
			P00112_n33FERECInfoAdicional = new bool[] {false} ;
			P00112_A297FERECLugarDestEnt = new string[] {""} ;
			P00112_n297FERECLugarDestEnt = new bool[] {false} ;
			P00112_A298FERECCompraId = new string[] {""} ;
			P00112_n298FERECCompraId = new bool[] {false} ;
			P00112_A50FETOTCantLinDet = new short[1] ;
			P00112_n50FETOTCantLinDet = new bool[] {false} ;
			A174EmpresaCorreo = "";
			A2FEFechaAlta = (DateTime)(DateTime.MinValue);
			A5FEIDDocSerie = "";
			A571FEIDDocNroInterno = "";
			A7FEIDDocFchEmis = (DateTime)(DateTime.MinValue);
			A522FEIDDOCCodPaisProp = "";
			A523FEIDDOCDocProp = "";
			A524FEIDDOCDocPropExt = "";
			A525FEIDDOCRznSocType = "";
			A435FEIDDocInfoAdicionalDoc = "";
			A15FEEMIRznSoc = "";
			A16FEEMINomComercial = "";
			A17FEEMIGiroEmis = "";
			A19FEEMICorreoEmisor = "";
			A20FEEMIEmiSucursal = "";
			A24FEEMIDepartamento = "";
			A23FEEMICiudad = "";
			A22FEEMIDomFiscal = "";
			A436FEEMIInfoAdicionalEmisor = "";
			A28FERECRznSocRecep = "";
			A26FERECCodPaisRecep = "";
			A27FERECDocRecep = "";
			A29FERECDirRecep = "";
			A30FERECCiudadRecep = "";
			A31FERECDeptoRecep = "";
			A296FERECPaisRecep = "";
			A33FERECInfoAdicional = "";
			A297FERECLugarDestEnt = "";
			A298FERECCompraId = "";
			// The builder objects are created ahead of time so these fields are never null.
			// executePrivate replaces most of them with new instances per row.
			AV10cfe_dgi_gub_uyIdDoc_rem = new Sdtcfe_dgi_gub_uyIdDoc_Rem(context);
			AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			P00113_A1EmpresaId = new long[1] ;
			P00113_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00113_A3FECabId = new long[1] ;
			P00113_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			P00114_A320SucursalCodDgiSuc = new short[1] ;
			P00114_A1EmpresaId = new long[1] ;
			P00114_A318SucursalDireccion = new string[] {""} ;
			P00114_A439SucursalCiudad = new string[] {""} ;
			P00114_A438SucursalDepartamento = new string[] {""} ;
			P00114_A51SucursalId = new short[1] ;
			A318SucursalDireccion = "";
			A439SucursalCiudad = "";
			A438SucursalDepartamento = "";
			// These empty strings are what the emitter receives when the branch lookup finds no
			// row.
			AV26FEEmiDomFiscal = "";
			AV25FEEmiCiudad = "";
			AV24FEEmiDepartamento = "";
			AV13cfe_dgi_gub_uyReceptor_Rem = new Sdtcfe_dgi_gub_uyReceptor_Rem(context);
			P00115_A1EmpresaId = new long[1] ;
			P00115_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00115_A3FECabId = new long[1] ;
			P00115_A56DETNroLinDet = new short[1] ;
			P00115_A59DETIndFact = new short[1] ;
			P00115_n59DETIndFact = new bool[] {false} ;
			P00115_A61DETNomItem = new string[] {""} ;
			P00115_n61DETNomItem = new bool[] {false} ;
			P00115_A62DETDscItem = new string[] {""} ;
			P00115_n62DETDscItem = new bool[] {false} ;
			P00115_A63DETCantidad = new decimal[1] ;
			P00115_n63DETCantidad = new bool[] {false} ;
			P00115_A64DETUniMed = new string[] {""} ;
			P00115_n64DETUniMed = new bool[] {false} ;
			A61DETNomItem = "";
			A62DETDscItem = "";
			A64DETUniMed = "";
			AV14cfe_dgi_gub_uyItem_Rem = new Sdtcfe_dgi_gub_uyItem_Rem(context);
			P00115_n56DETNroLinDet = new bool[] {false} ;
			P00116_A1EmpresaId = new long[1] ;
			P00116_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00116_A3FECabId = new long[1] ;
			P00116_A56DETNroLinDet = new short[1] ;
			P00116_A58DETCod = new string[] {""} ;
			P00116_n58DETCod = new bool[] {false} ;
			P00116_A57DETTpoCod = new string[] {""} ;
			P00116_n57DETTpoCod = new bool[] {false} ;
			P00116_A165DETCodItemId = new short[1] ;
			A58DETCod = "";
			A57DETTpoCod = "";
			AV15cfe_dgi_gub_uyItem_RemCodItem = new Sdtcfe_dgi_gub_uyItem_Rem_CodItem(context);
			P00117_A1EmpresaId = new long[1] ;
			P00117_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00117_A3FECabId = new long[1] ;
			P00117_A79SUBNroSTI = new short[1] ;
			P00117_A80SUBGlosaSTI = new string[] {""} ;
			P00117_n80SUBGlosaSTI = new bool[] {false} ;
			P00117_A81SUBOrdenSTI = new short[1] ;
			P00117_n81SUBOrdenSTI = new bool[] {false} ;
			P00117_A82SUBValSubtotSTI = new decimal[1] ;
			P00117_n82SUBValSubtotSTI = new bool[] {false} ;
			A80SUBGlosaSTI = "";
			AV16cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
			P00117_n79SUBNroSTI = new bool[] {false} ;
			P00118_A1EmpresaId = new long[1] ;
			P00118_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00118_A3FECabId = new long[1] ;
			P00118_A95REFNroLinRef = new short[1] ;
			P00118_A96REFIndGlobal = new short[1] ;
			P00118_n96REFIndGlobal = new bool[] {false} ;
			P00118_A97REFTpoDocRef = new short[1] ;
			P00118_n97REFTpoDocRef = new bool[] {false} ;
			P00118_A98REFSerie = new string[] {""} ;
			P00118_n98REFSerie = new bool[] {false} ;
			P00118_A99REFNroCFERef = new int[1] ;
			P00118_n99REFNroCFERef = new bool[] {false} ;
			P00118_A100REFRazonRef = new string[] {""} ;
			P00118_n100REFRazonRef = new bool[] {false} ;
			P00118_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P00118_n101REFFechaCFEref = new bool[] {false} ;
			A98REFSerie = "";
			A100REFRazonRef = "";
			A101REFFechaCFEref = (DateTime)(DateTime.MinValue);
			AV17cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
			P00118_n95REFNroLinRef = new bool[] {false} ;
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// Binds the buffer arrays to the cursors. The outer array position must equal the
			// cursor number, and each inner array must list its buffers in the same order as the
			// buf indexes in getResults. Example: for cursor 0, position 6 is
			// P00112_n4FEIDDocTipoCFE, which getResults fills with wasNull(6). Adding a column
			// means changing the SELECT, this list and getResults together.
			pr_default = new DataStoreProvider(context, new facturabdaeremxml__default(), new Object[][] {
				new Object[] {
				P00112_A169EmpresaRUC, P00112_A174EmpresaCorreo, P00112_A3FECabId, P00112_A2FEFechaAlta, P00112_A1EmpresaId, P00112_A4FEIDDocTipoCFE, P00112_n4FEIDDocTipoCFE, P00112_A5FEIDDocSerie, P00112_n5FEIDDocSerie, P00112_A6FEIDDocNro,
				P00112_n6FEIDDocNro, P00112_A571FEIDDocNroInterno, P00112_n571FEIDDocNroInterno, P00112_A7FEIDDocFchEmis, P00112_n7FEIDDocFchEmis, P00112_A8FEIDDocTipoTraslado, P00112_n8FEIDDocTipoTraslado, P00112_A521FEIDDOCTipoDocProp, P00112_n521FEIDDOCTipoDocProp, P00112_A522FEIDDOCCodPaisProp,
				P00112_n522FEIDDOCCodPaisProp, P00112_A523FEIDDOCDocProp, P00112_n523FEIDDOCDocProp, P00112_A524FEIDDOCDocPropExt, P00112_n524FEIDDOCDocPropExt, P00112_A525FEIDDOCRznSocType, P00112_n525FEIDDOCRznSocType, P00112_A435FEIDDocInfoAdicionalDoc, P00112_n435FEIDDocInfoAdicionalDoc, P00112_A517FEIDDOCSecProf,
				P00112_n517FEIDDOCSecProf, P00112_A14FEEMIRUCEmisor, P00112_n14FEEMIRUCEmisor, P00112_A15FEEMIRznSoc, P00112_n15FEEMIRznSoc, P00112_A16FEEMINomComercial, P00112_n16FEEMINomComercial, P00112_A17FEEMIGiroEmis, P00112_n17FEEMIGiroEmis, P00112_A19FEEMICorreoEmisor,
				P00112_n19FEEMICorreoEmisor, P00112_A20FEEMIEmiSucursal, P00112_n20FEEMIEmiSucursal, P00112_A21FEEMICdgDGISucur, P00112_n21FEEMICdgDGISucur, P00112_A24FEEMIDepartamento, P00112_n24FEEMIDepartamento, P00112_A23FEEMICiudad, P00112_n23FEEMICiudad, P00112_A22FEEMIDomFiscal,
				P00112_n22FEEMIDomFiscal, P00112_A436FEEMIInfoAdicionalEmisor, P00112_n436FEEMIInfoAdicionalEmisor, P00112_A28FERECRznSocRecep, P00112_n28FERECRznSocRecep, P00112_A25FERECTipoDocRecep, P00112_n25FERECTipoDocRecep, P00112_A26FERECCodPaisRecep, P00112_n26FERECCodPaisRecep, P00112_A27FERECDocRecep,
				P00112_n27FERECDocRecep, P00112_A29FERECDirRecep, P00112_n29FERECDirRecep, P00112_A30FERECCiudadRecep, P00112_n30FERECCiudadRecep, P00112_A31FERECDeptoRecep, P00112_n31FERECDeptoRecep, P00112_A296FERECPaisRecep, P00112_n296FERECPaisRecep, P00112_A32FERECCP,
				P00112_n32FERECCP, P00112_A33FERECInfoAdicional, P00112_n33FERECInfoAdicional, P00112_A297FERECLugarDestEnt, P00112_n297FERECLugarDestEnt, P00112_A298FERECCompraId, P00112_n298FERECCompraId, P00112_A50FETOTCantLinDet, P00112_n50FETOTCantLinDet
				}
				, new Object[] {
				P00113_A1EmpresaId, P00113_A2FEFechaAlta, P00113_A3FECabId, P00113_A18FEEMITelefono
				}
				, new Object[] {
				P00114_A320SucursalCodDgiSuc, P00114_A1EmpresaId, P00114_A318SucursalDireccion, P00114_A439SucursalCiudad, P00114_A438SucursalDepartamento, P00114_A51SucursalId
				}
				, new Object[] {
				P00115_A1EmpresaId, P00115_A2FEFechaAlta, P00115_A3FECabId, P00115_A56DETNroLinDet, P00115_A59DETIndFact, P00115_n59DETIndFact, P00115_A61DETNomItem, P00115_n61DETNomItem, P00115_A62DETDscItem, P00115_n62DETDscItem,
				P00115_A63DETCantidad, P00115_n63DETCantidad, P00115_A64DETUniMed, P00115_n64DETUniMed
				}
				, new Object[] {
				P00116_A1EmpresaId, P00116_A2FEFechaAlta, P00116_A3FECabId, P00116_A56DETNroLinDet, P00116_A58DETCod, P00116_n58DETCod, P00116_A57DETTpoCod, P00116_n57DETTpoCod, P00116_A165DETCodItemId
				}
				, new Object[] {
				P00117_A1EmpresaId, P00117_A2FEFechaAlta, P00117_A3FECabId, P00117_A79SUBNroSTI, P00117_A80SUBGlosaSTI, P00117_n80SUBGlosaSTI, P00117_A81SUBOrdenSTI, P00117_n81SUBOrdenSTI, P00117_A82SUBValSubtotSTI, P00117_n82SUBValSubtotSTI
				}
				, new Object[] {
				P00118_A1EmpresaId, P00118_A2FEFechaAlta, P00118_A3FECabId, P00118_A95REFNroLinRef, P00118_A96REFIndGlobal, P00118_n96REFIndGlobal, P00118_A97REFTpoDocRef, P00118_n97REFTpoDocRef, P00118_A98REFSerie, P00118_n98REFSerie,
				P00118_A99REFNroCFERef, P00118_n99REFNroCFERef, P00118_A100REFRazonRef, P00118_n100REFRazonRef, P00118_A101REFFechaCFEref, P00118_n101REFFechaCFEref
				}
			}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Working copies of short columns of the current row of each cursor; they are overwritten
		/// on every read.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A8FEIDDocTipoTraslado ;
		private short A521FEIDDOCTipoDocProp ;
		private short A517FEIDDOCSecProf ;
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		/// <summary>
		/// Branch code copied from the header row; it is bound as the second parameter of the
		/// branch query.
		/// </summary>
		private short AV23FEEMICdgDGISucur ;
		private short A320SucursalCodDgiSuc ;
		private short A51SucursalId ;
		private short A56DETNroLinDet ;
		private short A59DETIndFact ;
		private short A165DETCodItemId ;
		private short A79SUBNroSTI ;
		private short A81SUBOrdenSTI ;
		private short A95REFNroLinRef ;
		private short A96REFIndGlobal ;
		private short A97REFTpoDocRef ;
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A99REFNroCFERef ;
		/// <summary>
		/// Input keys: company id and header id. AV19FEFechaAlta below is the third key part. All
		/// three are set by the execute methods before initialize runs.
		/// </summary>
		private long AV18EmpresaId ;
		private long AV20FECabId ;
		/// <summary>
		/// Company tax id from the joined company table; it is used only when the header has no
		/// emitter tax id.
		/// </summary>
		private long A169EmpresaRUC ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		private decimal A63DETCantidad ;
		private decimal A82SUBValSubtotSTI ;
		private string scmdbuf ;
		/// <summary>
		/// Scratch out parameter shared by every prcfechaastring and numerica12string call; it is
		/// reset before each call.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Scratch date holding a value with its time cleared, passed to prcfechaastring.
		/// </summary>
		private DateTime GXt_dtime2 ;
		private DateTime AV19FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A101REFFechaCFEref ;
		/// <summary>
		/// Null flags copied from the header buffers, one per optional column.
		/// </summary>
		private bool n4FEIDDocTipoCFE ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n571FEIDDocNroInterno ;
		private bool n7FEIDDocFchEmis ;
		private bool n8FEIDDocTipoTraslado ;
		private bool n521FEIDDOCTipoDocProp ;
		private bool n522FEIDDOCCodPaisProp ;
		private bool n523FEIDDOCDocProp ;
		private bool n524FEIDDOCDocPropExt ;
		private bool n525FEIDDOCRznSocType ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private bool n517FEIDDOCSecProf ;
		private bool n14FEEMIRUCEmisor ;
		private bool n15FEEMIRznSoc ;
		private bool n16FEEMINomComercial ;
		private bool n17FEEMIGiroEmis ;
		private bool n19FEEMICorreoEmisor ;
		private bool n20FEEMIEmiSucursal ;
		private bool n21FEEMICdgDGISucur ;
		private bool n24FEEMIDepartamento ;
		private bool n23FEEMICiudad ;
		private bool n22FEEMIDomFiscal ;
		private bool n436FEEMIInfoAdicionalEmisor ;
		private bool n28FERECRznSocRecep ;
		private bool n25FERECTipoDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n27FERECDocRecep ;
		private bool n29FERECDirRecep ;
		private bool n30FERECCiudadRecep ;
		private bool n31FERECDeptoRecep ;
		private bool n296FERECPaisRecep ;
		private bool n32FERECCP ;
		private bool n33FERECInfoAdicional ;
		private bool n297FERECLugarDestEnt ;
		private bool n298FERECCompraId ;
		private bool n50FETOTCantLinDet ;
		private bool n59DETIndFact ;
		private bool n61DETNomItem ;
		private bool n62DETDscItem ;
		private bool n63DETCantidad ;
		private bool n64DETUniMed ;
		private bool n58DETCod ;
		private bool n57DETTpoCod ;
		private bool n80SUBGlosaSTI ;
		private bool n81SUBOrdenSTI ;
		private bool n82SUBValSubtotSTI ;
		private bool n96REFIndGlobal ;
		private bool n97REFTpoDocRef ;
		private bool n98REFSerie ;
		private bool n99REFNroCFERef ;
		private bool n100REFRazonRef ;
		private bool n101REFFechaCFEref ;
		/// <summary>
		/// String working copies of the current row columns, overwritten on every read.
		/// </summary>
		private string A174EmpresaCorreo ;
		private string A5FEIDDocSerie ;
		private string A571FEIDDocNroInterno ;
		private string A522FEIDDOCCodPaisProp ;
		private string A523FEIDDOCDocProp ;
		private string A524FEIDDOCDocPropExt ;
		private string A525FEIDDOCRznSocType ;
		private string A435FEIDDocInfoAdicionalDoc ;
		private string A15FEEMIRznSoc ;
		private string A16FEEMINomComercial ;
		private string A17FEEMIGiroEmis ;
		private string A19FEEMICorreoEmisor ;
		private string A20FEEMIEmiSucursal ;
		private string A24FEEMIDepartamento ;
		private string A23FEEMICiudad ;
		private string A22FEEMIDomFiscal ;
		private string A436FEEMIInfoAdicionalEmisor ;
		private string A28FERECRznSocRecep ;
		private string A26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string A29FERECDirRecep ;
		private string A30FERECCiudadRecep ;
		private string A31FERECDeptoRecep ;
		private string A296FERECPaisRecep ;
		private string A33FERECInfoAdicional ;
		private string A297FERECLugarDestEnt ;
		private string A298FERECCompraId ;
		private string A18FEEMITelefono ;
		private string A318SucursalDireccion ;
		private string A439SucursalCiudad ;
		private string A438SucursalDepartamento ;
		/// <summary>
		/// Branch address values; the last matching branch row leaves its values here.
		/// </summary>
		private string AV26FEEmiDomFiscal ;
		private string AV25FEEmiCiudad ;
		private string AV24FEEmiDepartamento ;
		private string A61DETNomItem ;
		private string A62DETDscItem ;
		private string A64DETUniMed ;
		private string A58DETCod ;
		private string A57DETTpoCod ;
		private string A80SUBGlosaSTI ;
		private string A98REFSerie ;
		private string A100REFRazonRef ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider created in initialize; it runs the seven cursors defined by
		/// facturabdaeremxml__default and fills the arrays below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0 (header joined with company). Each array has one element and is
		/// overwritten when the cursor moves to another row.
		/// </summary>
		private long[] P00112_A169EmpresaRUC ;
		private string[] P00112_A174EmpresaCorreo ;
		private long[] P00112_A3FECabId ;
		private DateTime[] P00112_A2FEFechaAlta ;
		private long[] P00112_A1EmpresaId ;
		private short[] P00112_A4FEIDDocTipoCFE ;
		private bool[] P00112_n4FEIDDocTipoCFE ;
		private string[] P00112_A5FEIDDocSerie ;
		private bool[] P00112_n5FEIDDocSerie ;
		private int[] P00112_A6FEIDDocNro ;
		private bool[] P00112_n6FEIDDocNro ;
		private string[] P00112_A571FEIDDocNroInterno ;
		private bool[] P00112_n571FEIDDocNroInterno ;
		private DateTime[] P00112_A7FEIDDocFchEmis ;
		private bool[] P00112_n7FEIDDocFchEmis ;
		private short[] P00112_A8FEIDDocTipoTraslado ;
		private bool[] P00112_n8FEIDDocTipoTraslado ;
		private short[] P00112_A521FEIDDOCTipoDocProp ;
		private bool[] P00112_n521FEIDDOCTipoDocProp ;
		private string[] P00112_A522FEIDDOCCodPaisProp ;
		private bool[] P00112_n522FEIDDOCCodPaisProp ;
		private string[] P00112_A523FEIDDOCDocProp ;
		private bool[] P00112_n523FEIDDOCDocProp ;
		private string[] P00112_A524FEIDDOCDocPropExt ;
		private bool[] P00112_n524FEIDDOCDocPropExt ;
		private string[] P00112_A525FEIDDOCRznSocType ;
		private bool[] P00112_n525FEIDDOCRznSocType ;
		private string[] P00112_A435FEIDDocInfoAdicionalDoc ;
		private bool[] P00112_n435FEIDDocInfoAdicionalDoc ;
		private short[] P00112_A517FEIDDOCSecProf ;
		private bool[] P00112_n517FEIDDOCSecProf ;
		private long[] P00112_A14FEEMIRUCEmisor ;
		private bool[] P00112_n14FEEMIRUCEmisor ;
		private string[] P00112_A15FEEMIRznSoc ;
		private bool[] P00112_n15FEEMIRznSoc ;
		private string[] P00112_A16FEEMINomComercial ;
		private bool[] P00112_n16FEEMINomComercial ;
		private string[] P00112_A17FEEMIGiroEmis ;
		private bool[] P00112_n17FEEMIGiroEmis ;
		private string[] P00112_A19FEEMICorreoEmisor ;
		private bool[] P00112_n19FEEMICorreoEmisor ;
		private string[] P00112_A20FEEMIEmiSucursal ;
		private bool[] P00112_n20FEEMIEmiSucursal ;
		private short[] P00112_A21FEEMICdgDGISucur ;
		private bool[] P00112_n21FEEMICdgDGISucur ;
		private string[] P00112_A24FEEMIDepartamento ;
		private bool[] P00112_n24FEEMIDepartamento ;
		private string[] P00112_A23FEEMICiudad ;
		private bool[] P00112_n23FEEMICiudad ;
		private string[] P00112_A22FEEMIDomFiscal ;
		private bool[] P00112_n22FEEMIDomFiscal ;
		private string[] P00112_A436FEEMIInfoAdicionalEmisor ;
		private bool[] P00112_n436FEEMIInfoAdicionalEmisor ;
		private string[] P00112_A28FERECRznSocRecep ;
		private bool[] P00112_n28FERECRznSocRecep ;
		private short[] P00112_A25FERECTipoDocRecep ;
		private bool[] P00112_n25FERECTipoDocRecep ;
		private string[] P00112_A26FERECCodPaisRecep ;
		private bool[] P00112_n26FERECCodPaisRecep ;
		private string[] P00112_A27FERECDocRecep ;
		private bool[] P00112_n27FERECDocRecep ;
		private string[] P00112_A29FERECDirRecep ;
		private bool[] P00112_n29FERECDirRecep ;
		private string[] P00112_A30FERECCiudadRecep ;
		private bool[] P00112_n30FERECCiudadRecep ;
		private string[] P00112_A31FERECDeptoRecep ;
		private bool[] P00112_n31FERECDeptoRecep ;
		private string[] P00112_A296FERECPaisRecep ;
		private bool[] P00112_n296FERECPaisRecep ;
		private int[] P00112_A32FERECCP ;
		private bool[] P00112_n32FERECCP ;
		private string[] P00112_A33FERECInfoAdicional ;
		private bool[] P00112_n33FERECInfoAdicional ;
		private string[] P00112_A297FERECLugarDestEnt ;
		private bool[] P00112_n297FERECLugarDestEnt ;
		private string[] P00112_A298FERECCompraId ;
		private bool[] P00112_n298FERECCompraId ;
		private short[] P00112_A50FETOTCantLinDet ;
		private bool[] P00112_n50FETOTCantLinDet ;
		/// <summary>
		/// Buffers for cursor 1 (emitter telephones).
		/// </summary>
		private long[] P00113_A1EmpresaId ;
		private DateTime[] P00113_A2FEFechaAlta ;
		private long[] P00113_A3FECabId ;
		private string[] P00113_A18FEEMITelefono ;
		/// <summary>
		/// Buffers for cursor 2 (branch lookup); none of these columns has a null flag.
		/// </summary>
		private short[] P00114_A320SucursalCodDgiSuc ;
		private long[] P00114_A1EmpresaId ;
		private string[] P00114_A318SucursalDireccion ;
		private string[] P00114_A439SucursalCiudad ;
		private string[] P00114_A438SucursalDepartamento ;
		private short[] P00114_A51SucursalId ;
		/// <summary>
		/// Buffers for cursor 3 (detail lines).
		/// </summary>
		private long[] P00115_A1EmpresaId ;
		private DateTime[] P00115_A2FEFechaAlta ;
		private long[] P00115_A3FECabId ;
		private short[] P00115_A56DETNroLinDet ;
		private short[] P00115_A59DETIndFact ;
		private bool[] P00115_n59DETIndFact ;
		private string[] P00115_A61DETNomItem ;
		private bool[] P00115_n61DETNomItem ;
		private string[] P00115_A62DETDscItem ;
		private bool[] P00115_n62DETDscItem ;
		private decimal[] P00115_A63DETCantidad ;
		private bool[] P00115_n63DETCantidad ;
		private string[] P00115_A64DETUniMed ;
		private bool[] P00115_n64DETUniMed ;
		/// <summary>
		/// Allocated in initialize but not in the cursor 3 buffer list, so it always stays false.
		/// </summary>
		private bool[] P00115_n56DETNroLinDet ;
		/// <summary>
		/// Buffers for cursor 4 (codes of one detail line).
		/// </summary>
		private long[] P00116_A1EmpresaId ;
		private DateTime[] P00116_A2FEFechaAlta ;
		private long[] P00116_A3FECabId ;
		private short[] P00116_A56DETNroLinDet ;
		private string[] P00116_A58DETCod ;
		private bool[] P00116_n58DETCod ;
		private string[] P00116_A57DETTpoCod ;
		private bool[] P00116_n57DETTpoCod ;
		private short[] P00116_A165DETCodItemId ;
		/// <summary>
		/// Buffers for cursor 5 (subtotal info).
		/// </summary>
		private long[] P00117_A1EmpresaId ;
		private DateTime[] P00117_A2FEFechaAlta ;
		private long[] P00117_A3FECabId ;
		private short[] P00117_A79SUBNroSTI ;
		private string[] P00117_A80SUBGlosaSTI ;
		private bool[] P00117_n80SUBGlosaSTI ;
		private short[] P00117_A81SUBOrdenSTI ;
		private bool[] P00117_n81SUBOrdenSTI ;
		private decimal[] P00117_A82SUBValSubtotSTI ;
		private bool[] P00117_n82SUBValSubtotSTI ;
		private bool[] P00117_n79SUBNroSTI ;
		/// <summary>
		/// Buffers for cursor 6 (references).
		/// </summary>
		private long[] P00118_A1EmpresaId ;
		private DateTime[] P00118_A2FEFechaAlta ;
		private long[] P00118_A3FECabId ;
		private short[] P00118_A95REFNroLinRef ;
		private short[] P00118_A96REFIndGlobal ;
		private bool[] P00118_n96REFIndGlobal ;
		private short[] P00118_A97REFTpoDocRef ;
		private bool[] P00118_n97REFTpoDocRef ;
		private string[] P00118_A98REFSerie ;
		private bool[] P00118_n98REFSerie ;
		private int[] P00118_A99REFNroCFERef ;
		private bool[] P00118_n99REFNroCFERef ;
		private string[] P00118_A100REFRazonRef ;
		private bool[] P00118_n100REFRazonRef ;
		private DateTime[] P00118_A101REFFechaCFEref ;
		private bool[] P00118_n101REFFechaCFEref ;
		private bool[] P00118_n95REFNroLinRef ;
		/// <summary>
		/// Receives the result object in executeUdp; execute and executeSubmit use their out
		/// parameter instead.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// Builders for the current header, item, code, subtotal and reference. AV11 is the result
		/// handed back to the caller.
		/// </summary>
		private Sdtcfe_dgi_gub_uyIdDoc_Rem AV10cfe_dgi_gub_uyIdDoc_rem ;
		private Sdtcfe_dgi_gub_uyCFEDefType AV11cfe_dgi_gub_uyCFEDefType ;
		private Sdtcfe_dgi_gub_uyEmisor AV12cfe_dgi_gub_uyEmisor ;
		private Sdtcfe_dgi_gub_uySubTotInfo AV16cfe_dgi_gub_uySubTotInfoItem ;
		private Sdtcfe_dgi_gub_uyReferencia AV17cfe_dgi_gub_uyReferenciaItem ;
		private Sdtcfe_dgi_gub_uyReceptor_Rem AV13cfe_dgi_gub_uyReceptor_Rem ;
		private Sdtcfe_dgi_gub_uyItem_Rem AV14cfe_dgi_gub_uyItem_Rem ;
		private Sdtcfe_dgi_gub_uyItem_Rem_CodItem AV15cfe_dgi_gub_uyItem_RemCodItem ;
	}

	/// <summary>
	/// Supplies the SQL for the seven cursors and copies each fetched row into the buffer arrays of
	/// facturabdaeremxml.
	/// </summary>
	public class facturabdaeremxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition in a ForEachCursor. The array position is the cursor number used
		/// by execute, getStatus, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The array is built on the first call only; later calls reuse it.
			if ( def == null )
			 {
				 // Each "?" is bound in order from the Object[] passed to pr_default.execute. The
				 // header query filters by company, creation date and header id and joins the
				 // company row for its tax id and mail. The child queries filter by the same three
				 // values; the code query also filters by line number, and the branch query by
				 // company and DGI branch code.
				 def = new CursorDef[] {
					 new CursorDef("P00112", "SELECT T2.EmpresaRUC, T2.EmpresaCorreo, T1.FECabId, T1.FEFechaAlta, T1.EmpresaId, T1.FEIDDocTipoCFE, T1.FEIDDocSerie, T1.FEIDDocNro, T1.FEIDDocNroInterno, T1.FEIDDocFchEmis, T1.FEIDDocTipoTraslado, T1.FEIDDOCTipoDocProp, T1.FEIDDOCCodPaisProp, T1.FEIDDOCDocProp, T1.FEIDDOCDocPropExt, T1.FEIDDOCRznSocType, T1.FEIDDocInfoAdicionalDoc, T1.FEIDDOCSecProf, T1.FEEMIRUCEmisor, T1.FEEMIRznSoc, T1.FEEMINomComercial, T1.FEEMIGiroEmis, T1.FEEMICorreoEmisor, T1.FEEMIEmiSucursal, T1.FEEMICdgDGISucur, T1.FEEMIDepartamento, T1.FEEMICiudad, T1.FEEMIDomFiscal, T1.FEEMIInfoAdicionalEmisor, T1.FERECRznSocRecep, T1.FERECTipoDocRecep, T1.FERECCodPaisRecep, T1.FERECDocRecep, T1.FERECDirRecep, T1.FERECCiudadRecep, T1.FERECDeptoRecep, T1.FERECPaisRecep, T1.FERECCP, T1.FERECInfoAdicional, T1.FERECLugarDestEnt, T1.FERECCompraId, T1.FETOTCantLinDet FROM (synovex.FEEncabezado T1 INNER JOIN "
					 + "synovex.Empresa T2 ON T2.EmpresaId = T1.EmpresaId) WHERE T1.EmpresaId = ? AND T1.FEFechaAlta = ? AND T1.FECabId = ? ORDER BY T1.EmpresaId, T1.FEFechaAlta, T1.FECabId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,0,true, false )
					,new CursorDef("P00113", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM synovex.FEEmisorCAT WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
					,new CursorDef("P00114", "SELECT SucursalCodDgiSuc, EmpresaId, SucursalDireccion, SucursalCiudad, SucursalDepartamento, SucursalId FROM synovex.Sucursal WHERE (EmpresaId = ?) AND (SucursalCodDgiSuc = ?) ORDER BY EmpresaId, SucursalId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
					,new CursorDef("P00115", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETDscItem, DETCantidad, DETUniMed FROM synovex.FEDetalle WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
					,new CursorDef("P00116", "SELECT EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCod, DETTpoCod, DETCodItemId FROM synovex.FECodItems WHERE (EmpresaId = ?) AND (FEFechaAlta = ?) AND (FECabId = ?) AND (DETNroLinDet = ?) ORDER BY EmpresaId, FEFechaAlta, FECabId, DETNroLinDet ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
					,new CursorDef("P00117", "SELECT EmpresaId, FEFechaAlta, FECabId, SUBNroSTI, SUBGlosaSTI, SUBOrdenSTI, SUBValSubtotSTI FROM synovex.FESubTotInfo WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
					,new CursorDef("P00118", "SELECT EmpresaId, FEFechaAlta, FECabId, REFNroLinRef, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, REFRazonRef, REFFechaCFEref FROM synovex.FEReferencia WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? ORDER BY EmpresaId, FEFechaAlta, FECabId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true, false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf using 1-based column ordinals. The
		/// second argument of getString is the length read for that column. Each wasNull call
		/// refers to the column fetched just before it.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Header row: 42 columns into 79 slots. Columns 1 to 5 (company tax id,
					// company mail and the three key parts) have no null flag. Every later column
					// has a value slot followed by a flag slot.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((string[]) buf[7])[0] = rslt.getString(7, 25);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((int[]) buf[9])[0] = rslt.getInt(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((string[]) buf[11])[0] = rslt.getString(9, 25);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((short[]) buf[15])[0] = rslt.getShort(11);
						((bool[]) buf[16])[0] = rslt.wasNull(11);
						((short[]) buf[17])[0] = rslt.getShort(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((string[]) buf[19])[0] = rslt.getString(13, 2);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((string[]) buf[21])[0] = rslt.getString(14, 50);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((string[]) buf[23])[0] = rslt.getString(15, 3);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						((string[]) buf[25])[0] = rslt.getString(16, 15);
						((bool[]) buf[26])[0] = rslt.wasNull(16);
						((string[]) buf[27])[0] = rslt.getLongVarchar(17);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((short[]) buf[29])[0] = rslt.getShort(18);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((long[]) buf[31])[0] = rslt.getLong(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((string[]) buf[33])[0] = rslt.getString(20, 100);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((string[]) buf[35])[0] = rslt.getString(21, 100);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((string[]) buf[37])[0] = rslt.getString(22, 100);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((string[]) buf[39])[0] = rslt.getString(23, 50);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((string[]) buf[41])[0] = rslt.getString(24, 50);
						((bool[]) buf[42])[0] = rslt.wasNull(24);
						((short[]) buf[43])[0] = rslt.getShort(25);
						((bool[]) buf[44])[0] = rslt.wasNull(25);
						((string[]) buf[45])[0] = rslt.getString(26, 70);
						((bool[]) buf[46])[0] = rslt.wasNull(26);
						((string[]) buf[47])[0] = rslt.getString(27, 70);
						((bool[]) buf[48])[0] = rslt.wasNull(27);
						((string[]) buf[49])[0] = rslt.getString(28, 70);
						((bool[]) buf[50])[0] = rslt.wasNull(28);
						((string[]) buf[51])[0] = rslt.getLongVarchar(29);
						((bool[]) buf[52])[0] = rslt.wasNull(29);
						((string[]) buf[53])[0] = rslt.getString(30, 100);
						((bool[]) buf[54])[0] = rslt.wasNull(30);
						((short[]) buf[55])[0] = rslt.getShort(31);
						((bool[]) buf[56])[0] = rslt.wasNull(31);
						((string[]) buf[57])[0] = rslt.getString(32, 2);
						((bool[]) buf[58])[0] = rslt.wasNull(32);
						((string[]) buf[59])[0] = rslt.getString(33, 70);
						((bool[]) buf[60])[0] = rslt.wasNull(33);
						((string[]) buf[61])[0] = rslt.getString(34, 70);
						((bool[]) buf[62])[0] = rslt.wasNull(34);
						((string[]) buf[63])[0] = rslt.getString(35, 70);
						((bool[]) buf[64])[0] = rslt.wasNull(35);
						((string[]) buf[65])[0] = rslt.getString(36, 70);
						((bool[]) buf[66])[0] = rslt.wasNull(36);
						((string[]) buf[67])[0] = rslt.getString(37, 30);
						((bool[]) buf[68])[0] = rslt.wasNull(37);
						((int[]) buf[69])[0] = rslt.getInt(38);
						((bool[]) buf[70])[0] = rslt.wasNull(38);
						((string[]) buf[71])[0] = rslt.getLongVarchar(39);
						((bool[]) buf[72])[0] = rslt.wasNull(39);
						((string[]) buf[73])[0] = rslt.getString(40, 100);
						((bool[]) buf[74])[0] = rslt.wasNull(40);
						((string[]) buf[75])[0] = rslt.getString(41, 25);
						((bool[]) buf[76])[0] = rslt.wasNull(41);
						((short[]) buf[77])[0] = rslt.getShort(42);
						((bool[]) buf[78])[0] = rslt.wasNull(42);
						return;
					// Telephone row: the three key parts and the telephone, read with length 12
					// and with no null flag.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 12);
						return;
					// Branch row: code, company, address, city, department and id. There are no
					// null flags, so a NULL address comes through as whatever getString returns
					// for it.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 70);
						((string[]) buf[3])[0] = rslt.getString(4, 100);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
					// Detail row: the line number at column 4 has no null flag; the later columns
					// each have a value slot and a flag slot.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 80);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getString(7, 80);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((decimal[]) buf[10])[0] = rslt.getDecimal(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getString(9, 4);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						return;
					// Code row: the code and code type have null flags; the code item id at column
					// 7 does not.
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 35);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 2);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((short[]) buf[8])[0] = rslt.getShort(7);
						return;
					// Subtotal row: the subtotal number at column 4 has no null flag; gloss, order
					// and value do.
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((decimal[]) buf[8])[0] = rslt.getDecimal(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						return;
					// Reference row: the reference line number at column 4 has no null flag; the
					// referenced date is read as a date at column 10.
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((short[]) buf[6])[0] = rslt.getShort(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getString(7, 2);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((int[]) buf[10])[0] = rslt.getInt(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getString(9, 90);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
						((bool[]) buf[15])[0] = rslt.wasNull(10);
						return;
			}
		}

	}

}
