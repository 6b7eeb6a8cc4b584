/*
 * Builds one Sdtcfe_dgi_gub_uyCFEDefType document from the database for a company id, a
 * registration date and a header id, and fills its Eboleta branch. It first fills the IdDoc,
 * Emisor, Receptor and Totales parts of the Encabezado, then the detail items, subtotal info,
 * global discount and surcharge lines, payment lines and references. Each public entry point
 * stores the three keys in fields and creates an empty result. It then calls initialize to build
 * the cursor provider and its one-element row buffers, and runs executePrivate. executePrivate
 * reads the first header row and runs one child cursor per repeating group, each keyed by the
 * header's key columns. Scalars are copied only when the row's null flag is false, so a null
 * column leaves its target property as the new part object set it. All row buffers and parts are
 * instance fields, so two builds running at once on one instance would overwrite each other's
 * state.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// A GXProcedure whose whole run state lives in instance fields. Every entry point stores the
	/// keys, creates the result and calls initialize before executePrivate reads anything.
	/// </summary>
	public class facturabdaeboletaxml : GXProcedure
	{
		/// <summary>
		/// Standalone form. It creates and owns a new GxContext, loads its data stores and sets
		/// IsMain, so cleanup closes that context's connections when the build ends. executeSubmit
		/// builds its background instance with this constructor.
		/// </summary>
		public facturabdaeboletaxml( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only the standalone form sets the default theme. An instance built over a caller's
			// context keeps that context's theme.
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Nested form. It shares the caller's context and its connections. IsMain stays false, so
		/// cleanup leaves those connections open for the caller after the build.
		/// </summary>
		public facturabdaeboletaxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has nothing to free. Cursors are closed inside executePrivate, and cleanup handles the
		/// connections.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The keys are stored before the build because executePrivate
		/// passes them to the header cursor. The result is created here, before initialize, which
		/// never resets AV9cfe_dgi_gub_uyCFEDefType, so the object handed back through aP3 is the
		/// one the build filled. With no matching header row, the caller receives the fresh, empty
		/// document.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			this.AV24EmpresaId = aP0_EmpresaId;
			this.AV25FEFechaAlta = aP1_FEFechaAlta;
			this.AV23FECabId = aP2_FECabId;
			this.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// initialize must come before executePrivate. It allocates the row buffers and creates
			// pr_default, which every cursor call in the build uses.
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Same sequence as execute, but the document is returned as the method result for use as a
		/// function. It is also stored in the aP3 field.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
													   DateTime aP1_FEFechaAlta ,
													   long aP2_FECabId )
		{
			this.AV24EmpresaId = aP0_EmpresaId;
			this.AV25FEFechaAlta = aP1_FEFechaAlta;
			this.AV23FECabId = aP2_FECabId;
			this.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
			return AV9cfe_dgi_gub_uyCFEDefType ;
		}

		/// <summary>
		/// Asynchronous entry point. The keys go into a new instance made with the standalone
		/// constructor, so it gets its own context. That context receives this instance's
		/// configuration through SetSubmitInitialConfig, and the new instance is initialized and
		/// queued on the thread pool. The method returns as soon as the work item is queued,
		/// whether or not the build has started.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId ,
								   out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			facturabdaeboletaxml objfacturabdaeboletaxml;
			objfacturabdaeboletaxml = new facturabdaeboletaxml();
			objfacturabdaeboletaxml.AV24EmpresaId = aP0_EmpresaId;
			objfacturabdaeboletaxml.AV25FEFechaAlta = aP1_FEFechaAlta;
			objfacturabdaeboletaxml.AV23FECabId = aP2_FECabId;
			objfacturabdaeboletaxml.AV9cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// Applied before initialize, which builds the provider over
			// objfacturabdaeboletaxml.context.
			objfacturabdaeboletaxml.context.SetSubmitInitialConfig(context);
			objfacturabdaeboletaxml.initialize();
			// The callback is this instance's executePrivateCatch, but the state object is the new
			// instance. The callback casts it back and runs executePrivate on it, so the queued
			// build uses that instance's buffers, provider and result.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objfacturabdaeboletaxml);
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV9cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Thread pool callback. Any exception from the build is written to the event log under the
		/// "Design" source and not rethrown, since left unhandled on the pool thread it would end the
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((facturabdaeboletaxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads the header cursor (index 0) and turns only its first row into the document; the
		/// unconditional break at the end of the loop body stops after one pass. The parts are
		/// filled in a fixed order: IdDoc, Emisor, Receptor and Totales, then detail lines,
		/// subtotals, global discounts and surcharges, payments and references. Each child cursor
		/// that runs is executed, read to its end and closed before the next one opens. The four
		/// per-line cursors open and close inside every pass of the detail cursor.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00952 */
			pr_default.execute(0, new Object[] {AV24EmpresaId, AV25FEFechaAlta, AV23FECabId});
			// Every loop in this method stops when getStatus for its cursor returns 101. Each
			// child loop calls readNext before retesting. The header loop never calls readNext(0)
			// and leaves through its break instead.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes the current row into element 0 of each array registered in
				// initialize, and these lines copy it into the A and n fields. The null tests
				// below read the P00952 flag arrays directly. Those arrays keep the header row for
				// the whole pass because cursor 0 is never advanced.
				A169EmpresaRUC = P00952_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00952_A174EmpresaCorreo[0];
				A3FECabId = P00952_A3FECabId[0];
				A2FEFechaAlta = P00952_A2FEFechaAlta[0];
				A1EmpresaId = P00952_A1EmpresaId[0];
				A4FEIDDocTipoCFE = P00952_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P00952_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P00952_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P00952_n5FEIDDocSerie[0];
				A6FEIDDocNro = P00952_A6FEIDDocNro[0];
				n6FEIDDocNro = P00952_n6FEIDDocNro[0];
				A571FEIDDocNroInterno = P00952_A571FEIDDocNroInterno[0];
				n571FEIDDocNroInterno = P00952_n571FEIDDocNroInterno[0];
				A7FEIDDocFchEmis = P00952_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P00952_n7FEIDDocFchEmis[0];
				A9FEIDDocPeriodoDesde = P00952_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = P00952_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = P00952_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = P00952_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = P00952_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = P00952_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = P00952_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = P00952_n12FEIDDocFmaPago[0];
				A13FEIDDocFchVenc = P00952_A13FEIDDocFchVenc[0];
				n13FEIDDocFchVenc = P00952_n13FEIDDocFchVenc[0];
				A435FEIDDocInfoAdicionalDoc = P00952_A435FEIDDocInfoAdicionalDoc[0];
				n435FEIDDocInfoAdicionalDoc = P00952_n435FEIDDocInfoAdicionalDoc[0];
				A517FEIDDOCSecProf = P00952_A517FEIDDOCSecProf[0];
				n517FEIDDOCSecProf = P00952_n517FEIDDOCSecProf[0];
				A587FEIDDOCIndCompraMEReventa = P00952_A587FEIDDOCIndCompraMEReventa[0];
				n587FEIDDOCIndCompraMEReventa = P00952_n587FEIDDOCIndCompraMEReventa[0];
				A14FEEMIRUCEmisor = P00952_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P00952_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = P00952_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P00952_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = P00952_A16FEEMINomComercial[0];
				n16FEEMINomComercial = P00952_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = P00952_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = P00952_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = P00952_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P00952_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = P00952_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = P00952_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = P00952_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P00952_n21FEEMICdgDGISucur[0];
				A24FEEMIDepartamento = P00952_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = P00952_n24FEEMIDepartamento[0];
				A23FEEMICiudad = P00952_A23FEEMICiudad[0];
				n23FEEMICiudad = P00952_n23FEEMICiudad[0];
				A22FEEMIDomFiscal = P00952_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = P00952_n22FEEMIDomFiscal[0];
				A436FEEMIInfoAdicionalEmisor = P00952_A436FEEMIInfoAdicionalEmisor[0];
				n436FEEMIInfoAdicionalEmisor = P00952_n436FEEMIInfoAdicionalEmisor[0];
				A25FERECTipoDocRecep = P00952_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P00952_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = P00952_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P00952_n26FERECCodPaisRecep[0];
				A27FERECDocRecep = P00952_A27FERECDocRecep[0];
				n27FERECDocRecep = P00952_n27FERECDocRecep[0];
				A28FERECRznSocRecep = P00952_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P00952_n28FERECRznSocRecep[0];
				A29FERECDirRecep = P00952_A29FERECDirRecep[0];
				n29FERECDirRecep = P00952_n29FERECDirRecep[0];
				A30FERECCiudadRecep = P00952_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = P00952_n30FERECCiudadRecep[0];
				A31FERECDeptoRecep = P00952_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = P00952_n31FERECDeptoRecep[0];
				A32FERECCP = P00952_A32FERECCP[0];
				n32FERECCP = P00952_n32FERECCP[0];
				A33FERECInfoAdicional = P00952_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = P00952_n33FERECInfoAdicional[0];
				A297FERECLugarDestEnt = P00952_A297FERECLugarDestEnt[0];
				n297FERECLugarDestEnt = P00952_n297FERECLugarDestEnt[0];
				A298FERECCompraId = P00952_A298FERECCompraId[0];
				n298FERECCompraId = P00952_n298FERECCompraId[0];
				A34FETOTTpoMoneda = P00952_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P00952_n34FETOTTpoMoneda[0];
				A35FETOTTpoCambio = P00952_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P00952_n35FETOTTpoCambio[0];
				A36FETOTMntNoGrv = P00952_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P00952_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = P00952_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P00952_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = P00952_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P00952_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = P00952_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P00952_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = P00952_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P00952_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = P00952_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P00952_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = P00952_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P00952_n42FETOTMntNetoIVAOtra[0];
				A43FETOTIVATasaMin = P00952_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P00952_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = P00952_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P00952_n44FETOTIVATasaBasica[0];
				A45FETOTMntIVATasaMin = P00952_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P00952_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = P00952_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P00952_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P00952_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P00952_n47FETOTMntIVAOtra[0];
				A48FETOTMntTotal = P00952_A48FETOTMntTotal[0];
				n48FETOTMntTotal = P00952_n48FETOTMntTotal[0];
				A49FETOTMntTotRetenido = P00952_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P00952_n49FETOTMntTotRetenido[0];
				A433FETOTMntTotCredFisc = P00952_A433FETOTMntTotCredFisc[0];
				n433FETOTMntTotCredFisc = P00952_n433FETOTMntTotCredFisc[0];
				A50FETOTCantLinDet = P00952_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = P00952_n50FETOTCantLinDet[0];
				A54FETOTMontoNF = P00952_A54FETOTMontoNF[0];
				n54FETOTMontoNF = P00952_n54FETOTMontoNF[0];
				A55FETOTMntPagar = P00952_A55FETOTMntPagar[0];
				n55FETOTMntPagar = P00952_n55FETOTMntPagar[0];
				A169EmpresaRUC = P00952_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00952_A174EmpresaCorreo[0];
				// Each document part is created fresh and attached to Eboleta.Encabezado. Where a
				// column is null, the matching property keeps the default the new object starts
				// with.
				AV12cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Boleta(context);
				if ( ! ( P00952_n4FEIDDocTipoCFE[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Tipocfe = (short)(A4FEIDDocTipoCFE);
				}
				// The IdDoc part is attached after only TipoCFE has been set. The remaining IdDoc
				// properties are assigned to AV12cfe_dgi_gub_uyIdDoc_Fact after this line.
				AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Iddoc = AV12cfe_dgi_gub_uyIdDoc_Fact;
				if ( ! ( P00952_n5FEIDDocSerie[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Serie = A5FEIDDocSerie;
				}
				if ( ! ( P00952_n6FEIDDocNro[0] ) )
				{
					// The casts here and below work on values that are already int or short in the
					// row buffers, so they leave the numbers unchanged. For example, a FEIDDocNro
					// of 1500 is stored as 1500.
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nro = (int)(A6FEIDDocNro);
				}
				if ( ! ( P00952_n571FEIDDocNroInterno[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nrointerno = A571FEIDDocNroInterno;
				}
				// Every date column goes through the same three steps. ResetTime drops the time of
				// day, prcfechaastring writes the date as text into GXt_char1, and Trim removes
				// surrounding blanks. GXt_char1 is cleared first because this one scratch field
				// serves every conversion in the method.
				if ( ! ( P00952_n7FEIDDocFchEmis[0] ) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A7FEIDDocFchEmis);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
				}
				if ( ! ( P00952_n9FEIDDocPeriodoDesde[0] ) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A9FEIDDocPeriodoDesde);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periododesde = StringUtil.Trim( GXt_char1);
				}
				if ( ! ( P00952_n10FEIDDocPeriodoHasta[0] ) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A10FEIDDocPeriodoHasta);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periodohasta = StringUtil.Trim( GXt_char1);
				}
				if ( ! ( P00952_n11FEIDDocMntBruto[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Mntbruto = (short)(A11FEIDDocMntBruto);
				}
				if ( ! ( P00952_n12FEIDDocFmaPago[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fmapago = (short)(A12FEIDDocFmaPago);
				}
				if ( ! ( P00952_n13FEIDDocFchVenc[0] ) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A13FEIDDocFchVenc);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchvenc = StringUtil.Trim( GXt_char1);
				}
				if ( ! ( P00952_n435FEIDDocInfoAdicionalDoc[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
				}
				if ( ! ( P00952_n517FEIDDOCSecProf[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Secprof = (short)(A517FEIDDOCSecProf);
				}
				if ( ! ( P00952_n587FEIDDOCIndCompraMEReventa[0] ) )
				{
					AV12cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Indcompramereventa = (short)(A587FEIDDOCIndCompraMEReventa);
				}
				// The Emisor part is attached before any of its properties are set. RUCEmisor is a
				// long column and reaches the document as the text that numerica12string writes
				// into GXt_char1.
				AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Emisor = AV11cfe_dgi_gub_uyEmisor;
				if ( ! ( P00952_n14FEEMIRUCEmisor[0] ) )
				{
					GXt_char1 = "";
					new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
				}
				if ( ! ( P00952_n15FEEMIRznSoc[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
				}
				if ( ! ( P00952_n16FEEMINomComercial[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
				}
				if ( ! ( P00952_n17FEEMIGiroEmis[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
				}
				/* Using cursor P00953 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A18FEEMITelefono = P00953_A18FEEMITelefono[0];
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
					pr_default.readNext(1);
				}
				// Each child cursor is closed right after its loop, so its index can be executed
				// again. Cursors 5 to 8 depend on this because they reopen once for every detail
				// line.
				pr_default.close(1);
				if ( ! ( P00952_n19FEEMICorreoEmisor[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
				}
				if ( ! ( P00952_n20FEEMIEmiSucursal[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
				}
				if ( ! ( P00952_n21FEEMICdgDGISucur[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = (short)(A21FEEMICdgDGISucur);
				}
				// The branch code is copied even when its null flag is set, because cursor 2 below
				// takes AV29FEEMICdgDGISucur as its lookup parameter.
				AV29FEEMICdgDGISucur = A21FEEMICdgDGISucur;
				// When the header row has no emitter RUC, the company's own RUC and mail are used
				// instead. The inner loop tests cursor 0, which still holds the header row, so its
				// key comparisons match the fields copied from that row. The body therefore runs
				// exactly once and then breaks.
				if ( P00952_n14FEEMIRUCEmisor[0] )
				{
					while ( (pr_default.getStatus(0) != 101) && ( P00952_A1EmpresaId[0] == A1EmpresaId ) && ( P00952_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P00952_A3FECabId[0] == A3FECabId ) )
					{
						A169EmpresaRUC = P00952_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00952_A174EmpresaCorreo[0];
						A169EmpresaRUC = P00952_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00952_A174EmpresaCorreo[0];
						// The company values are copied only when the row's company id equals the
						// caller's AV24EmpresaId. Correoemisor is then overwritten as well, so the
						// company mail replaces any FEEMICorreoEmisor value set just above.
						if ( A1EmpresaId == AV24EmpresaId )
						{
							GXt_char1 = "";
							new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
							AV11cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
							AV11cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
						}
						if (true) break;
					}
				}
				// The branch address is looked up only when all three emitter address columns are
				// null. If any one of them is present, the else part copies each present column on
				// its own and leaves the missing ones unset. For example, a set DomFiscal with
				// null Ciudad and Departamento yields only Domfiscal.
				if ( ( P00952_n22FEEMIDomFiscal[0] ) && ( P00952_n23FEEMICiudad[0] ) && ( P00952_n24FEEMIDepartamento[0] ) )
				{
					/* Using cursor P00954 */
					pr_default.execute(2, new Object[] {AV24EmpresaId, AV29FEEMICdgDGISucur});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A320SucursalCodDgiSuc = P00954_A320SucursalCodDgiSuc[0];
						// A1EmpresaId is replaced here by the branch row's company id. Cursors 3
						// to 12 below take A1EmpresaId as their first parameter, so once this loop
						// has read a row they query with this value, not the one copied from the
						// header row.
						A1EmpresaId = P00954_A1EmpresaId[0];
						A318SucursalDireccion = P00954_A318SucursalDireccion[0];
						A439SucursalCiudad = P00954_A439SucursalCiudad[0];
						A438SucursalDepartamento = P00954_A438SucursalDepartamento[0];
						A51SucursalId = P00954_A51SucursalId[0];
						AV26FEEmiDomFiscal = A318SucursalDireccion;
						AV27FEEmiCiudad = A439SucursalCiudad;
						AV28FEEmiDepartamento = A438SucursalDepartamento;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV26FEEmiDomFiscal;
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV27FEEmiCiudad;
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV28FEEmiDepartamento;
				}
				else
				{
					if ( ! ( P00952_n22FEEMIDomFiscal[0] ) )
					{
						AV11cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
					}
					if ( ! ( P00952_n23FEEMICiudad[0] ) )
					{
						AV11cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
					}
					if ( ! ( P00952_n24FEEMIDepartamento[0] ) )
					{
						AV11cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
					}
				}
				// Not part of the branch fallback: InfoAdicionalEmisor is copied whenever it is
				// non-null, whichever address path was taken.
				if ( ! ( P00952_n436FEEMIInfoAdicionalEmisor[0] ) )
				{
					AV11cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
				}
				// A new Receptor is created and attached only when TipoDocRecep is not null. All
				// later receptor assignments go to AV18cfe_dgi_gub_uyReceptor_Fact, which
				// otherwise still holds the instance made in initialize.
				if ( ! ( P00952_n25FERECTipoDocRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Receptor = AV18cfe_dgi_gub_uyReceptor_Fact;
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Tipodocrecep = (short)(A25FERECTipoDocRecep);
				}
				if ( ! ( P00952_n26FERECCodPaisRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
				}
				// The receptor document number is routed by the type value. Types 4, 5 and 6 go to
				// Docrecepext unchanged. Type 2 values shorter than 12 characters after trimming
				// are parsed and rebuilt through numerica12string. Every other type, and type 2
				// values of 12 or more characters, go to Docrecep as stored.
				if ( ! ( P00952_n27FERECDocRecep[0] ) )
				{
					if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) )
					{
						AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecepext = A27FERECDocRecep;
					}
					else
					{
						if ( A25FERECTipoDocRecep == 2 )
						{
							if ( StringUtil.Len( StringUtil.Trim( A27FERECDocRecep)) < 12 )
							{
								GXt_char1 = "";
								// NumberUtil.Val reads the text with "." as the decimal separator,
								// and the long cast drops any fraction. For example, "0012345"
								// trims to 7 characters and is read as 12345, and
								// numerica12string's text for 12345 becomes Docrecep.
								new numerica12string(context ).execute(  (long)(NumberUtil.Val( A27FERECDocRecep, ".")), out  GXt_char1) ;
								AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = GXt_char1;
							}
							else
							{
								AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
							}
						}
						else
						{
							AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
						}
					}
				}
				if ( ! ( P00952_n28FERECRznSocRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
				}
				if ( ! ( P00952_n29FERECDirRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Dirrecep = A29FERECDirRecep;
				}
				if ( ! ( P00952_n30FERECCiudadRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
				}
				if ( ! ( P00952_n31FERECDeptoRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( ! ( P00952_n31FERECDeptoRecep[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( ! ( P00952_n32FERECCP[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Cp = (int)(A32FERECCP);
				}
				if ( ! ( P00952_n33FERECInfoAdicional[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Infoadicional = A33FERECInfoAdicional;
				}
				if ( ! ( P00952_n297FERECLugarDestEnt[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Lugardestent = A297FERECLugarDestEnt;
				}
				if ( ! ( P00952_n298FERECCompraId[0] ) )
				{
					AV18cfe_dgi_gub_uyReceptor_Fact.gxTpr_Compraid = A298FERECCompraId;
				}
				// A new Totales is created and attached only when TpoMoneda is not null. Every
				// totals property below, and the list filled from cursor 3, is written to
				// AV8cfe_dgi_gub_uyTotales, which otherwise holds the instance made in initialize.
				if ( ! ( P00952_n34FETOTTpoMoneda[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Encabezado.gxTpr_Totales = AV8cfe_dgi_gub_uyTotales;
					AV8cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
				}
				if ( ! ( P00952_n35FETOTTpoCambio[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
				}
				if ( ! ( P00952_n36FETOTMntNoGrv[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntnogrv = A36FETOTMntNoGrv;
				}
				if ( ! ( P00952_n37FETOTMntExpoyAsim[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
				}
				if ( ! ( P00952_n38FETOTMntImpuestoPerc[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntimpuestoperc = A38FETOTMntImpuestoPerc;
				}
				if ( ! ( P00952_n39FETOTMntIVaenSusp[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntivaensusp = A39FETOTMntIVaenSusp;
				}
				if ( ! ( P00952_n40FETOTMntNetoIvaTasaMin[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
				}
				if ( ! ( P00952_n41FETOTMntNetoIVATasaBasica[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
				}
				if ( ! ( P00952_n42FETOTMntNetoIVAOtra[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivaotra = A42FETOTMntNetoIVAOtra;
				}
				if ( ! ( P00952_n43FETOTIVATasaMin[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
				}
				if ( ! ( P00952_n44FETOTIVATasaBasica[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Ivatasabasica = A44FETOTIVATasaBasica;
				}
				if ( ! ( P00952_n45FETOTMntIVATasaMin[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntivatasamin = A45FETOTMntIVATasaMin;
				}
				if ( ! ( P00952_n46FETOTMntIVATasaBasica[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntivatasabasica = A46FETOTMntIVATasaBasica;
				}
				if ( ! ( P00952_n47FETOTMntIVAOtra[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntivaotra = A47FETOTMntIVAOtra;
				}
				if ( ! ( P00952_n48FETOTMntTotal[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
				}
				if ( ! ( P00952_n49FETOTMntTotRetenido[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
				}
				if ( ! ( P00952_n433FETOTMntTotCredFisc[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mnttotcredfisc = A433FETOTMntTotCredFisc;
				}
				if ( ! ( P00952_n50FETOTCantLinDet[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = (short)(A50FETOTCantLinDet);
				}
				/* Using cursor P00955 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A52TOTCodRet = P00955_A52TOTCodRet[0];
					n52TOTCodRet = P00955_n52TOTCodRet[0];
					A53TOTValRetPerc = P00955_A53TOTValRetPerc[0];
					n53TOTValRetPerc = P00955_n53TOTValRetPerc[0];
					A164TOTRetencPercepsId = P00955_A164TOTRetencPercepsId[0];
					AV22cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
					if ( ! ( P00955_n52TOTCodRet[0] ) )
					{
						AV22cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Codret = A52TOTCodRet;
					}
					if ( ! ( P00955_n53TOTValRetPerc[0] ) )
					{
						AV22cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
					}
					AV8cfe_dgi_gub_uyTotales.gxTpr_Retencperceps.Add(AV22cfe_dgi_gub_uyTotalesRETPERC, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// MontoNF and MntPagar come from the header row buffers, which cursor 3 did not
				// touch, so reading them after that loop still gives the header's values.
				if ( ! ( P00952_n54FETOTMontoNF[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
				}
				if ( ! ( P00952_n55FETOTMntPagar[0] ) )
				{
					AV8cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
				}
				/* Using cursor P00956 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A56DETNroLinDet = P00956_A56DETNroLinDet[0];
					A59DETIndFact = P00956_A59DETIndFact[0];
					n59DETIndFact = P00956_n59DETIndFact[0];
					A60DETIndAgenteResp = P00956_A60DETIndAgenteResp[0];
					n60DETIndAgenteResp = P00956_n60DETIndAgenteResp[0];
					A61DETNomItem = P00956_A61DETNomItem[0];
					n61DETNomItem = P00956_n61DETNomItem[0];
					A62DETDscItem = P00956_A62DETDscItem[0];
					n62DETDscItem = P00956_n62DETDscItem[0];
					A63DETCantidad = P00956_A63DETCantidad[0];
					n63DETCantidad = P00956_n63DETCantidad[0];
					A64DETUniMed = P00956_A64DETUniMed[0];
					n64DETUniMed = P00956_n64DETUniMed[0];
					A65DETPrecioUnitario = P00956_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = P00956_n65DETPrecioUnitario[0];
					A66DETDescuentoPct = P00956_A66DETDescuentoPct[0];
					n66DETDescuentoPct = P00956_n66DETDescuentoPct[0];
					A67DETDescuentoMonto = P00956_A67DETDescuentoMonto[0];
					n67DETDescuentoMonto = P00956_n67DETDescuentoMonto[0];
					A70DETRecargoPct = P00956_A70DETRecargoPct[0];
					n70DETRecargoPct = P00956_n70DETRecargoPct[0];
					A71DETRecargoMnt = P00956_A71DETRecargoMnt[0];
					n71DETRecargoMnt = P00956_n71DETRecargoMnt[0];
					A78DETMontoItem = P00956_A78DETMontoItem[0];
					n78DETMontoItem = P00956_n78DETMontoItem[0];
					AV13cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
					// P00956_n56DETNroLinDet is not among the arrays registered for cursor 4. It
					// keeps the false set in initialize, so Nrolindet is set for every line.
					if ( ! ( P00956_n56DETNroLinDet[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = (short)(A56DETNroLinDet);
					}
					/* Using cursor P00957 */
					pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A58DETCod = P00957_A58DETCod[0];
						n58DETCod = P00957_n58DETCod[0];
						A57DETTpoCod = P00957_A57DETTpoCod[0];
						n57DETTpoCod = P00957_n57DETTpoCod[0];
						A165DETCodItemId = P00957_A165DETCodItemId[0];
						AV14cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
						if ( ! ( P00957_n58DETCod[0] ) )
						{
							AV14cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
						}
						if ( ! ( P00957_n57DETTpoCod[0] ) )
						{
							AV14cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
						}
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV14cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( ! ( P00956_n59DETIndFact[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = (short)(A59DETIndFact);
					}
					if ( ! ( P00956_n60DETIndAgenteResp[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indagenteresp = A60DETIndAgenteResp;
					}
					if ( ! ( P00956_n61DETNomItem[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
					}
					if ( ! ( P00956_n62DETDscItem[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
					}
					if ( ! ( P00956_n63DETCantidad[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
					}
					if ( ! ( P00956_n64DETUniMed[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
					}
					if ( ! ( P00956_n65DETPrecioUnitario[0] ) )
					{
						// The unit price is the only detail amount written as text. StringUtil.Str
						// formats it with total width 18 and 6 decimals, so 12.5 becomes
						// "12.500000", padded on the left with spaces to 18 characters and not
						// trimmed.
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = StringUtil.Str( A65DETPrecioUnitario, 18, 6);
					}
					if ( ! ( P00956_n66DETDescuentoPct[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
					}
					if ( ! ( P00956_n67DETDescuentoMonto[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
					}
					/* Using cursor P00958 */
					pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A68DETDescTipo = P00958_A68DETDescTipo[0];
						n68DETDescTipo = P00958_n68DETDescTipo[0];
						A69DETDescVal = P00958_A69DETDescVal[0];
						n69DETDescVal = P00958_n69DETDescVal[0];
						A166DETDescId = P00958_A166DETDescId[0];
						AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
						if ( ! ( P00958_n68DETDescTipo[0] ) )
						{
							AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = (short)(A68DETDescTipo);
						}
						if ( ! ( P00958_n69DETDescVal[0] ) )
						{
							AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
						}
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					if ( ! ( P00956_n70DETRecargoPct[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
					}
					if ( ! ( P00956_n71DETRecargoMnt[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
					}
					/* Using cursor P00959 */
					pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A72DETRecargoTipo = P00959_A72DETRecargoTipo[0];
						n72DETRecargoTipo = P00959_n72DETRecargoTipo[0];
						A73DETRecargoVal = P00959_A73DETRecargoVal[0];
						n73DETRecargoVal = P00959_n73DETRecargoVal[0];
						A167DetRecargoId = P00959_A167DetRecargoId[0];
						AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
						if ( ! ( P00959_n72DETRecargoTipo[0] ) )
						{
							AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = (short)(A72DETRecargoTipo);
						}
						if ( ! ( P00959_n73DETRecargoVal[0] ) )
						{
							AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
						}
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P009510 */
					pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A74DETCodRet = P009510_A74DETCodRet[0];
						n74DETCodRet = P009510_n74DETCodRet[0];
						A75DETTasa = P009510_A75DETTasa[0];
						n75DETTasa = P009510_n75DETTasa[0];
						A76DETMntSujetoaRet = P009510_A76DETMntSujetoaRet[0];
						n76DETMntSujetoaRet = P009510_n76DETMntSujetoaRet[0];
						A526DETInfoAdicionalRet = P009510_A526DETInfoAdicionalRet[0];
						n526DETInfoAdicionalRet = P009510_n526DETInfoAdicionalRet[0];
						A77DETValRetPerc = P009510_A77DETValRetPerc[0];
						n77DETValRetPerc = P009510_n77DETValRetPerc[0];
						A168DetRetPercId = P009510_A168DetRetPercId[0];
						AV20cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
						if ( ! ( P009510_n74DETCodRet[0] ) )
						{
							AV20cfe_dgi_gub_uyRetPerc.gxTpr_Codret = A74DETCodRet;
						}
						if ( ! ( P009510_n75DETTasa[0] ) )
						{
							AV20cfe_dgi_gub_uyRetPerc.gxTpr_Tasa = A75DETTasa;
						}
						if ( ! ( P009510_n76DETMntSujetoaRet[0] ) )
						{
							AV20cfe_dgi_gub_uyRetPerc.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
						}
						if ( ! ( P009510_n526DETInfoAdicionalRet[0] ) )
						{
							AV20cfe_dgi_gub_uyRetPerc.gxTpr_Infoadicionalret = A526DETInfoAdicionalRet;
						}
						if ( ! ( P009510_n77DETValRetPerc[0] ) )
						{
							AV20cfe_dgi_gub_uyRetPerc.gxTpr_Valretperc = A77DETValRetPerc;
						}
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Retencperceps.Add(AV20cfe_dgi_gub_uyRetPerc, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					if ( ! ( P00956_n78DETMontoItem[0] ) )
					{
						AV13cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
					}
					// The finished line is appended only after all four child cursors have closed.
					// readNext(4) then moves to the next line, and the next pass creates a new
					// item object.
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Detalle.gxTpr_Items.Add(AV13cfe_dgi_gub_uyItem_Det_Fact, 0);
					pr_default.readNext(4);
				}
				pr_default.close(4);
				/* Using cursor P009511 */
				pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A79SUBNroSTI = P009511_A79SUBNroSTI[0];
					A80SUBGlosaSTI = P009511_A80SUBGlosaSTI[0];
					n80SUBGlosaSTI = P009511_n80SUBGlosaSTI[0];
					A81SUBOrdenSTI = P009511_A81SUBOrdenSTI[0];
					n81SUBOrdenSTI = P009511_n81SUBOrdenSTI[0];
					A82SUBValSubtotSTI = P009511_A82SUBValSubtotSTI[0];
					n82SUBValSubtotSTI = P009511_n82SUBValSubtotSTI[0];
					AV21cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
					// P009511_n79SUBNroSTI is set up in initialize but not registered with the
					// provider. It stays false, so Nrosti is always set.
					if ( ! ( P009511_n79SUBNroSTI[0] ) )
					{
						AV21cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
					}
					if ( ! ( P009511_n80SUBGlosaSTI[0] ) )
					{
						AV21cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
					}
					if ( ! ( P009511_n81SUBOrdenSTI[0] ) )
					{
						AV21cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
					}
					if ( ! ( P009511_n82SUBValSubtotSTI[0] ) )
					{
						AV21cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
					}
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV21cfe_dgi_gub_uySubTotInfoItem, 0);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P009512 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A83DRGNroLinDR = P009512_A83DRGNroLinDR[0];
					A84DRGTpoMovDR = P009512_A84DRGTpoMovDR[0];
					n84DRGTpoMovDR = P009512_n84DRGTpoMovDR[0];
					A85DRGTpoDR = P009512_A85DRGTpoDR[0];
					n85DRGTpoDR = P009512_n85DRGTpoDR[0];
					A86DRGCodDR = P009512_A86DRGCodDR[0];
					n86DRGCodDR = P009512_n86DRGCodDR[0];
					A87DRGGlosaDR = P009512_A87DRGGlosaDR[0];
					n87DRGGlosaDR = P009512_n87DRGGlosaDR[0];
					A88DRGValorDR = P009512_A88DRGValorDR[0];
					n88DRGValorDR = P009512_n88DRGValorDR[0];
					A89DRGIndFactDR = P009512_A89DRGIndFactDR[0];
					n89DRGIndFactDR = P009512_n89DRGIndFactDR[0];
					AV10cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
					// P009512_n83DRGNroLinDR is not registered with the provider. It stays false,
					// so Nrolindr is always set.
					if ( ! ( P009512_n83DRGNroLinDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
					}
					if ( ! ( P009512_n84DRGTpoMovDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
					}
					if ( ! ( P009512_n85DRGTpoDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = A85DRGTpoDR;
					}
					if ( ! ( P009512_n86DRGCodDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
					}
					if ( ! ( P009512_n87DRGGlosaDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
					}
					if ( ! ( P009512_n88DRGValorDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
					}
					if ( ! ( P009512_n89DRGIndFactDR[0] ) )
					{
						AV10cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = (short)(A89DRGIndFactDR);
					}
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV10cfe_dgi_gub_uyDscRcgGlobalItem, 0);
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P009513 */
				pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A90MPNroLinMP = P009513_A90MPNroLinMP[0];
					A91MPCodMP = P009513_A91MPCodMP[0];
					n91MPCodMP = P009513_n91MPCodMP[0];
					A92MPGlosaMP = P009513_A92MPGlosaMP[0];
					n92MPGlosaMP = P009513_n92MPGlosaMP[0];
					A93MPOrdenMP = P009513_A93MPOrdenMP[0];
					n93MPOrdenMP = P009513_n93MPOrdenMP[0];
					A94MPValorPago = P009513_A94MPValorPago[0];
					n94MPValorPago = P009513_n94MPValorPago[0];
					AV17cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
					// P009513_n90MPNroLinMP is not registered with the provider. It stays false,
					// so Nrolinmp is always set.
					if ( ! ( P009513_n90MPNroLinMP[0] ) )
					{
						AV17cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = A90MPNroLinMP;
					}
					if ( ! ( P009513_n91MPCodMP[0] ) )
					{
						AV17cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = (short)(A91MPCodMP);
					}
					if ( ! ( P009513_n92MPGlosaMP[0] ) )
					{
						AV17cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
					}
					if ( ! ( P009513_n93MPOrdenMP[0] ) )
					{
						AV17cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = (short)(A93MPOrdenMP);
					}
					if ( ! ( P009513_n94MPValorPago[0] ) )
					{
						AV17cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
					}
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV17cfe_dgi_gub_uyMediosPagoItem, 0);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				/* Using cursor P009514 */
				pr_default.execute(12, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A95REFNroLinRef = P009514_A95REFNroLinRef[0];
					A96REFIndGlobal = P009514_A96REFIndGlobal[0];
					n96REFIndGlobal = P009514_n96REFIndGlobal[0];
					A97REFTpoDocRef = P009514_A97REFTpoDocRef[0];
					n97REFTpoDocRef = P009514_n97REFTpoDocRef[0];
					A98REFSerie = P009514_A98REFSerie[0];
					n98REFSerie = P009514_n98REFSerie[0];
					A99REFNroCFERef = P009514_A99REFNroCFERef[0];
					n99REFNroCFERef = P009514_n99REFNroCFERef[0];
					A100REFRazonRef = P009514_A100REFRazonRef[0];
					n100REFRazonRef = P009514_n100REFRazonRef[0];
					A101REFFechaCFEref = P009514_A101REFFechaCFEref[0];
					n101REFFechaCFEref = P009514_n101REFFechaCFEref[0];
					AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
					// P009514_n95REFNroLinRef is not registered with the provider. It stays false,
					// so Nrolinref is always set.
					if ( ! ( P009514_n95REFNroLinRef[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = (short)(A95REFNroLinRef);
					}
					if ( ! ( P009514_n96REFIndGlobal[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = (short)(A96REFIndGlobal);
					}
					if ( ! ( P009514_n97REFTpoDocRef[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = (short)(A97REFTpoDocRef);
					}
					if ( ! ( P009514_n98REFSerie[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
					}
					if ( ! ( P009514_n99REFNroCFERef[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = (int)(A99REFNroCFERef);
					}
					if ( ! ( P009514_n100REFRazonRef[0] ) )
					{
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
					}
					if ( ! ( P009514_n101REFFechaCFEref[0] ) )
					{
						GXt_char1 = "";
						GXt_dtime2 = DateTimeUtil.ResetTime(A101REFFechaCFEref);
						new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
						AV19cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
					}
					AV9cfe_dgi_gub_uyCFEDefType.gxTpr_Eboleta.gxTpr_Referencia.gxTpr_Referencia.Add(AV19cfe_dgi_gub_uyReferenciaItem, 0);
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// Unconditional exit after the first header row. Cursor 0 is never advanced, so
				// any further rows matching the same keys are ignored.
				if (true) break;
			}
			// Reached both after one processed row and when the header cursor returned nothing.
			// cleanup therefore runs at the end of every build.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Calls CloseOpenCursors, which has no body. It closes the context's connections only when
		/// IsMain is true, meaning the standalone constructor created the context, and then calls
		/// exitApplication. executePrivate calls cleanup itself, so execute, executeUdp and the
		/// queued build all return after it has already run.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates a one-element array for every column of all 13 cursors, with null flags false
		/// and values empty, zero or DateTime.MinValue. It resets the A and AV scalars and the part
		/// objects, then registers the arrays with a new DataStoreProvider over
		/// facturabdaeboletaxml__default. AV9cfe_dgi_gub_uyCFEDefType is left alone because the
		/// entry points create it just before this call.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00952_A169EmpresaRUC = new long[1] ;
			P00952_A174EmpresaCorreo = new string[] {""} ;
			P00952_A3FECabId = new long[1] ;
			P00952_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00952_A1EmpresaId = new long[1] ;
			P00952_A4FEIDDocTipoCFE = new short[1] ;
			P00952_n4FEIDDocTipoCFE = new bool[] {false} ;
			P00952_A5FEIDDocSerie = new string[] {""} ;
			P00952_n5FEIDDocSerie = new bool[] {false} ;
			P00952_A6FEIDDocNro = new int[1] ;
			P00952_n6FEIDDocNro = new bool[] {false} ;
			P00952_A571FEIDDocNroInterno = new string[] {""} ;
			P00952_n571FEIDDocNroInterno = new bool[] {false} ;
			P00952_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00952_n7FEIDDocFchEmis = new bool[] {false} ;
			P00952_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P00952_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			P00952_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P00952_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			P00952_A11FEIDDocMntBruto = new short[1] ;
			P00952_n11FEIDDocMntBruto = new bool[] {false} ;
			P00952_A12FEIDDocFmaPago = new short[1] ;
			P00952_n12FEIDDocFmaPago = new bool[] {false} ;
			P00952_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			P00952_n13FEIDDocFchVenc = new bool[] {false} ;
			P00952_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			P00952_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			P00952_A517FEIDDOCSecProf = new short[1] ;
			P00952_n517FEIDDOCSecProf = new bool[] {false} ;
			P00952_A587FEIDDOCIndCompraMEReventa = new short[1] ;
			P00952_n587FEIDDOCIndCompraMEReventa = new bool[] {false} ;
			P00952_A14FEEMIRUCEmisor = new long[1] ;
			P00952_n14FEEMIRUCEmisor = new bool[] {false} ;
			P00952_A15FEEMIRznSoc = new string[] {""} ;
			P00952_n15FEEMIRznSoc = new bool[] {false} ;
			P00952_A16FEEMINomComercial = new string[] {""} ;
			P00952_n16FEEMINomComercial = new bool[] {false} ;
			P00952_A17FEEMIGiroEmis = new string[] {""} ;
			P00952_n17FEEMIGiroEmis = new bool[] {false} ;
			P00952_A19FEEMICorreoEmisor = new string[] {""} ;
			P00952_n19FEEMICorreoEmisor = new bool[] {false} ;
			P00952_A20FEEMIEmiSucursal = new string[] {""} ;
			P00952_n20FEEMIEmiSucursal = new bool[] {false} ;
			P00952_A21FEEMICdgDGISucur = new short[1] ;
			P00952_n21FEEMICdgDGISucur = new bool[] {false} ;
			P00952_A24FEEMIDepartamento = new string[] {""} ;
			P00952_n24FEEMIDepartamento = new bool[] {false} ;
			P00952_A23FEEMICiudad = new string[] {""} ;
			P00952_n23FEEMICiudad = new bool[] {false} ;
			P00952_A22FEEMIDomFiscal = new string[] {""} ;
			P00952_n22FEEMIDomFiscal = new bool[] {false} ;
			P00952_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			P00952_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			P00952_A25FERECTipoDocRecep = new short[1] ;
			P00952_n25FERECTipoDocRecep = new bool[] {false} ;
			P00952_A26FERECCodPaisRecep = new string[] {""} ;
			P00952_n26FERECCodPaisRecep = new bool[] {false} ;
			P00952_A27FERECDocRecep = new string[] {""} ;
			P00952_n27FERECDocRecep = new bool[] {false} ;
			P00952_A28FERECRznSocRecep = new string[] {""} ;
			P00952_n28FERECRznSocRecep = new bool[] {false} ;
			P00952_A29FERECDirRecep = new string[] {""} ;
			P00952_n29FERECDirRecep = new bool[] {false} ;
			P00952_A30FERECCiudadRecep = new string[] {""} ;
			P00952_n30FERECCiudadRecep = new bool[] {false} ;
			P00952_A31FERECDeptoRecep = new string[] {""} ;
			P00952_n31FERECDeptoRecep = new bool[] {false} ;
			P00952_A32FERECCP = new int[1] ;
			P00952_n32FERECCP = new bool[] {false} ;
			P00952_A33FERECInfoAdicional = new string[] {""} ;
			P00952_n33FERECInfoAdicional = new bool[] {false} ;
			P00952_A297FERECLugarDestEnt = new string[] {""} ;
			P00952_n297FERECLugarDestEnt = new bool[] {false} ;
			P00952_A298FERECCompraId = new string[] {""} ;
			P00952_n298FERECCompraId = new bool[] {false} ;
			P00952_A34FETOTTpoMoneda = new string[] {""} ;
			P00952_n34FETOTTpoMoneda = new bool[] {false} ;
			P00952_A35FETOTTpoCambio = new decimal[1] ;
			P00952_n35FETOTTpoCambio = new bool[] {false} ;
			P00952_A36FETOTMntNoGrv = new decimal[1] ;
			P00952_n36FETOTMntNoGrv = new bool[] {false} ;
			P00952_A37FETOTMntExpoyAsim = new decimal[1] ;
			P00952_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P00952_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P00952_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P00952_A39FETOTMntIVaenSusp = new decimal[1] ;
			P00952_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P00952_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P00952_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P00952_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P00952_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P00952_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P00952_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P00952_A43FETOTIVATasaMin = new decimal[1] ;
			P00952_n43FETOTIVATasaMin = new bool[] {false} ;
			P00952_A44FETOTIVATasaBasica = new decimal[1] ;
			P00952_n44FETOTIVATasaBasica = new bool[] {false} ;
			P00952_A45FETOTMntIVATasaMin = new decimal[1] ;
			P00952_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P00952_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P00952_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P00952_A47FETOTMntIVAOtra = new decimal[1] ;
			P00952_n47FETOTMntIVAOtra = new bool[] {false} ;
			P00952_A48FETOTMntTotal = new decimal[1] ;
			P00952_n48FETOTMntTotal = new bool[] {false} ;
			P00952_A49FETOTMntTotRetenido = new decimal[1] ;
			P00952_n49FETOTMntTotRetenido = new bool[] {false} ;
			P00952_A433FETOTMntTotCredFisc = new decimal[1] ;
			P00952_n433FETOTMntTotCredFisc = new bool[] {false} ;
			P00952_A50FETOTCantLinDet = new short[1] ;
			P00952_n50FETOTCantLinDet = new bool[] {false} ;
			P00952_A54FETOTMontoNF = new decimal[1] ;
			P00952_n54FETOTMontoNF = new bool[] {false} ;
			P00952_A55FETOTMntPagar = new decimal[1] ;
			P00952_n55FETOTMntPagar = new bool[] {false} ;
			A174EmpresaCorreo = "";
			A2FEFechaAlta = (DateTime)(DateTime.MinValue);
			A5FEIDDocSerie = "";
			A571FEIDDocNroInterno = "";
			A7FEIDDocFchEmis = (DateTime)(DateTime.MinValue);
			A9FEIDDocPeriodoDesde = (DateTime)(DateTime.MinValue);
			A10FEIDDocPeriodoHasta = (DateTime)(DateTime.MinValue);
			A13FEIDDocFchVenc = (DateTime)(DateTime.MinValue);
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
			A26FERECCodPaisRecep = "";
			A27FERECDocRecep = "";
			A28FERECRznSocRecep = "";
			A29FERECDirRecep = "";
			A30FERECCiudadRecep = "";
			A31FERECDeptoRecep = "";
			A33FERECInfoAdicional = "";
			A297FERECLugarDestEnt = "";
			A298FERECCompraId = "";
			A34FETOTTpoMoneda = "";
			// Fresh part objects are created here too. AV18 and AV8 in particular are what the
			// receptor and totals assignments write to when their creating columns are null.
			AV12cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Boleta(context);
			AV11cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			P00953_A1EmpresaId = new long[1] ;
			P00953_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00953_A3FECabId = new long[1] ;
			P00953_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			P00954_A320SucursalCodDgiSuc = new short[1] ;
			P00954_A1EmpresaId = new long[1] ;
			P00954_A318SucursalDireccion = new string[] {""} ;
			P00954_A439SucursalCiudad = new string[] {""} ;
			P00954_A438SucursalDepartamento = new string[] {""} ;
			P00954_A51SucursalId = new short[1] ;
			A318SucursalDireccion = "";
			A439SucursalCiudad = "";
			A438SucursalDepartamento = "";
			// These empty strings are what the Emisor receives as address when the branch lookup
			// in cursor 2 returns no row.
			AV26FEEmiDomFiscal = "";
			AV27FEEmiCiudad = "";
			AV28FEEmiDepartamento = "";
			AV18cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
			AV8cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
			P00955_A1EmpresaId = new long[1] ;
			P00955_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00955_A3FECabId = new long[1] ;
			P00955_A52TOTCodRet = new string[] {""} ;
			P00955_n52TOTCodRet = new bool[] {false} ;
			P00955_A53TOTValRetPerc = new decimal[1] ;
			P00955_n53TOTValRetPerc = new bool[] {false} ;
			P00955_A164TOTRetencPercepsId = new short[1] ;
			A52TOTCodRet = "";
			AV22cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
			P00956_A1EmpresaId = new long[1] ;
			P00956_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00956_A3FECabId = new long[1] ;
			P00956_A56DETNroLinDet = new short[1] ;
			P00956_A59DETIndFact = new short[1] ;
			P00956_n59DETIndFact = new bool[] {false} ;
			P00956_A60DETIndAgenteResp = new string[] {""} ;
			P00956_n60DETIndAgenteResp = new bool[] {false} ;
			P00956_A61DETNomItem = new string[] {""} ;
			P00956_n61DETNomItem = new bool[] {false} ;
			P00956_A62DETDscItem = new string[] {""} ;
			P00956_n62DETDscItem = new bool[] {false} ;
			P00956_A63DETCantidad = new decimal[1] ;
			P00956_n63DETCantidad = new bool[] {false} ;
			P00956_A64DETUniMed = new string[] {""} ;
			P00956_n64DETUniMed = new bool[] {false} ;
			P00956_A65DETPrecioUnitario = new decimal[1] ;
			P00956_n65DETPrecioUnitario = new bool[] {false} ;
			P00956_A66DETDescuentoPct = new decimal[1] ;
			P00956_n66DETDescuentoPct = new bool[] {false} ;
			P00956_A67DETDescuentoMonto = new decimal[1] ;
			P00956_n67DETDescuentoMonto = new bool[] {false} ;
			P00956_A70DETRecargoPct = new decimal[1] ;
			P00956_n70DETRecargoPct = new bool[] {false} ;
			P00956_A71DETRecargoMnt = new decimal[1] ;
			P00956_n71DETRecargoMnt = new bool[] {false} ;
			P00956_A78DETMontoItem = new decimal[1] ;
			P00956_n78DETMontoItem = new bool[] {false} ;
			A60DETIndAgenteResp = "";
			A61DETNomItem = "";
			A62DETDscItem = "";
			A64DETUniMed = "";
			AV13cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
			// This flag, and the P009511, P009512, P009513 and P009514 line-number flags below,
			// are allocated but left out of the provider registration. They stay false for the
			// whole run.
			P00956_n56DETNroLinDet = new bool[] {false} ;
			P00957_A1EmpresaId = new long[1] ;
			P00957_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00957_A3FECabId = new long[1] ;
			P00957_A56DETNroLinDet = new short[1] ;
			P00957_A58DETCod = new string[] {""} ;
			P00957_n58DETCod = new bool[] {false} ;
			P00957_A57DETTpoCod = new string[] {""} ;
			P00957_n57DETTpoCod = new bool[] {false} ;
			P00957_A165DETCodItemId = new short[1] ;
			A58DETCod = "";
			A57DETTpoCod = "";
			AV14cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
			P00958_A1EmpresaId = new long[1] ;
			P00958_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00958_A3FECabId = new long[1] ;
			P00958_A56DETNroLinDet = new short[1] ;
			P00958_A68DETDescTipo = new short[1] ;
			P00958_n68DETDescTipo = new bool[] {false} ;
			P00958_A69DETDescVal = new decimal[1] ;
			P00958_n69DETDescVal = new bool[] {false} ;
			P00958_A166DETDescId = new short[1] ;
			AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
			P00959_A1EmpresaId = new long[1] ;
			P00959_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00959_A3FECabId = new long[1] ;
			P00959_A56DETNroLinDet = new short[1] ;
			P00959_A72DETRecargoTipo = new short[1] ;
			P00959_n72DETRecargoTipo = new bool[] {false} ;
			P00959_A73DETRecargoVal = new decimal[1] ;
			P00959_n73DETRecargoVal = new bool[] {false} ;
			P00959_A167DetRecargoId = new short[1] ;
			AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
			P009510_A1EmpresaId = new long[1] ;
			P009510_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P009510_A3FECabId = new long[1] ;
			P009510_A56DETNroLinDet = new short[1] ;
			P009510_A74DETCodRet = new string[] {""} ;
			P009510_n74DETCodRet = new bool[] {false} ;
			P009510_A75DETTasa = new decimal[1] ;
			P009510_n75DETTasa = new bool[] {false} ;
			P009510_A76DETMntSujetoaRet = new decimal[1] ;
			P009510_n76DETMntSujetoaRet = new bool[] {false} ;
			P009510_A526DETInfoAdicionalRet = new string[] {""} ;
			P009510_n526DETInfoAdicionalRet = new bool[] {false} ;
			P009510_A77DETValRetPerc = new decimal[1] ;
			P009510_n77DETValRetPerc = new bool[] {false} ;
			P009510_A168DetRetPercId = new short[1] ;
			A74DETCodRet = "";
			A526DETInfoAdicionalRet = "";
			AV20cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
			P009511_A1EmpresaId = new long[1] ;
			P009511_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P009511_A3FECabId = new long[1] ;
			P009511_A79SUBNroSTI = new short[1] ;
			P009511_A80SUBGlosaSTI = new string[] {""} ;
			P009511_n80SUBGlosaSTI = new bool[] {false} ;
			P009511_A81SUBOrdenSTI = new short[1] ;
			P009511_n81SUBOrdenSTI = new bool[] {false} ;
			P009511_A82SUBValSubtotSTI = new decimal[1] ;
			P009511_n82SUBValSubtotSTI = new bool[] {false} ;
			A80SUBGlosaSTI = "";
			AV21cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
			P009511_n79SUBNroSTI = new bool[] {false} ;
			P009512_A1EmpresaId = new long[1] ;
			P009512_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P009512_A3FECabId = new long[1] ;
			P009512_A83DRGNroLinDR = new short[1] ;
			P009512_A84DRGTpoMovDR = new string[] {""} ;
			P009512_n84DRGTpoMovDR = new bool[] {false} ;
			P009512_A85DRGTpoDR = new short[1] ;
			P009512_n85DRGTpoDR = new bool[] {false} ;
			P009512_A86DRGCodDR = new short[1] ;
			P009512_n86DRGCodDR = new bool[] {false} ;
			P009512_A87DRGGlosaDR = new string[] {""} ;
			P009512_n87DRGGlosaDR = new bool[] {false} ;
			P009512_A88DRGValorDR = new decimal[1] ;
			P009512_n88DRGValorDR = new bool[] {false} ;
			P009512_A89DRGIndFactDR = new short[1] ;
			P009512_n89DRGIndFactDR = new bool[] {false} ;
			A84DRGTpoMovDR = "";
			A87DRGGlosaDR = "";
			AV10cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
			P009512_n83DRGNroLinDR = new bool[] {false} ;
			P009513_A1EmpresaId = new long[1] ;
			P009513_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P009513_A3FECabId = new long[1] ;
			P009513_A90MPNroLinMP = new short[1] ;
			P009513_A91MPCodMP = new short[1] ;
			P009513_n91MPCodMP = new bool[] {false} ;
			P009513_A92MPGlosaMP = new string[] {""} ;
			P009513_n92MPGlosaMP = new bool[] {false} ;
			P009513_A93MPOrdenMP = new short[1] ;
			P009513_n93MPOrdenMP = new bool[] {false} ;
			P009513_A94MPValorPago = new decimal[1] ;
			P009513_n94MPValorPago = new bool[] {false} ;
			A92MPGlosaMP = "";
			AV17cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
			P009513_n90MPNroLinMP = new bool[] {false} ;
			P009514_A1EmpresaId = new long[1] ;
			P009514_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P009514_A3FECabId = new long[1] ;
			P009514_A95REFNroLinRef = new short[1] ;
			P009514_A96REFIndGlobal = new short[1] ;
			P009514_n96REFIndGlobal = new bool[] {false} ;
			P009514_A97REFTpoDocRef = new short[1] ;
			P009514_n97REFTpoDocRef = new bool[] {false} ;
			P009514_A98REFSerie = new string[] {""} ;
			P009514_n98REFSerie = new bool[] {false} ;
			P009514_A99REFNroCFERef = new int[1] ;
			P009514_n99REFNroCFERef = new bool[] {false} ;
			P009514_A100REFRazonRef = new string[] {""} ;
			P009514_n100REFRazonRef = new bool[] {false} ;
			P009514_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P009514_n101REFFechaCFEref = new bool[] {false} ;
			A98REFSerie = "";
			A100REFRazonRef = "";
			A101REFFechaCFEref = (DateTime)(DateTime.MinValue);
			AV19cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
			P009514_n95REFNroLinRef = new bool[] {false} ;
			// Shared scratch for the conversion calls in executePrivate. Each use clears GXt_char1
			// before the call and reads it right after.
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// Group k of the outer array serves cursor index k in pr_default.execute. Group 0
			// holds the header columns, and groups 1 to 12 hold the child cursors in the order
			// executePrivate numbers them. Within a group, an array's position is how each fetched
			// column reaches it, so the data-storing loops depend on this order.
			pr_default = new DataStoreProvider(context, new facturabdaeboletaxml__default(),
				new Object[][] {
					new Object[] {
					P00952_A169EmpresaRUC, P00952_A174EmpresaCorreo, P00952_A3FECabId, P00952_A2FEFechaAlta, P00952_A1EmpresaId, P00952_A4FEIDDocTipoCFE, P00952_n4FEIDDocTipoCFE, P00952_A5FEIDDocSerie, P00952_n5FEIDDocSerie, P00952_A6FEIDDocNro,
					P00952_n6FEIDDocNro, P00952_A571FEIDDocNroInterno, P00952_n571FEIDDocNroInterno, P00952_A7FEIDDocFchEmis, P00952_n7FEIDDocFchEmis, P00952_A9FEIDDocPeriodoDesde, P00952_n9FEIDDocPeriodoDesde, P00952_A10FEIDDocPeriodoHasta, P00952_n10FEIDDocPeriodoHasta, P00952_A11FEIDDocMntBruto,
					P00952_n11FEIDDocMntBruto, P00952_A12FEIDDocFmaPago, P00952_n12FEIDDocFmaPago, P00952_A13FEIDDocFchVenc, P00952_n13FEIDDocFchVenc, P00952_A435FEIDDocInfoAdicionalDoc, P00952_n435FEIDDocInfoAdicionalDoc, P00952_A517FEIDDOCSecProf, P00952_n517FEIDDOCSecProf, P00952_A587FEIDDOCIndCompraMEReventa,
					P00952_n587FEIDDOCIndCompraMEReventa, P00952_A14FEEMIRUCEmisor, P00952_n14FEEMIRUCEmisor, P00952_A15FEEMIRznSoc, P00952_n15FEEMIRznSoc, P00952_A16FEEMINomComercial, P00952_n16FEEMINomComercial, P00952_A17FEEMIGiroEmis, P00952_n17FEEMIGiroEmis, P00952_A19FEEMICorreoEmisor,
					P00952_n19FEEMICorreoEmisor, P00952_A20FEEMIEmiSucursal, P00952_n20FEEMIEmiSucursal, P00952_A21FEEMICdgDGISucur, P00952_n21FEEMICdgDGISucur, P00952_A24FEEMIDepartamento, P00952_n24FEEMIDepartamento, P00952_A23FEEMICiudad, P00952_n23FEEMICiudad, P00952_A22FEEMIDomFiscal,
					P00952_n22FEEMIDomFiscal, P00952_A436FEEMIInfoAdicionalEmisor, P00952_n436FEEMIInfoAdicionalEmisor, P00952_A25FERECTipoDocRecep, P00952_n25FERECTipoDocRecep, P00952_A26FERECCodPaisRecep, P00952_n26FERECCodPaisRecep, P00952_A27FERECDocRecep, P00952_n27FERECDocRecep, P00952_A28FERECRznSocRecep,
					P00952_n28FERECRznSocRecep, P00952_A29FERECDirRecep, P00952_n29FERECDirRecep, P00952_A30FERECCiudadRecep, P00952_n30FERECCiudadRecep, P00952_A31FERECDeptoRecep, P00952_n31FERECDeptoRecep, P00952_A32FERECCP, P00952_n32FERECCP, P00952_A33FERECInfoAdicional,
					P00952_n33FERECInfoAdicional, P00952_A297FERECLugarDestEnt, P00952_n297FERECLugarDestEnt, P00952_A298FERECCompraId, P00952_n298FERECCompraId, P00952_A34FETOTTpoMoneda, P00952_n34FETOTTpoMoneda, P00952_A35FETOTTpoCambio, P00952_n35FETOTTpoCambio, P00952_A36FETOTMntNoGrv,
					P00952_n36FETOTMntNoGrv, P00952_A37FETOTMntExpoyAsim, P00952_n37FETOTMntExpoyAsim, P00952_A38FETOTMntImpuestoPerc, P00952_n38FETOTMntImpuestoPerc, P00952_A39FETOTMntIVaenSusp, P00952_n39FETOTMntIVaenSusp, P00952_A40FETOTMntNetoIvaTasaMin, P00952_n40FETOTMntNetoIvaTasaMin, P00952_A41FETOTMntNetoIVATasaBasica,
					P00952_n41FETOTMntNetoIVATasaBasica, P00952_A42FETOTMntNetoIVAOtra, P00952_n42FETOTMntNetoIVAOtra, P00952_A43FETOTIVATasaMin, P00952_n43FETOTIVATasaMin, P00952_A44FETOTIVATasaBasica, P00952_n44FETOTIVATasaBasica, P00952_A45FETOTMntIVATasaMin, P00952_n45FETOTMntIVATasaMin, P00952_A46FETOTMntIVATasaBasica,
					P00952_n46FETOTMntIVATasaBasica, P00952_A47FETOTMntIVAOtra, P00952_n47FETOTMntIVAOtra, P00952_A48FETOTMntTotal, P00952_n48FETOTMntTotal, P00952_A49FETOTMntTotRetenido, P00952_n49FETOTMntTotRetenido, P00952_A433FETOTMntTotCredFisc, P00952_n433FETOTMntTotCredFisc, P00952_A50FETOTCantLinDet,
					P00952_n50FETOTCantLinDet, P00952_A54FETOTMontoNF, P00952_n54FETOTMontoNF, P00952_A55FETOTMntPagar, P00952_n55FETOTMntPagar
					}
					, new Object[] {
					P00953_A1EmpresaId, P00953_A2FEFechaAlta, P00953_A3FECabId, P00953_A18FEEMITelefono
					}
					, new Object[] {
					P00954_A320SucursalCodDgiSuc, P00954_A1EmpresaId, P00954_A318SucursalDireccion, P00954_A439SucursalCiudad, P00954_A438SucursalDepartamento, P00954_A51SucursalId
					}
					, new Object[] {
					P00955_A1EmpresaId, P00955_A2FEFechaAlta, P00955_A3FECabId, P00955_A52TOTCodRet, P00955_n52TOTCodRet, P00955_A53TOTValRetPerc, P00955_n53TOTValRetPerc, P00955_A164TOTRetencPercepsId
					}
					, new Object[] {
					P00956_A1EmpresaId, P00956_A2FEFechaAlta, P00956_A3FECabId, P00956_A56DETNroLinDet, P00956_A59DETIndFact, P00956_n59DETIndFact, P00956_A60DETIndAgenteResp, P00956_n60DETIndAgenteResp, P00956_A61DETNomItem, P00956_n61DETNomItem,
					P00956_A62DETDscItem, P00956_n62DETDscItem, P00956_A63DETCantidad, P00956_n63DETCantidad, P00956_A64DETUniMed, P00956_n64DETUniMed, P00956_A65DETPrecioUnitario, P00956_n65DETPrecioUnitario, P00956_A66DETDescuentoPct, P00956_n66DETDescuentoPct,
					P00956_A67DETDescuentoMonto, P00956_n67DETDescuentoMonto, P00956_A70DETRecargoPct, P00956_n70DETRecargoPct, P00956_A71DETRecargoMnt, P00956_n71DETRecargoMnt, P00956_A78DETMontoItem, P00956_n78DETMontoItem
					}
					, new Object[] {
					P00957_A1EmpresaId, P00957_A2FEFechaAlta, P00957_A3FECabId, P00957_A56DETNroLinDet, P00957_A58DETCod, P00957_n58DETCod, P00957_A57DETTpoCod, P00957_n57DETTpoCod, P00957_A165DETCodItemId
					}
					, new Object[] {
					P00958_A1EmpresaId, P00958_A2FEFechaAlta, P00958_A3FECabId, P00958_A56DETNroLinDet, P00958_A68DETDescTipo, P00958_n68DETDescTipo, P00958_A69DETDescVal, P00958_n69DETDescVal, P00958_A166DETDescId
					}
					, new Object[] {
					P00959_A1EmpresaId, P00959_A2FEFechaAlta, P00959_A3FECabId, P00959_A56DETNroLinDet, P00959_A72DETRecargoTipo, P00959_n72DETRecargoTipo, P00959_A73DETRecargoVal, P00959_n73DETRecargoVal, P00959_A167DetRecargoId
					}
					, new Object[] {
					P009510_A1EmpresaId, P009510_A2FEFechaAlta, P009510_A3FECabId, P009510_A56DETNroLinDet, P009510_A74DETCodRet, P009510_n74DETCodRet, P009510_A75DETTasa, P009510_n75DETTasa, P009510_A76DETMntSujetoaRet, P009510_n76DETMntSujetoaRet,
					P009510_A526DETInfoAdicionalRet, P009510_n526DETInfoAdicionalRet, P009510_A77DETValRetPerc, P009510_n77DETValRetPerc, P009510_A168DetRetPercId
					}
					, new Object[] {
					P009511_A1EmpresaId, P009511_A2FEFechaAlta, P009511_A3FECabId, P009511_A79SUBNroSTI, P009511_A80SUBGlosaSTI, P009511_n80SUBGlosaSTI, P009511_A81SUBOrdenSTI, P009511_n81SUBOrdenSTI, P009511_A82SUBValSubtotSTI, P009511_n82SUBValSubtotSTI
					}
					, new Object[] {
					P009512_A1EmpresaId, P009512_A2FEFechaAlta, P009512_A3FECabId, P009512_A83DRGNroLinDR, P009512_A84DRGTpoMovDR, P009512_n84DRGTpoMovDR, P009512_A85DRGTpoDR, P009512_n85DRGTpoDR, P009512_A86DRGCodDR, P009512_n86DRGCodDR,
					P009512_A87DRGGlosaDR, P009512_n87DRGGlosaDR, P009512_A88DRGValorDR, P009512_n88DRGValorDR, P009512_A89DRGIndFactDR, P009512_n89DRGIndFactDR
					}
					, new Object[] {
					P009513_A1EmpresaId, P009513_A2FEFechaAlta, P009513_A3FECabId, P009513_A90MPNroLinMP, P009513_A91MPCodMP, P009513_n91MPCodMP, P009513_A92MPGlosaMP, P009513_n92MPGlosaMP, P009513_A93MPOrdenMP, P009513_n93MPOrdenMP,
					P009513_A94MPValorPago, P009513_n94MPValorPago
					}
					, new Object[] {
					P009514_A1EmpresaId, P009514_A2FEFechaAlta, P009514_A3FECabId, P009514_A95REFNroLinRef, P009514_A96REFIndGlobal, P009514_n96REFIndGlobal, P009514_A97REFTpoDocRef, P009514_n97REFTpoDocRef, P009514_A98REFSerie, P009514_n98REFSerie,
					P009514_A99REFNroCFERef, P009514_n99REFNroCFERef, P009514_A100REFRazonRef, P009514_n100REFRazonRef, P009514_A101REFFechaCFEref, P009514_n101REFFechaCFEref
					}
				}
			);
			// Clears the context's error code before the build starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Current-row copies of header and child columns, overwritten whenever their cursor moves.
		/// Several, such as A1EmpresaId, also serve as parameters to later cursors.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A517FEIDDOCSecProf ;
		private short A587FEIDDOCIndCompraMEReventa ;
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		/// <summary>
		/// Branch code taken from the header row and passed to cursor 2 when all emitter address
		/// columns are null.
		/// </summary>
		private short AV29FEEMICdgDGISucur ;
		private short A320SucursalCodDgiSuc ;
		private short A51SucursalId ;
		private short A164TOTRetencPercepsId ;
		private short A56DETNroLinDet ;
		private short A59DETIndFact ;
		private short A165DETCodItemId ;
		private short A68DETDescTipo ;
		private short A166DETDescId ;
		private short A72DETRecargoTipo ;
		private short A167DetRecargoId ;
		private short A168DetRetPercId ;
		private short A79SUBNroSTI ;
		private short A81SUBOrdenSTI ;
		private short A83DRGNroLinDR ;
		private short A85DRGTpoDR ;
		private short A86DRGCodDR ;
		private short A89DRGIndFactDR ;
		private short A90MPNroLinMP ;
		private short A91MPCodMP ;
		private short A93MPOrdenMP ;
		private short A95REFNroLinRef ;
		private short A96REFIndGlobal ;
		private short A97REFTpoDocRef ;
		/// <summary>
		/// Int-typed row copies, stored unchanged in the document: the CFE number, the receptor
		/// postal code and the referenced CFE number.
		/// </summary>
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A99REFNroCFERef ;
		/// <summary>
		/// Caller-supplied keys for the header cursor. AV24EmpresaId is also compared with the
		/// row's company in the RUC fallback and passed to cursor 2.
		/// </summary>
		private long AV24EmpresaId ;
		private long AV23FECabId ;
		/// <summary>
		/// Company RUC and mail from the header row, used only when FEEMIRUCEmisor is null.
		/// </summary>
		private long A169EmpresaRUC ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		/// <summary>
		/// Decimal totals and amounts copied from the rows. They go to the document as decimals,
		/// except the unit price, which is formatted as text.
		/// </summary>
		private decimal A35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A48FETOTMntTotal ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal A433FETOTMntTotCredFisc ;
		private decimal A54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		private decimal A53TOTValRetPerc ;
		private decimal A63DETCantidad ;
		private decimal A65DETPrecioUnitario ;
		private decimal A66DETDescuentoPct ;
		private decimal A67DETDescuentoMonto ;
		private decimal A70DETRecargoPct ;
		private decimal A71DETRecargoMnt ;
		private decimal A78DETMontoItem ;
		private decimal A69DETDescVal ;
		private decimal A73DETRecargoVal ;
		private decimal A75DETTasa ;
		private decimal A76DETMntSujetoaRet ;
		private decimal A77DETValRetPerc ;
		private decimal A82SUBValSubtotSTI ;
		private decimal A88DRGValorDR ;
		private decimal A94MPValorPago ;
		/// <summary>
		/// Only cleared in initialize; executePrivate does not read it.
		/// </summary>
		private string scmdbuf ;
		/// <summary>
		/// Scratch out parameter shared by prcfechaastring and numerica12string. Its content lasts
		/// only from one call to the assignment right after it.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Date with its time of day reset, passed to prcfechaastring.
		/// </summary>
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Caller-supplied registration date, the second key for the header cursor.
		/// </summary>
		private DateTime AV25FEFechaAlta ;
		/// <summary>
		/// Registration date from the header row, passed as a key to cursors 1 and 3 to 12.
		/// </summary>
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A13FEIDDocFchVenc ;
		private DateTime A101REFFechaCFEref ;
		/// <summary>
		/// Null flags copied alongside each value. Every test in executePrivate reads the
		/// P-prefixed flag arrays instead, which hold the same values for the current row.
		/// </summary>
		private bool n4FEIDDocTipoCFE ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n571FEIDDocNroInterno ;
		private bool n7FEIDDocFchEmis ;
		private bool n9FEIDDocPeriodoDesde ;
		private bool n10FEIDDocPeriodoHasta ;
		private bool n11FEIDDocMntBruto ;
		private bool n12FEIDDocFmaPago ;
		private bool n13FEIDDocFchVenc ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private bool n517FEIDDOCSecProf ;
		private bool n587FEIDDOCIndCompraMEReventa ;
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
		private bool n25FERECTipoDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n27FERECDocRecep ;
		private bool n28FERECRznSocRecep ;
		private bool n29FERECDirRecep ;
		private bool n30FERECCiudadRecep ;
		private bool n31FERECDeptoRecep ;
		private bool n32FERECCP ;
		private bool n33FERECInfoAdicional ;
		private bool n297FERECLugarDestEnt ;
		private bool n298FERECCompraId ;
		private bool n34FETOTTpoMoneda ;
		private bool n35FETOTTpoCambio ;
		private bool n36FETOTMntNoGrv ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n43FETOTIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		private bool n48FETOTMntTotal ;
		private bool n49FETOTMntTotRetenido ;
		private bool n433FETOTMntTotCredFisc ;
		private bool n50FETOTCantLinDet ;
		private bool n54FETOTMontoNF ;
		private bool n55FETOTMntPagar ;
		private bool n52TOTCodRet ;
		private bool n53TOTValRetPerc ;
		private bool n59DETIndFact ;
		private bool n60DETIndAgenteResp ;
		private bool n61DETNomItem ;
		private bool n62DETDscItem ;
		private bool n63DETCantidad ;
		private bool n64DETUniMed ;
		private bool n65DETPrecioUnitario ;
		private bool n66DETDescuentoPct ;
		private bool n67DETDescuentoMonto ;
		private bool n70DETRecargoPct ;
		private bool n71DETRecargoMnt ;
		private bool n78DETMontoItem ;
		private bool n58DETCod ;
		private bool n57DETTpoCod ;
		private bool n68DETDescTipo ;
		private bool n69DETDescVal ;
		private bool n72DETRecargoTipo ;
		private bool n73DETRecargoVal ;
		private bool n74DETCodRet ;
		private bool n75DETTasa ;
		private bool n76DETMntSujetoaRet ;
		private bool n526DETInfoAdicionalRet ;
		private bool n77DETValRetPerc ;
		private bool n80SUBGlosaSTI ;
		private bool n81SUBOrdenSTI ;
		private bool n82SUBValSubtotSTI ;
		private bool n84DRGTpoMovDR ;
		private bool n85DRGTpoDR ;
		private bool n86DRGCodDR ;
		private bool n87DRGGlosaDR ;
		private bool n88DRGValorDR ;
		private bool n89DRGIndFactDR ;
		private bool n91MPCodMP ;
		private bool n92MPGlosaMP ;
		private bool n93MPOrdenMP ;
		private bool n94MPValorPago ;
		private bool n96REFIndGlobal ;
		private bool n97REFTpoDocRef ;
		private bool n98REFSerie ;
		private bool n99REFNroCFERef ;
		private bool n100REFRazonRef ;
		private bool n101REFFechaCFEref ;
		/// <summary>
		/// String row copies. initialize sets them to empty so a run starts from known values.
		/// </summary>
		private string A174EmpresaCorreo ;
		private string A5FEIDDocSerie ;
		private string A571FEIDDocNroInterno ;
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
		private string A26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string A28FERECRznSocRecep ;
		private string A29FERECDirRecep ;
		private string A30FERECCiudadRecep ;
		private string A31FERECDeptoRecep ;
		private string A33FERECInfoAdicional ;
		private string A297FERECLugarDestEnt ;
		private string A298FERECCompraId ;
		private string A34FETOTTpoMoneda ;
		private string A18FEEMITelefono ;
		private string A318SucursalDireccion ;
		private string A439SucursalCiudad ;
		private string A438SucursalDepartamento ;
		/// <summary>
		/// Branch address found by cursor 2. The last row read wins, and the empty strings from
		/// initialize remain when no row is found.
		/// </summary>
		private string AV26FEEmiDomFiscal ;
		private string AV27FEEmiCiudad ;
		private string AV28FEEmiDepartamento ;
		private string A52TOTCodRet ;
		private string A60DETIndAgenteResp ;
		private string A61DETNomItem ;
		private string A62DETDscItem ;
		private string A64DETUniMed ;
		private string A58DETCod ;
		private string A57DETTpoCod ;
		private string A74DETCodRet ;
		private string A526DETInfoAdicionalRet ;
		private string A80SUBGlosaSTI ;
		private string A84DRGTpoMovDR ;
		private string A87DRGGlosaDR ;
		private string A92MPGlosaMP ;
		private string A98REFSerie ;
		private string A100REFRazonRef ;
		/// <summary>
		/// Data stores fetched by both constructors from the same context.
		/// </summary>
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Field that executeUdp fills with the finished document. execute and executeSubmit write
		/// their out parameter instead.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// Cursor provider created in initialize. Indexes 0 to 12 select the cursors, whose rows
		/// land in the arrays below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for the header cursor. Element 0 holds the current row, which stays in place for
		/// the whole build because cursor 0 is never advanced.
		/// </summary>
		private long[] P00952_A169EmpresaRUC ;
		private string[] P00952_A174EmpresaCorreo ;
		private long[] P00952_A3FECabId ;
		private DateTime[] P00952_A2FEFechaAlta ;
		private long[] P00952_A1EmpresaId ;
		private short[] P00952_A4FEIDDocTipoCFE ;
		private bool[] P00952_n4FEIDDocTipoCFE ;
		private string[] P00952_A5FEIDDocSerie ;
		private bool[] P00952_n5FEIDDocSerie ;
		private int[] P00952_A6FEIDDocNro ;
		private bool[] P00952_n6FEIDDocNro ;
		private string[] P00952_A571FEIDDocNroInterno ;
		private bool[] P00952_n571FEIDDocNroInterno ;
		private DateTime[] P00952_A7FEIDDocFchEmis ;
		private bool[] P00952_n7FEIDDocFchEmis ;
		private DateTime[] P00952_A9FEIDDocPeriodoDesde ;
		private bool[] P00952_n9FEIDDocPeriodoDesde ;
		private DateTime[] P00952_A10FEIDDocPeriodoHasta ;
		private bool[] P00952_n10FEIDDocPeriodoHasta ;
		private short[] P00952_A11FEIDDocMntBruto ;
		private bool[] P00952_n11FEIDDocMntBruto ;
		private short[] P00952_A12FEIDDocFmaPago ;
		private bool[] P00952_n12FEIDDocFmaPago ;
		private DateTime[] P00952_A13FEIDDocFchVenc ;
		private bool[] P00952_n13FEIDDocFchVenc ;
		private string[] P00952_A435FEIDDocInfoAdicionalDoc ;
		private bool[] P00952_n435FEIDDocInfoAdicionalDoc ;
		private short[] P00952_A517FEIDDOCSecProf ;
		private bool[] P00952_n517FEIDDOCSecProf ;
		private short[] P00952_A587FEIDDOCIndCompraMEReventa ;
		private bool[] P00952_n587FEIDDOCIndCompraMEReventa ;
		private long[] P00952_A14FEEMIRUCEmisor ;
		private bool[] P00952_n14FEEMIRUCEmisor ;
		private string[] P00952_A15FEEMIRznSoc ;
		private bool[] P00952_n15FEEMIRznSoc ;
		private string[] P00952_A16FEEMINomComercial ;
		private bool[] P00952_n16FEEMINomComercial ;
		private string[] P00952_A17FEEMIGiroEmis ;
		private bool[] P00952_n17FEEMIGiroEmis ;
		private string[] P00952_A19FEEMICorreoEmisor ;
		private bool[] P00952_n19FEEMICorreoEmisor ;
		private string[] P00952_A20FEEMIEmiSucursal ;
		private bool[] P00952_n20FEEMIEmiSucursal ;
		private short[] P00952_A21FEEMICdgDGISucur ;
		private bool[] P00952_n21FEEMICdgDGISucur ;
		private string[] P00952_A24FEEMIDepartamento ;
		private bool[] P00952_n24FEEMIDepartamento ;
		private string[] P00952_A23FEEMICiudad ;
		private bool[] P00952_n23FEEMICiudad ;
		private string[] P00952_A22FEEMIDomFiscal ;
		private bool[] P00952_n22FEEMIDomFiscal ;
		private string[] P00952_A436FEEMIInfoAdicionalEmisor ;
		private bool[] P00952_n436FEEMIInfoAdicionalEmisor ;
		private short[] P00952_A25FERECTipoDocRecep ;
		private bool[] P00952_n25FERECTipoDocRecep ;
		private string[] P00952_A26FERECCodPaisRecep ;
		private bool[] P00952_n26FERECCodPaisRecep ;
		private string[] P00952_A27FERECDocRecep ;
		private bool[] P00952_n27FERECDocRecep ;
		private string[] P00952_A28FERECRznSocRecep ;
		private bool[] P00952_n28FERECRznSocRecep ;
		private string[] P00952_A29FERECDirRecep ;
		private bool[] P00952_n29FERECDirRecep ;
		private string[] P00952_A30FERECCiudadRecep ;
		private bool[] P00952_n30FERECCiudadRecep ;
		private string[] P00952_A31FERECDeptoRecep ;
		private bool[] P00952_n31FERECDeptoRecep ;
		private int[] P00952_A32FERECCP ;
		private bool[] P00952_n32FERECCP ;
		private string[] P00952_A33FERECInfoAdicional ;
		private bool[] P00952_n33FERECInfoAdicional ;
		private string[] P00952_A297FERECLugarDestEnt ;
		private bool[] P00952_n297FERECLugarDestEnt ;
		private string[] P00952_A298FERECCompraId ;
		private bool[] P00952_n298FERECCompraId ;
		private string[] P00952_A34FETOTTpoMoneda ;
		private bool[] P00952_n34FETOTTpoMoneda ;
		private decimal[] P00952_A35FETOTTpoCambio ;
		private bool[] P00952_n35FETOTTpoCambio ;
		private decimal[] P00952_A36FETOTMntNoGrv ;
		private bool[] P00952_n36FETOTMntNoGrv ;
		private decimal[] P00952_A37FETOTMntExpoyAsim ;
		private bool[] P00952_n37FETOTMntExpoyAsim ;
		private decimal[] P00952_A38FETOTMntImpuestoPerc ;
		private bool[] P00952_n38FETOTMntImpuestoPerc ;
		private decimal[] P00952_A39FETOTMntIVaenSusp ;
		private bool[] P00952_n39FETOTMntIVaenSusp ;
		private decimal[] P00952_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P00952_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P00952_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P00952_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P00952_A42FETOTMntNetoIVAOtra ;
		private bool[] P00952_n42FETOTMntNetoIVAOtra ;
		private decimal[] P00952_A43FETOTIVATasaMin ;
		private bool[] P00952_n43FETOTIVATasaMin ;
		private decimal[] P00952_A44FETOTIVATasaBasica ;
		private bool[] P00952_n44FETOTIVATasaBasica ;
		private decimal[] P00952_A45FETOTMntIVATasaMin ;
		private bool[] P00952_n45FETOTMntIVATasaMin ;
		private decimal[] P00952_A46FETOTMntIVATasaBasica ;
		private bool[] P00952_n46FETOTMntIVATasaBasica ;
		private decimal[] P00952_A47FETOTMntIVAOtra ;
		private bool[] P00952_n47FETOTMntIVAOtra ;
		private decimal[] P00952_A48FETOTMntTotal ;
		private bool[] P00952_n48FETOTMntTotal ;
		private decimal[] P00952_A49FETOTMntTotRetenido ;
		private bool[] P00952_n49FETOTMntTotRetenido ;
		private decimal[] P00952_A433FETOTMntTotCredFisc ;
		private bool[] P00952_n433FETOTMntTotCredFisc ;
		private short[] P00952_A50FETOTCantLinDet ;
		private bool[] P00952_n50FETOTCantLinDet ;
		private decimal[] P00952_A54FETOTMontoNF ;
		private bool[] P00952_n54FETOTMontoNF ;
		private decimal[] P00952_A55FETOTMntPagar ;
		private bool[] P00952_n55FETOTMntPagar ;
		/// <summary>
		/// Phone cursor buffers; only the phone text is read.
		/// </summary>
		private long[] P00953_A1EmpresaId ;
		private DateTime[] P00953_A2FEFechaAlta ;
		private long[] P00953_A3FECabId ;
		private string[] P00953_A18FEEMITelefono ;
		/// <summary>
		/// Branch cursor buffers; the address, city, department and company id are read.
		/// </summary>
		private short[] P00954_A320SucursalCodDgiSuc ;
		private long[] P00954_A1EmpresaId ;
		private string[] P00954_A318SucursalDireccion ;
		private string[] P00954_A439SucursalCiudad ;
		private string[] P00954_A438SucursalDepartamento ;
		private short[] P00954_A51SucursalId ;
		/// <summary>
		/// Totals retention cursor buffers, refilled by each readNext(3).
		/// </summary>
		private long[] P00955_A1EmpresaId ;
		private DateTime[] P00955_A2FEFechaAlta ;
		private long[] P00955_A3FECabId ;
		private string[] P00955_A52TOTCodRet ;
		private bool[] P00955_n52TOTCodRet ;
		private decimal[] P00955_A53TOTValRetPerc ;
		private bool[] P00955_n53TOTValRetPerc ;
		private short[] P00955_A164TOTRetencPercepsId ;
		/// <summary>
		/// Detail line buffers. They stay on the current line while cursors 5 to 8 run for it.
		/// </summary>
		private long[] P00956_A1EmpresaId ;
		private DateTime[] P00956_A2FEFechaAlta ;
		private long[] P00956_A3FECabId ;
		private short[] P00956_A56DETNroLinDet ;
		private short[] P00956_A59DETIndFact ;
		private bool[] P00956_n59DETIndFact ;
		private string[] P00956_A60DETIndAgenteResp ;
		private bool[] P00956_n60DETIndAgenteResp ;
		private string[] P00956_A61DETNomItem ;
		private bool[] P00956_n61DETNomItem ;
		private string[] P00956_A62DETDscItem ;
		private bool[] P00956_n62DETDscItem ;
		private decimal[] P00956_A63DETCantidad ;
		private bool[] P00956_n63DETCantidad ;
		private string[] P00956_A64DETUniMed ;
		private bool[] P00956_n64DETUniMed ;
		private decimal[] P00956_A65DETPrecioUnitario ;
		private bool[] P00956_n65DETPrecioUnitario ;
		private decimal[] P00956_A66DETDescuentoPct ;
		private bool[] P00956_n66DETDescuentoPct ;
		private decimal[] P00956_A67DETDescuentoMonto ;
		private bool[] P00956_n67DETDescuentoMonto ;
		private decimal[] P00956_A70DETRecargoPct ;
		private bool[] P00956_n70DETRecargoPct ;
		private decimal[] P00956_A71DETRecargoMnt ;
		private bool[] P00956_n71DETRecargoMnt ;
		private decimal[] P00956_A78DETMontoItem ;
		private bool[] P00956_n78DETMontoItem ;
		/// <summary>
		/// Flag with no provider slot, so it stays false and every line gets Nrolindet.
		/// </summary>
		private bool[] P00956_n56DETNroLinDet ;
		/// <summary>
		/// Per-line item code buffers, refilled for each detail line.
		/// </summary>
		private long[] P00957_A1EmpresaId ;
		private DateTime[] P00957_A2FEFechaAlta ;
		private long[] P00957_A3FECabId ;
		private short[] P00957_A56DETNroLinDet ;
		private string[] P00957_A58DETCod ;
		private bool[] P00957_n58DETCod ;
		private string[] P00957_A57DETTpoCod ;
		private bool[] P00957_n57DETTpoCod ;
		private short[] P00957_A165DETCodItemId ;
		/// <summary>
		/// Per-line sub-discount buffers.
		/// </summary>
		private long[] P00958_A1EmpresaId ;
		private DateTime[] P00958_A2FEFechaAlta ;
		private long[] P00958_A3FECabId ;
		private short[] P00958_A56DETNroLinDet ;
		private short[] P00958_A68DETDescTipo ;
		private bool[] P00958_n68DETDescTipo ;
		private decimal[] P00958_A69DETDescVal ;
		private bool[] P00958_n69DETDescVal ;
		private short[] P00958_A166DETDescId ;
		/// <summary>
		/// Per-line sub-surcharge buffers.
		/// </summary>
		private long[] P00959_A1EmpresaId ;
		private DateTime[] P00959_A2FEFechaAlta ;
		private long[] P00959_A3FECabId ;
		private short[] P00959_A56DETNroLinDet ;
		private short[] P00959_A72DETRecargoTipo ;
		private bool[] P00959_n72DETRecargoTipo ;
		private decimal[] P00959_A73DETRecargoVal ;
		private bool[] P00959_n73DETRecargoVal ;
		private short[] P00959_A167DetRecargoId ;
		/// <summary>
		/// Per-line retention buffers; the id column is read but not placed in the document.
		/// </summary>
		private long[] P009510_A1EmpresaId ;
		private DateTime[] P009510_A2FEFechaAlta ;
		private long[] P009510_A3FECabId ;
		private short[] P009510_A56DETNroLinDet ;
		private string[] P009510_A74DETCodRet ;
		private bool[] P009510_n74DETCodRet ;
		private decimal[] P009510_A75DETTasa ;
		private bool[] P009510_n75DETTasa ;
		private decimal[] P009510_A76DETMntSujetoaRet ;
		private bool[] P009510_n76DETMntSujetoaRet ;
		private string[] P009510_A526DETInfoAdicionalRet ;
		private bool[] P009510_n526DETInfoAdicionalRet ;
		private decimal[] P009510_A77DETValRetPerc ;
		private bool[] P009510_n77DETValRetPerc ;
		private short[] P009510_A168DetRetPercId ;
		/// <summary>
		/// Subtotal info buffers.
		/// </summary>
		private long[] P009511_A1EmpresaId ;
		private DateTime[] P009511_A2FEFechaAlta ;
		private long[] P009511_A3FECabId ;
		private short[] P009511_A79SUBNroSTI ;
		private string[] P009511_A80SUBGlosaSTI ;
		private bool[] P009511_n80SUBGlosaSTI ;
		private short[] P009511_A81SUBOrdenSTI ;
		private bool[] P009511_n81SUBOrdenSTI ;
		private decimal[] P009511_A82SUBValSubtotSTI ;
		private bool[] P009511_n82SUBValSubtotSTI ;
		/// <summary>
		/// Flag with no provider slot, so it stays false and every subtotal gets Nrosti.
		/// </summary>
		private bool[] P009511_n79SUBNroSTI ;
		/// <summary>
		/// Global discount and surcharge buffers.
		/// </summary>
		private long[] P009512_A1EmpresaId ;
		private DateTime[] P009512_A2FEFechaAlta ;
		private long[] P009512_A3FECabId ;
		private short[] P009512_A83DRGNroLinDR ;
		private string[] P009512_A84DRGTpoMovDR ;
		private bool[] P009512_n84DRGTpoMovDR ;
		private short[] P009512_A85DRGTpoDR ;
		private bool[] P009512_n85DRGTpoDR ;
		private short[] P009512_A86DRGCodDR ;
		private bool[] P009512_n86DRGCodDR ;
		private string[] P009512_A87DRGGlosaDR ;
		private bool[] P009512_n87DRGGlosaDR ;
		private decimal[] P009512_A88DRGValorDR ;
		private bool[] P009512_n88DRGValorDR ;
		private short[] P009512_A89DRGIndFactDR ;
		private bool[] P009512_n89DRGIndFactDR ;
		/// <summary>
		/// Flag with no provider slot, so it stays false and every global line gets Nrolindr.
		/// </summary>
		private bool[] P009512_n83DRGNroLinDR ;
		/// <summary>
		/// Payment line buffers.
		/// </summary>
		private long[] P009513_A1EmpresaId ;
		private DateTime[] P009513_A2FEFechaAlta ;
		private long[] P009513_A3FECabId ;
		private short[] P009513_A90MPNroLinMP ;
		private short[] P009513_A91MPCodMP ;
		private bool[] P009513_n91MPCodMP ;
		private string[] P009513_A92MPGlosaMP ;
		private bool[] P009513_n92MPGlosaMP ;
		private short[] P009513_A93MPOrdenMP ;
		private bool[] P009513_n93MPOrdenMP ;
		private decimal[] P009513_A94MPValorPago ;
		private bool[] P009513_n94MPValorPago ;
		/// <summary>
		/// Flag with no provider slot, so it stays false and every payment gets Nrolinmp.
		/// </summary>
		private bool[] P009513_n90MPNroLinMP ;
		/// <summary>
		/// Reference line buffers.
		/// </summary>
		private long[] P009514_A1EmpresaId ;
		private DateTime[] P009514_A2FEFechaAlta ;
		private long[] P009514_A3FECabId ;
		private short[] P009514_A95REFNroLinRef ;
		private short[] P009514_A96REFIndGlobal ;
		private bool[] P009514_n96REFIndGlobal ;
		private short[] P009514_A97REFTpoDocRef ;
		private bool[] P009514_n97REFTpoDocRef ;
		private string[] P009514_A98REFSerie ;
		private bool[] P009514_n98REFSerie ;
		private int[] P009514_A99REFNroCFERef ;
		private bool[] P009514_n99REFNroCFERef ;
		private string[] P009514_A100REFRazonRef ;
		private bool[] P009514_n100REFRazonRef ;
		private DateTime[] P009514_A101REFFechaCFEref ;
		private bool[] P009514_n101REFFechaCFEref ;
		/// <summary>
		/// Flag with no provider slot, so it stays false and every reference gets Nrolinref.
		/// </summary>
		private bool[] P009514_n95REFNroLinRef ;
		/// <summary>
		/// Totals part. A new one is attached only when TpoMoneda is non-null; every totals
		/// assignment targets this field.
		/// </summary>
		private Sdtcfe_dgi_gub_uyTotales AV8cfe_dgi_gub_uyTotales ;
		/// <summary>
		/// Item for one totals retention row, replaced by a new object on every cursor 3 row before
		/// it is appended.
		/// </summary>
		private Sdtcfe_dgi_gub_uyTotales_RetencPercep AV22cfe_dgi_gub_uyTotalesRETPERC ;
		/// <summary>
		/// Root of the result, created by the entry points and not by initialize. Every part and
		/// list built in executePrivate hangs under its Eboleta branch.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType AV9cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// Emisor part, created and attached for every processed header row.
		/// </summary>
		private Sdtcfe_dgi_gub_uyEmisor AV11cfe_dgi_gub_uyEmisor ;
		/// <summary>
		/// Detail item in progress, replaced on every cursor 4 row and appended only once its child
		/// lists are filled.
		/// </summary>
		private Sdtcfe_dgi_gub_uyItem_Det_Fact AV13cfe_dgi_gub_uyItem_Det_Fact ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV14cfe_dgi_gub_uyItem_Det_FactCodItem ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV15cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV16cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
		/// <summary>
		/// Line retention item, replaced on every cursor 8 row.
		/// </summary>
		private Sdtcfe_dgi_gub_uyRetPerc AV20cfe_dgi_gub_uyRetPerc ;
		private Sdtcfe_dgi_gub_uySubTotInfo AV21cfe_dgi_gub_uySubTotInfoItem ;
		private Sdtcfe_dgi_gub_uyDscRcgGlobal AV10cfe_dgi_gub_uyDscRcgGlobalItem ;
		private Sdtcfe_dgi_gub_uyMediosPago AV17cfe_dgi_gub_uyMediosPagoItem ;
		private Sdtcfe_dgi_gub_uyReferencia AV19cfe_dgi_gub_uyReferenciaItem ;
		/// <summary>
		/// Receptor part. A new one is attached only when TipoDocRecep is non-null; every receptor
		/// assignment targets this field.
		/// </summary>
		private Sdtcfe_dgi_gub_uyReceptor_Fact AV18cfe_dgi_gub_uyReceptor_Fact ;
		/// <summary>
		/// Holds an IdDoc_Boleta despite the _Fact suffix in its name. It is created and attached
		/// for every processed header row.
		/// </summary>
		private Sdtcfe_dgi_gub_uyIdDoc_Boleta AV12cfe_dgi_gub_uyIdDoc_Fact ;
	}

}
