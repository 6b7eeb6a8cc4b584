/*
 * Builds one electronic invoice object of type Sdtcfe_dgi_gub_uyCFEDefType from stored rows. A
 * header row is selected by company id, creation date and header id, and twelve further cursors
 * read the child rows that belong to it. execute, executeUdp and executeSubmit each store the
 * three keys, create an empty result, call initialize to set up the row buffers and the cursor
 * provider, and then run executePrivate. executePrivate fills the identification, issuer,
 * receiver, totals, detail lines, subtotals, global discounts and surcharges, payment means and
 * references, and for some document types a complementary fiscal block. Each cursor writes into
 * one-element arrays, which are copied into fields, and any column whose null flag is set is
 * skipped.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose run state lives entirely in instance fields. One instance therefore
	/// serves one run at a time. The three AV key fields are set first. initialize then resets
	/// every buffer and builds pr_default, and executePrivate reads those buffers row by row into
	/// the result held in AV17cfe_dgi_gub_uyCFEDefType. Child sections are appended to collections
	/// inside that result, so calling executePrivate twice on the same result without a fresh
	/// object would add entries on top of the earlier ones.
	/// </summary>
	public class facturabdaefactxml : GXProcedure {
		/// <summary>
		/// Standalone constructor. It creates a context of its own, loads the data stores into it
		/// and sets IsMain, so that cleanup also closes the connections this context opened.
		/// executeSubmit relies on this constructor, which gives the background run a context that
		/// does not share connections with the caller.
		/// </summary>
		public facturabdaefactxml( )
		{
			context = new GxContext( );
			// Runs before the two GetDataStore lookups below, so that the named stores are
			// registered on the fresh context when they are requested.
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			// IsMain true marks this instance as the owner of its context. cleanup tests this flag
			// before it closes connections.
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for calls made from another program object. It shares the caller's context
		/// instead of creating one. With IsMain false, cleanup leaves that context's connections
		/// open, and the caller remains responsible for closing them.
		/// </summary>
		public facturabdaefactxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Holds no resources of its own to free, so the body is empty. Connections and cursors are
		/// handled in cleanup and inside executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the three keys go in and the filled document comes out. If no
		/// header row matches the keys, the caller receives the empty result object created here,
		/// with no sections attached.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId ,
							 out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			this.AV32EmpresaId = aP0_EmpresaId;
			this.AV33FEFechaAlta = aP1_FEFechaAlta;
			this.AV31FECabId = aP2_FECabId;
			// A new result object is made on every call, so a second call on the same instance
			// does not append to the collections filled by the first call.
			this.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			// initialize has to come after the key assignments and before executePrivate, because
			// it creates pr_default and the buffers that the cursors fill. It does not reset the
			// three key fields or the result object set just above.
			initialize();
			executePrivate();
			// Hands back the same object the run filled. executePrivate changes
			// AV17cfe_dgi_gub_uyCFEDefType in place and never replaces it.
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Same sequence as execute, but the document is returned instead of being passed back
		/// through an out parameter. The value is also copied into the aP3 field of this instance.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
													   DateTime aP1_FEFechaAlta ,
													   long aP2_FECabId )
		{
			this.AV32EmpresaId = aP0_EmpresaId;
			this.AV33FEFechaAlta = aP1_FEFechaAlta;
			this.AV31FECabId = aP2_FECabId;
			this.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			initialize();
			executePrivate();
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
			return AV17cfe_dgi_gub_uyCFEDefType ;
		}

		/// <summary>
		/// Asynchronous variant. A separate instance with its own context receives the keys and a
		/// new result object, and its context copies the submit settings from this one. It is
		/// initialized on the calling thread, and its executePrivate is then queued on the thread
		/// pool. The method returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
								   DateTime aP1_FEFechaAlta ,
								   long aP2_FECabId ,
								   out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
		{
			facturabdaefactxml objfacturabdaefactxml;
			// The parameterless constructor gives the background instance a context of its own,
			// with IsMain true. Its cleanup therefore closes its own connections and not the
			// caller's.
			objfacturabdaefactxml = new facturabdaefactxml();
			objfacturabdaefactxml.AV32EmpresaId = aP0_EmpresaId;
			objfacturabdaefactxml.AV33FEFechaAlta = aP1_FEFechaAlta;
			objfacturabdaefactxml.AV31FECabId = aP2_FECabId;
			// The result object is built with this instance's context, while the new instance runs
			// its cursors on the context created by its constructor.
			objfacturabdaefactxml.AV17cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
			objfacturabdaefactxml.context.SetSubmitInitialConfig(context);
			// initialize runs here on the submitting thread, so the buffers and pr_default exist
			// before the work item can start.
			objfacturabdaefactxml.initialize();
			// The prepared instance is passed as the work item's state, so executePrivateCatch
			// runs that object's executePrivate and not this object's.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objfacturabdaefactxml);
			aP3_cfe_dgi_gub_uyCFEDefType=this.AV17cfe_dgi_gub_uyCFEDefType;
		}

		/// <summary>
		/// Entry point for the queued work. The exception is written to the event log under
		/// "Design" and not rethrown, because no caller is waiting on this thread to record it and
		/// an unhandled one ends the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// stateInfo is the instance prepared in executeSubmit. Its fields already hold the
			// keys, the buffers and the cursor provider for this run.
			try
			{
				((facturabdaefactxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Opens cursor 0 with company id, creation date and header id, and handles at most one
		/// header row, because the unconditional break at the end of the loop body exits after the
		/// first row. For that row it fills each section of the result in turn. To do so it opens,
		/// drains and closes child cursors 1 to 12, keyed by the header's company id, date and
		/// header id; cursors 5 to 8 also take the detail line number. Cursor 0 is then closed and
		/// cleanup is called, whether or not a row was found.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00062 */
			pr_default.execute(0, new Object[] {AV32EmpresaId, AV33FEFechaAlta, AV31FECabId});
			// A status of 101 from the provider marks the end of the rows. The test runs before
			// any row is processed, so when no header matches, control goes straight to close and
			// cleanup, and the result stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies every column of the current header row from the element-0 buffers into
				// scalar fields. Each n-prefixed flag is true when its column was null.
				A169EmpresaRUC = P00062_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00062_A174EmpresaCorreo[0];
				A3FECabId = P00062_A3FECabId[0];
				A2FEFechaAlta = P00062_A2FEFechaAlta[0];
				A1EmpresaId = P00062_A1EmpresaId[0];
				A4FEIDDocTipoCFE = P00062_A4FEIDDocTipoCFE[0];
				n4FEIDDocTipoCFE = P00062_n4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P00062_A5FEIDDocSerie[0];
				n5FEIDDocSerie = P00062_n5FEIDDocSerie[0];
				A6FEIDDocNro = P00062_A6FEIDDocNro[0];
				n6FEIDDocNro = P00062_n6FEIDDocNro[0];
				A571FEIDDocNroInterno = P00062_A571FEIDDocNroInterno[0];
				n571FEIDDocNroInterno = P00062_n571FEIDDocNroInterno[0];
				A7FEIDDocFchEmis = P00062_A7FEIDDocFchEmis[0];
				n7FEIDDocFchEmis = P00062_n7FEIDDocFchEmis[0];
				A9FEIDDocPeriodoDesde = P00062_A9FEIDDocPeriodoDesde[0];
				n9FEIDDocPeriodoDesde = P00062_n9FEIDDocPeriodoDesde[0];
				A10FEIDDocPeriodoHasta = P00062_A10FEIDDocPeriodoHasta[0];
				n10FEIDDocPeriodoHasta = P00062_n10FEIDDocPeriodoHasta[0];
				A11FEIDDocMntBruto = P00062_A11FEIDDocMntBruto[0];
				n11FEIDDocMntBruto = P00062_n11FEIDDocMntBruto[0];
				A12FEIDDocFmaPago = P00062_A12FEIDDocFmaPago[0];
				n12FEIDDocFmaPago = P00062_n12FEIDDocFmaPago[0];
				A13FEIDDocFchVenc = P00062_A13FEIDDocFchVenc[0];
				n13FEIDDocFchVenc = P00062_n13FEIDDocFchVenc[0];
				A312FEIDDocModVenta = P00062_A312FEIDDocModVenta[0];
				n312FEIDDocModVenta = P00062_n312FEIDDocModVenta[0];
				A435FEIDDocInfoAdicionalDoc = P00062_A435FEIDDocInfoAdicionalDoc[0];
				n435FEIDDocInfoAdicionalDoc = P00062_n435FEIDDocInfoAdicionalDoc[0];
				A516FEIDDOCIndIVAalDiaType = P00062_A516FEIDDOCIndIVAalDiaType[0];
				n516FEIDDOCIndIVAalDiaType = P00062_n516FEIDDOCIndIVAalDiaType[0];
				A517FEIDDOCSecProf = P00062_A517FEIDDOCSecProf[0];
				n517FEIDDOCSecProf = P00062_n517FEIDDOCSecProf[0];
				A518FEIDDOCIndPagCta3ros = P00062_A518FEIDDOCIndPagCta3ros[0];
				n518FEIDDOCIndPagCta3ros = P00062_n518FEIDDOCIndPagCta3ros[0];
				A519FEIDDOCIndCobPropia = P00062_A519FEIDDOCIndCobPropia[0];
				n519FEIDDOCIndCobPropia = P00062_n519FEIDDOCIndCobPropia[0];
				A14FEEMIRUCEmisor = P00062_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P00062_n14FEEMIRUCEmisor[0];
				A15FEEMIRznSoc = P00062_A15FEEMIRznSoc[0];
				n15FEEMIRznSoc = P00062_n15FEEMIRznSoc[0];
				A16FEEMINomComercial = P00062_A16FEEMINomComercial[0];
				n16FEEMINomComercial = P00062_n16FEEMINomComercial[0];
				A17FEEMIGiroEmis = P00062_A17FEEMIGiroEmis[0];
				n17FEEMIGiroEmis = P00062_n17FEEMIGiroEmis[0];
				A19FEEMICorreoEmisor = P00062_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P00062_n19FEEMICorreoEmisor[0];
				A20FEEMIEmiSucursal = P00062_A20FEEMIEmiSucursal[0];
				n20FEEMIEmiSucursal = P00062_n20FEEMIEmiSucursal[0];
				A21FEEMICdgDGISucur = P00062_A21FEEMICdgDGISucur[0];
				n21FEEMICdgDGISucur = P00062_n21FEEMICdgDGISucur[0];
				A24FEEMIDepartamento = P00062_A24FEEMIDepartamento[0];
				n24FEEMIDepartamento = P00062_n24FEEMIDepartamento[0];
				A23FEEMICiudad = P00062_A23FEEMICiudad[0];
				n23FEEMICiudad = P00062_n23FEEMICiudad[0];
				A22FEEMIDomFiscal = P00062_A22FEEMIDomFiscal[0];
				n22FEEMIDomFiscal = P00062_n22FEEMIDomFiscal[0];
				A436FEEMIInfoAdicionalEmisor = P00062_A436FEEMIInfoAdicionalEmisor[0];
				n436FEEMIInfoAdicionalEmisor = P00062_n436FEEMIInfoAdicionalEmisor[0];
				A25FERECTipoDocRecep = P00062_A25FERECTipoDocRecep[0];
				n25FERECTipoDocRecep = P00062_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = P00062_A26FERECCodPaisRecep[0];
				n26FERECCodPaisRecep = P00062_n26FERECCodPaisRecep[0];
				A27FERECDocRecep = P00062_A27FERECDocRecep[0];
				n27FERECDocRecep = P00062_n27FERECDocRecep[0];
				A28FERECRznSocRecep = P00062_A28FERECRznSocRecep[0];
				n28FERECRznSocRecep = P00062_n28FERECRznSocRecep[0];
				A29FERECDirRecep = P00062_A29FERECDirRecep[0];
				n29FERECDirRecep = P00062_n29FERECDirRecep[0];
				A30FERECCiudadRecep = P00062_A30FERECCiudadRecep[0];
				n30FERECCiudadRecep = P00062_n30FERECCiudadRecep[0];
				A31FERECDeptoRecep = P00062_A31FERECDeptoRecep[0];
				n31FERECDeptoRecep = P00062_n31FERECDeptoRecep[0];
				A32FERECCP = P00062_A32FERECCP[0];
				n32FERECCP = P00062_n32FERECCP[0];
				A33FERECInfoAdicional = P00062_A33FERECInfoAdicional[0];
				n33FERECInfoAdicional = P00062_n33FERECInfoAdicional[0];
				A297FERECLugarDestEnt = P00062_A297FERECLugarDestEnt[0];
				n297FERECLugarDestEnt = P00062_n297FERECLugarDestEnt[0];
				A298FERECCompraId = P00062_A298FERECCompraId[0];
				n298FERECCompraId = P00062_n298FERECCompraId[0];
				A34FETOTTpoMoneda = P00062_A34FETOTTpoMoneda[0];
				n34FETOTTpoMoneda = P00062_n34FETOTTpoMoneda[0];
				A35FETOTTpoCambio = P00062_A35FETOTTpoCambio[0];
				n35FETOTTpoCambio = P00062_n35FETOTTpoCambio[0];
				A36FETOTMntNoGrv = P00062_A36FETOTMntNoGrv[0];
				n36FETOTMntNoGrv = P00062_n36FETOTMntNoGrv[0];
				A37FETOTMntExpoyAsim = P00062_A37FETOTMntExpoyAsim[0];
				n37FETOTMntExpoyAsim = P00062_n37FETOTMntExpoyAsim[0];
				A38FETOTMntImpuestoPerc = P00062_A38FETOTMntImpuestoPerc[0];
				n38FETOTMntImpuestoPerc = P00062_n38FETOTMntImpuestoPerc[0];
				A39FETOTMntIVaenSusp = P00062_A39FETOTMntIVaenSusp[0];
				n39FETOTMntIVaenSusp = P00062_n39FETOTMntIVaenSusp[0];
				A40FETOTMntNetoIvaTasaMin = P00062_A40FETOTMntNetoIvaTasaMin[0];
				n40FETOTMntNetoIvaTasaMin = P00062_n40FETOTMntNetoIvaTasaMin[0];
				A41FETOTMntNetoIVATasaBasica = P00062_A41FETOTMntNetoIVATasaBasica[0];
				n41FETOTMntNetoIVATasaBasica = P00062_n41FETOTMntNetoIVATasaBasica[0];
				A42FETOTMntNetoIVAOtra = P00062_A42FETOTMntNetoIVAOtra[0];
				n42FETOTMntNetoIVAOtra = P00062_n42FETOTMntNetoIVAOtra[0];
				A43FETOTIVATasaMin = P00062_A43FETOTIVATasaMin[0];
				n43FETOTIVATasaMin = P00062_n43FETOTIVATasaMin[0];
				A44FETOTIVATasaBasica = P00062_A44FETOTIVATasaBasica[0];
				n44FETOTIVATasaBasica = P00062_n44FETOTIVATasaBasica[0];
				A45FETOTMntIVATasaMin = P00062_A45FETOTMntIVATasaMin[0];
				n45FETOTMntIVATasaMin = P00062_n45FETOTMntIVATasaMin[0];
				A46FETOTMntIVATasaBasica = P00062_A46FETOTMntIVATasaBasica[0];
				n46FETOTMntIVATasaBasica = P00062_n46FETOTMntIVATasaBasica[0];
				A47FETOTMntIVAOtra = P00062_A47FETOTMntIVAOtra[0];
				n47FETOTMntIVAOtra = P00062_n47FETOTMntIVAOtra[0];
				A48FETOTMntTotal = P00062_A48FETOTMntTotal[0];
				n48FETOTMntTotal = P00062_n48FETOTMntTotal[0];
				A49FETOTMntTotRetenido = P00062_A49FETOTMntTotRetenido[0];
				n49FETOTMntTotRetenido = P00062_n49FETOTMntTotRetenido[0];
				A433FETOTMntTotCredFisc = P00062_A433FETOTMntTotCredFisc[0];
				n433FETOTMntTotCredFisc = P00062_n433FETOTMntTotCredFisc[0];
				A50FETOTCantLinDet = P00062_A50FETOTCantLinDet[0];
				n50FETOTCantLinDet = P00062_n50FETOTCantLinDet[0];
				A54FETOTMontoNF = P00062_A54FETOTMontoNF[0];
				n54FETOTMontoNF = P00062_n54FETOTMontoNF[0];
				A55FETOTMntPagar = P00062_A55FETOTMntPagar[0];
				n55FETOTMntPagar = P00062_n55FETOTMntPagar[0];
				A503FECADocMdte = P00062_A503FECADocMdte[0];
				n503FECADocMdte = P00062_n503FECADocMdte[0];
				A504FECANombreMdte = P00062_A504FECANombreMdte[0];
				n504FECANombreMdte = P00062_n504FECANombreMdte[0];
				A502FECAPais = P00062_A502FECAPais[0];
				n502FECAPais = P00062_n502FECAPais[0];
				A500FECARUCEmisor = P00062_A500FECARUCEmisor[0];
				n500FECARUCEmisor = P00062_n500FECARUCEmisor[0];
				A501FECATipoDocMdte = P00062_A501FECATipoDocMdte[0];
				n501FECATipoDocMdte = P00062_n501FECATipoDocMdte[0];
				A169EmpresaRUC = P00062_A169EmpresaRUC[0];
				A174EmpresaCorreo = P00062_A174EmpresaCorreo[0];
				// Saved in AV39 because the fiscal-complement test at the end of the row decides
				// on this value, after all the child cursors have run.
				AV39FEIDDocTipoCFE = A4FEIDDocTipoCFE;
				// A new identification object is made for each header row. It is linked into the
				// header before its fields are filled, and because the header keeps a reference to
				// it, the assignments below still show up in the result.
				AV20cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
				// This pattern is used throughout the method. A property is set only when its
				// column is not null, so a null column leaves the SDT property at its default
				// value. The checks read the P00062 flag arrays directly, and these hold the same
				// values as the n-prefixed copies made above.
				if ( (P00062_n4FEIDDocTipoCFE[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
				}
				AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Iddoc = AV20cfe_dgi_gub_uyIdDoc_Fact;
				if ( (P00062_n5FEIDDocSerie[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Serie = A5FEIDDocSerie;
				}
				if ( (P00062_n6FEIDDocNro[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nro = A6FEIDDocNro;
				}
				if ( (P00062_n571FEIDDocNroInterno[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nrointerno = A571FEIDDocNroInterno;
				}
				if ( (P00062_n7FEIDDocFchEmis[0]==false) )
				{
					// ResetTime drops any time-of-day part from the date. prcfechaastring then
					// turns the date into text, and Trim removes surrounding spaces. GXt_char1 and
					// GXt_dtime2 are scratch fields reused by every such conversion in this
					// method.
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A7FEIDDocFchEmis);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
				}
				if ( (P00062_n9FEIDDocPeriodoDesde[0]==false) )
				{
					GXt_char1 = "";
					// The period start follows the same three steps as the issue date. The period
					// end and the due date below use them too.
					GXt_dtime2 = DateTimeUtil.ResetTime(A9FEIDDocPeriodoDesde);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periododesde = StringUtil.Trim( GXt_char1);
				}
				if ( (P00062_n10FEIDDocPeriodoHasta[0]==false) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A10FEIDDocPeriodoHasta);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periodohasta = StringUtil.Trim( GXt_char1);
				}
				if ( (P00062_n11FEIDDocMntBruto[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Mntbruto = A11FEIDDocMntBruto;
				}
				if ( (P00062_n12FEIDDocFmaPago[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fmapago = A12FEIDDocFmaPago;
				}
				if ( (P00062_n13FEIDDocFchVenc[0]==false) )
				{
					GXt_char1 = "";
					GXt_dtime2 = DateTimeUtil.ResetTime(A13FEIDDocFchVenc);
					new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchvenc = StringUtil.Trim( GXt_char1);
				}
				if ( (P00062_n312FEIDDocModVenta[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Modventa = A312FEIDDocModVenta;
				}
				if ( (P00062_n435FEIDDocInfoAdicionalDoc[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
				}
				if ( (P00062_n516FEIDDOCIndIVAalDiaType[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Ivaaldia = A516FEIDDOCIndIVAalDiaType;
				}
				if ( (P00062_n517FEIDDOCSecProf[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Secprof = A517FEIDDOCSecProf;
				}
				if ( (P00062_n518FEIDDOCIndPagCta3ros[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Indpagcta3ros = A518FEIDDOCIndPagCta3ros;
				}
				if ( (P00062_n519FEIDDOCIndCobPropia[0]==false) )
				{
					AV20cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Indcobpropia = A519FEIDDOCIndCobPropia;
				}
				// The issuer object is created and linked on every header row, with no condition.
				// Unlike the receiver and totals sections, an issuer section is therefore always
				// present once a header row exists.
				AV19cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Emisor = AV19cfe_dgi_gub_uyEmisor;
				// The issuer RUC is stored as a number, and numerica12string produces the text
				// written to Rucemisor. When this column is null, the fallback further down can
				// take the company's RUC instead.
				if ( (P00062_n14FEEMIRUCEmisor[0]==false) )
				{
					GXt_char1 = "";
					new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
				}
				if ( (P00062_n15FEEMIRznSoc[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
				}
				if ( (P00062_n16FEEMINomComercial[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
				}
				if ( (P00062_n17FEEMIGiroEmis[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
				}
				/* Using cursor P00063 */
				pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 1 returns the header's phone rows, keyed by the header's company id,
				// creation date and header id. Each phone read adds one entry to Telefonos, so a
				// header with no phone rows leaves the collection empty. Like every child cursor,
				// it is closed once drained.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A18FEEMITelefono = P00063_A18FEEMITelefono[0];
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Set only when the column is present. If the issuer RUC is null and the fallback
				// below applies, this value is replaced by the company's mail.
				if ( (P00062_n19FEEMICorreoEmisor[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
				}
				if ( (P00062_n20FEEMIEmiSucursal[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
				}
				if ( (P00062_n21FEEMICdgDGISucur[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
				}
				// The branch code is saved whether or not its column was null. It becomes the
				// second key for the branch lookup through cursor 2.
				AV37FEEMICdgDGISucur = A21FEEMICdgDGISucur;
				// Fallback for a null issuer RUC. The inner loop runs at most once. Its conditions
				// hold for the row just read, since the key fields were copied from those same
				// buffers, and its body ends with an unconditional break without reading another
				// row.
				if ( P00062_n14FEEMIRUCEmisor[0] )
				{
					while ( (pr_default.getStatus(0) != 101) && ( P00062_A1EmpresaId[0] == A1EmpresaId ) && ( P00062_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P00062_A3FECabId[0] == A3FECabId ) )
					{
						A169EmpresaRUC = P00062_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00062_A174EmpresaCorreo[0];
						A169EmpresaRUC = P00062_A169EmpresaRUC[0];
						A174EmpresaCorreo = P00062_A174EmpresaCorreo[0];
						// This is the only guard inside the fallback: the header's company must be
						// the requested one. When it is, the company's RUC goes through
						// numerica12string into Rucemisor, and the company mail overwrites any
						// Correoemisor set above. When it is not, both are left as they were and
						// the loop still exits.
						if ( A1EmpresaId == AV32EmpresaId )
						{
							GXt_char1 = "";
							new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
							AV19cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
							AV19cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				// Address fallback. The branch is looked up through cursor 2, by requested company
				// id and saved branch code, only when all three of fiscal address, city and
				// department are null. If just one or two of them are null, no lookup happens and
				// the else branch copies only the non-null ones. For example, when only the city
				// is null, the city stays unset.
				if ( P00062_n22FEEMIDomFiscal[0] && P00062_n23FEEMICiudad[0] && P00062_n24FEEMIDepartamento[0] )
				{
					/* Using cursor P00064 */
					pr_default.execute(2, new Object[] {AV32EmpresaId, AV37FEEMICdgDGISucur});
					// Each branch row overwrites AV34 to AV36, so with two matching rows the
					// second row's values win. With no matching row, the three keep the empty
					// strings set by initialize, and those empty strings are what gets assigned
					// below.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A320SucursalCodDgiSuc = P00064_A320SucursalCodDgiSuc[0];
						// This overwrites A1EmpresaId, which the later child cursors take as their
						// first key. After this branch has run, those cursors are keyed by the
						// company id from the branch row.
						A1EmpresaId = P00064_A1EmpresaId[0];
						A318SucursalDireccion = P00064_A318SucursalDireccion[0];
						A439SucursalCiudad = P00064_A439SucursalCiudad[0];
						A438SucursalDepartamento = P00064_A438SucursalDepartamento[0];
						A51SucursalId = P00064_A51SucursalId[0];
						AV34FEEmiDomFiscal = A318SucursalDireccion;
						AV35FEEmiCiudad = A439SucursalCiudad;
						AV36FEEmiDepartamento = A438SucursalDepartamento;
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// Assigned after the loop even when the cursor returned no rows, so the issuer
					// address fields can end up as empty strings instead of staying unset.
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV34FEEmiDomFiscal;
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV35FEEmiCiudad;
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV36FEEmiDepartamento;
				}
				else
				{
					if ( (P00062_n22FEEMIDomFiscal[0]==false) )
					{
						AV19cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
					}
					if ( (P00062_n23FEEMICiudad[0]==false) )
					{
						AV19cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
					}
					if ( (P00062_n24FEEMIDepartamento[0]==false) )
					{
						AV19cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
					}
				}
				if ( (P00062_n436FEEMIInfoAdicionalEmisor[0]==false) )
				{
					AV19cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
				}
				// The receiver object is created and linked into the header only when the receiver
				// document type is present. The receiver fields that follow are written to AV26 in
				// every case, and they reach the result only through this link.
				if ( (P00062_n25FERECTipoDocRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Receptor = AV26cfe_dgi_gub_uyReceptor_Fact;
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
				}
				if ( (P00062_n26FERECCodPaisRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
				}
				// Where the document number is stored depends on the receiver document type. Types
				// 4, 5, 6 and 7 put the text in Docrecepext. Type 2 stores it in Docrecep,
				// converted through numerica12string when it is short. Any other type copies it to
				// Docrecep unchanged.
				if ( (P00062_n27FERECDocRecep[0]==false) )
				{
					if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) || ( A25FERECTipoDocRecep == 7 ) )
					{
						AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecepext = A27FERECDocRecep;
					}
					else
					{
						if ( A25FERECTipoDocRecep == 2 )
						{
							// Worked case: the text "123456789" trims to length 9, which is below
							// 12. NumberUtil.Val parses it, the value is cast to long 123456789,
							// and the output of numerica12string is stored. A value whose trimmed
							// length is 12 or more skips the conversion and is stored exactly as
							// read, including any spaces.
							if ( StringUtil.Len( StringUtil.Trim( A27FERECDocRecep)) < 12 )
							{
								GXt_char1 = "";
								new numerica12string(context ).execute(  (long)NumberUtil.Val( A27FERECDocRecep, "."), out  GXt_char1) ;
								AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = GXt_char1;
							}
							else
							{
								AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
							}
						}
						else
						{
							AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
						}
					}
				}
				if ( (P00062_n28FERECRznSocRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
				}
				if ( (P00062_n29FERECDirRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Dirrecep = A29FERECDirRecep;
				}
				if ( (P00062_n30FERECCiudadRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
				}
				if ( (P00062_n31FERECDeptoRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( (P00062_n31FERECDeptoRecep[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
				}
				if ( (P00062_n32FERECCP[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Cp = A32FERECCP;
				}
				if ( (P00062_n33FERECInfoAdicional[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Infoadicional = A33FERECInfoAdicional;
				}
				if ( (P00062_n297FERECLugarDestEnt[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Lugardestent = A297FERECLugarDestEnt;
				}
				if ( (P00062_n298FERECCompraId[0]==false) )
				{
					AV26cfe_dgi_gub_uyReceptor_Fact.gxTpr_Compraid = A298FERECCompraId;
				}
				// Same rule as for the receiver. The totals object is created and linked only when
				// the currency column is present, and the totals fields below are written to AV16
				// whether or not that link was made.
				if ( (P00062_n34FETOTTpoMoneda[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Encabezado.gxTpr_Totales = AV16cfe_dgi_gub_uyTotales;
					AV16cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
				}
				if ( (P00062_n35FETOTTpoCambio[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
				}
				if ( (P00062_n36FETOTMntNoGrv[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnogrv = A36FETOTMntNoGrv;
				}
				if ( (P00062_n37FETOTMntExpoyAsim[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
				}
				if ( (P00062_n38FETOTMntImpuestoPerc[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntimpuestoperc = A38FETOTMntImpuestoPerc;
				}
				if ( (P00062_n39FETOTMntIVaenSusp[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivaensusp = A39FETOTMntIVaenSusp;
				}
				if ( (P00062_n40FETOTMntNetoIvaTasaMin[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
				}
				if ( (P00062_n41FETOTMntNetoIVATasaBasica[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
				}
				if ( (P00062_n42FETOTMntNetoIVAOtra[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntnetoivaotra = A42FETOTMntNetoIVAOtra;
				}
				if ( (P00062_n43FETOTIVATasaMin[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Ivatasamin = A43FETOTIVATasaMin;
				}
				if ( (P00062_n44FETOTIVATasaBasica[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Ivatasabasica = A44FETOTIVATasaBasica;
				}
				if ( (P00062_n45FETOTMntIVATasaMin[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivatasamin = A45FETOTMntIVATasaMin;
				}
				if ( (P00062_n46FETOTMntIVATasaBasica[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivatasabasica = A46FETOTMntIVATasaBasica;
				}
				if ( (P00062_n47FETOTMntIVAOtra[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntivaotra = A47FETOTMntIVAOtra;
				}
				if ( (P00062_n48FETOTMntTotal[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
				}
				if ( (P00062_n49FETOTMntTotRetenido[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mnttotretenido = A49FETOTMntTotRetenido;
				}
				if ( (P00062_n433FETOTMntTotCredFisc[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mnttotcredfisc = A433FETOTMntTotCredFisc;
				}
				// The line count is copied from the stored header. It is not counted from the
				// detail rows that cursor 4 reads later.
				if ( (P00062_n50FETOTCantLinDet[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = A50FETOTCantLinDet;
				}
				/* Using cursor P00065 */
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 3 returns the header-level retention and perception rows. Each row
				// becomes a new RetencPercep object, with its code and value set when present, and
				// is appended to Totales.Retencperceps. Creating a new object for every row keeps
				// each entry distinct, instead of pointing them all at one object.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A52TOTCodRet = P00065_A52TOTCodRet[0];
					n52TOTCodRet = P00065_n52TOTCodRet[0];
					A53TOTValRetPerc = P00065_A53TOTValRetPerc[0];
					n53TOTValRetPerc = P00065_n53TOTValRetPerc[0];
					A164TOTRetencPercepsId = P00065_A164TOTRetencPercepsId[0];
					AV30cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
					if ( (P00065_n52TOTCodRet[0]==false) )
					{
						AV30cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Codret = A52TOTCodRet;
					}
					if ( (P00065_n53TOTValRetPerc[0]==false) )
					{
						AV30cfe_dgi_gub_uyTotalesRETPERC.gxTpr_Valretperc = A53TOTValRetPerc;
					}
					AV16cfe_dgi_gub_uyTotales.gxTpr_Retencperceps.Add(AV30cfe_dgi_gub_uyTotalesRETPERC, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// These two totals come from the header row already in the fields. Setting them
				// after the retention list does not change their values.
				if ( (P00062_n54FETOTMontoNF[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
				}
				if ( (P00062_n55FETOTMntPagar[0]==false) )
				{
					AV16cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
				}
				/* Using cursor P00066 */
				pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 4 walks the detail lines of the header. For each line, a new item is
				// filled from the line's columns. Cursors 5 to 8, keyed by the header keys plus
				// that line number, add item codes, sub-discounts, sub-surcharges and line
				// retentions. The item is then appended to Detalle.Items.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A56DETNroLinDet = P00066_A56DETNroLinDet[0];
					A59DETIndFact = P00066_A59DETIndFact[0];
					n59DETIndFact = P00066_n59DETIndFact[0];
					A60DETIndAgenteResp = P00066_A60DETIndAgenteResp[0];
					n60DETIndAgenteResp = P00066_n60DETIndAgenteResp[0];
					A61DETNomItem = P00066_A61DETNomItem[0];
					n61DETNomItem = P00066_n61DETNomItem[0];
					A62DETDscItem = P00066_A62DETDscItem[0];
					n62DETDscItem = P00066_n62DETDscItem[0];
					A63DETCantidad = P00066_A63DETCantidad[0];
					n63DETCantidad = P00066_n63DETCantidad[0];
					A64DETUniMed = P00066_A64DETUniMed[0];
					n64DETUniMed = P00066_n64DETUniMed[0];
					A65DETPrecioUnitario = P00066_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = P00066_n65DETPrecioUnitario[0];
					A66DETDescuentoPct = P00066_A66DETDescuentoPct[0];
					n66DETDescuentoPct = P00066_n66DETDescuentoPct[0];
					A67DETDescuentoMonto = P00066_A67DETDescuentoMonto[0];
					n67DETDescuentoMonto = P00066_n67DETDescuentoMonto[0];
					A70DETRecargoPct = P00066_A70DETRecargoPct[0];
					n70DETRecargoPct = P00066_n70DETRecargoPct[0];
					A71DETRecargoMnt = P00066_A71DETRecargoMnt[0];
					n71DETRecargoMnt = P00066_n71DETRecargoMnt[0];
					A78DETMontoItem = P00066_A78DETMontoItem[0];
					n78DETMontoItem = P00066_n78DETMontoItem[0];
					// A new item is created for every line, so each entry in Detalle.Items is a
					// separate object carrying only its own line's sub-collections.
					AV21cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
					if ( (P00066_n56DETNroLinDet[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = A56DETNroLinDet;
					}
					/* Using cursor P00067 */
					pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Cursor 5 reads the codes of the current line. Each row becomes a CodItem,
					// with code and code type set when present, and is added to Coditems. The
					// cursor is closed before the next readNext(4), so the next line reopens it
					// with that line's number.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A58DETCod = P00067_A58DETCod[0];
						n58DETCod = P00067_n58DETCod[0];
						A57DETTpoCod = P00067_A57DETTpoCod[0];
						n57DETTpoCod = P00067_n57DETTpoCod[0];
						A165DETCodItemId = P00067_A165DETCodItemId[0];
						AV22cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
						if ( (P00067_n58DETCod[0]==false) )
						{
							AV22cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
						}
						if ( (P00067_n57DETTpoCod[0]==false) )
						{
							AV22cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
						}
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV22cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( (P00066_n59DETIndFact[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = A59DETIndFact;
					}
					if ( (P00066_n60DETIndAgenteResp[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indagenteresp = A60DETIndAgenteResp;
					}
					if ( (P00066_n61DETNomItem[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
					}
					if ( (P00066_n62DETDscItem[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
					}
					if ( (P00066_n63DETCantidad[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
					}
					if ( (P00066_n64DETUniMed[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
					}
					// The unit price is the only amount stored as text. StringUtil.Str formats it
					// to 18 characters with 6 decimals, so 12.5 becomes 12.500000 preceded by
					// spaces. Unlike the dates, the result is not trimmed.
					if ( (P00066_n65DETPrecioUnitario[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = StringUtil.Str( A65DETPrecioUnitario, 18, 6);
					}
					if ( (P00066_n66DETDescuentoPct[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
					}
					if ( (P00066_n67DETDescuentoMonto[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
					}
					/* Using cursor P00068 */
					pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Cursor 6 reads the sub-discounts of the current line. Each row becomes a new
					// SubDescuento with type and value set when present, and is appended to the
					// item's Subdescuentos. It is closed before the next line for the same reason
					// as cursor 5.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A68DETDescTipo = P00068_A68DETDescTipo[0];
						n68DETDescTipo = P00068_n68DETDescTipo[0];
						A69DETDescVal = P00068_A69DETDescVal[0];
						n69DETDescVal = P00068_n69DETDescVal[0];
						A166DETDescId = P00068_A166DETDescId[0];
						AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
						if ( (P00068_n68DETDescTipo[0]==false) )
						{
							AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = A68DETDescTipo;
						}
						if ( (P00068_n69DETDescVal[0]==false) )
						{
							AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
						}
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
					// The surcharge percentage and amount come from the detail row itself. The
					// itemised surcharges are read separately by cursor 7 just below.
					if ( (P00066_n70DETRecargoPct[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
					}
					if ( (P00066_n71DETRecargoMnt[0]==false) )
					{
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
					}
					/* Using cursor P00069 */
					pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Cursor 7 reads the sub-surcharges of the current line. Each row becomes a
					// new SubRecargo with type and value set when present, and is appended to the
					// item's Subrecargos.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A72DETRecargoTipo = P00069_A72DETRecargoTipo[0];
						n72DETRecargoTipo = P00069_n72DETRecargoTipo[0];
						A73DETRecargoVal = P00069_A73DETRecargoVal[0];
						n73DETRecargoVal = P00069_n73DETRecargoVal[0];
						A167DetRecargoId = P00069_A167DetRecargoId[0];
						AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
						if ( (P00069_n72DETRecargoTipo[0]==false) )
						{
							AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = A72DETRecargoTipo;
						}
						if ( (P00069_n73DETRecargoVal[0]==false) )
						{
							AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
						}
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P000610 */
					pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
					// Cursor 8 reads the retentions and perceptions of the current line. Each row
					// fills a new RetPerc with its code, rate, amount subject to retention, extra
					// text and value, each set only when present, and adds it to the item's
					// Retencperceps.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A74DETCodRet = P000610_A74DETCodRet[0];
						n74DETCodRet = P000610_n74DETCodRet[0];
						A75DETTasa = P000610_A75DETTasa[0];
						n75DETTasa = P000610_n75DETTasa[0];
						A76DETMntSujetoaRet = P000610_A76DETMntSujetoaRet[0];
						n76DETMntSujetoaRet = P000610_n76DETMntSujetoaRet[0];
						A526DETInfoAdicionalRet = P000610_A526DETInfoAdicionalRet[0];
						n526DETInfoAdicionalRet = P000610_n526DETInfoAdicionalRet[0];
						A77DETValRetPerc = P000610_A77DETValRetPerc[0];
						n77DETValRetPerc = P000610_n77DETValRetPerc[0];
						A168DetRetPercId = P000610_A168DetRetPercId[0];
						AV28cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
						if ( (P000610_n74DETCodRet[0]==false) )
						{
							AV28cfe_dgi_gub_uyRetPerc.gxTpr_Codret = A74DETCodRet;
						}
						if ( (P000610_n75DETTasa[0]==false) )
						{
							AV28cfe_dgi_gub_uyRetPerc.gxTpr_Tasa = A75DETTasa;
						}
						if ( (P000610_n76DETMntSujetoaRet[0]==false) )
						{
							AV28cfe_dgi_gub_uyRetPerc.gxTpr_Mntsujetoaret = A76DETMntSujetoaRet;
						}
						if ( (P000610_n526DETInfoAdicionalRet[0]==false) )
						{
							AV28cfe_dgi_gub_uyRetPerc.gxTpr_Infoadicionalret = A526DETInfoAdicionalRet;
						}
						if ( (P000610_n77DETValRetPerc[0]==false) )
						{
							AV28cfe_dgi_gub_uyRetPerc.gxTpr_Valretperc = A77DETValRetPerc;
						}
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Retencperceps.Add(AV28cfe_dgi_gub_uyRetPerc, 0);
						pr_default.readNext(8);
					}
					pr_default.close(8);
					if ( (P00066_n78DETMontoItem[0]==false) )
					{
						// The item amount is the last field set on the line. It is copied from the
						// stored detail row and not computed from quantity, price, discounts or
						// surcharges.
						AV21cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
					}
					// The item is appended only after all four inner cursors have run, so it
					// enters Detalle.Items already complete.
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Detalle.gxTpr_Items.Add(AV21cfe_dgi_gub_uyItem_Det_Fact, 0);
					pr_default.readNext(4);
				}
				// Closed after the last line, once cursors 5 to 8 have already been closed for
				// that line.
				pr_default.close(4);
				/* Using cursor P000611 */
				pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 9 reads the subtotal rows of the header. Each row becomes a new
				// SubTotInfo with number, text, order and value set when present, and is appended
				// to Subtotinfo.Sti_item.
				while ( (pr_default.getStatus(9) != 101) )
				{
					A79SUBNroSTI = P000611_A79SUBNroSTI[0];
					A80SUBGlosaSTI = P000611_A80SUBGlosaSTI[0];
					n80SUBGlosaSTI = P000611_n80SUBGlosaSTI[0];
					A81SUBOrdenSTI = P000611_A81SUBOrdenSTI[0];
					n81SUBOrdenSTI = P000611_n81SUBOrdenSTI[0];
					A82SUBValSubtotSTI = P000611_A82SUBValSubtotSTI[0];
					n82SUBValSubtotSTI = P000611_n82SUBValSubtotSTI[0];
					AV29cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
					if ( (P000611_n79SUBNroSTI[0]==false) )
					{
						AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
					}
					if ( (P000611_n80SUBGlosaSTI[0]==false) )
					{
						AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
					}
					if ( (P000611_n81SUBOrdenSTI[0]==false) )
					{
						AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
					}
					if ( (P000611_n82SUBValSubtotSTI[0]==false) )
					{
						AV29cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
					}
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV29cfe_dgi_gub_uySubTotInfoItem, 0);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P000612 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 10 reads the global discount and surcharge rows of the header. Each row
				// fills a new DscRcgGlobal with line number, movement type, type, code, text,
				// value and invoicing indicator, each set only when present, and is appended to
				// Dscrcgglobal.Drg_item.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A83DRGNroLinDR = P000612_A83DRGNroLinDR[0];
					A84DRGTpoMovDR = P000612_A84DRGTpoMovDR[0];
					n84DRGTpoMovDR = P000612_n84DRGTpoMovDR[0];
					A85DRGTpoDR = P000612_A85DRGTpoDR[0];
					n85DRGTpoDR = P000612_n85DRGTpoDR[0];
					A86DRGCodDR = P000612_A86DRGCodDR[0];
					n86DRGCodDR = P000612_n86DRGCodDR[0];
					A87DRGGlosaDR = P000612_A87DRGGlosaDR[0];
					n87DRGGlosaDR = P000612_n87DRGGlosaDR[0];
					A88DRGValorDR = P000612_A88DRGValorDR[0];
					n88DRGValorDR = P000612_n88DRGValorDR[0];
					A89DRGIndFactDR = P000612_A89DRGIndFactDR[0];
					n89DRGIndFactDR = P000612_n89DRGIndFactDR[0];
					AV18cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
					if ( (P000612_n83DRGNroLinDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
					}
					if ( (P000612_n84DRGTpoMovDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
					}
					if ( (P000612_n85DRGTpoDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = A85DRGTpoDR;
					}
					if ( (P000612_n86DRGCodDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
					}
					if ( (P000612_n87DRGGlosaDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
					}
					if ( (P000612_n88DRGValorDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
					}
					if ( (P000612_n89DRGIndFactDR[0]==false) )
					{
						AV18cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = A89DRGIndFactDR;
					}
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV18cfe_dgi_gub_uyDscRcgGlobalItem, 0);
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P000613 */
				pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 11 reads the payment-means rows of the header. Each row becomes a new
				// MediosPago with line number, code, text, order and amount set when present, and
				// is appended to Mediospago.Mediopago.
				while ( (pr_default.getStatus(11) != 101) )
				{
					A90MPNroLinMP = P000613_A90MPNroLinMP[0];
					A91MPCodMP = P000613_A91MPCodMP[0];
					n91MPCodMP = P000613_n91MPCodMP[0];
					A92MPGlosaMP = P000613_A92MPGlosaMP[0];
					n92MPGlosaMP = P000613_n92MPGlosaMP[0];
					A93MPOrdenMP = P000613_A93MPOrdenMP[0];
					n93MPOrdenMP = P000613_n93MPOrdenMP[0];
					A94MPValorPago = P000613_A94MPValorPago[0];
					n94MPValorPago = P000613_n94MPValorPago[0];
					AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
					if ( (P000613_n90MPNroLinMP[0]==false) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = A90MPNroLinMP;
					}
					if ( (P000613_n91MPCodMP[0]==false) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = A91MPCodMP;
					}
					if ( (P000613_n92MPGlosaMP[0]==false) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
					}
					if ( (P000613_n93MPOrdenMP[0]==false) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = A93MPOrdenMP;
					}
					if ( (P000613_n94MPValorPago[0]==false) )
					{
						AV25cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
					}
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV25cfe_dgi_gub_uyMediosPagoItem, 0);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				/* Using cursor P000614 */
				pr_default.execute(12, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Cursor 12 reads the reference rows of the header. Each row becomes a new
				// Referencia, filled field by field under the null rule, and is appended to
				// Referencia.Referencia.
				while ( (pr_default.getStatus(12) != 101) )
				{
					A95REFNroLinRef = P000614_A95REFNroLinRef[0];
					A96REFIndGlobal = P000614_A96REFIndGlobal[0];
					n96REFIndGlobal = P000614_n96REFIndGlobal[0];
					A97REFTpoDocRef = P000614_A97REFTpoDocRef[0];
					n97REFTpoDocRef = P000614_n97REFTpoDocRef[0];
					A98REFSerie = P000614_A98REFSerie[0];
					n98REFSerie = P000614_n98REFSerie[0];
					A99REFNroCFERef = P000614_A99REFNroCFERef[0];
					n99REFNroCFERef = P000614_n99REFNroCFERef[0];
					A100REFRazonRef = P000614_A100REFRazonRef[0];
					n100REFRazonRef = P000614_n100REFRazonRef[0];
					A101REFFechaCFEref = P000614_A101REFFechaCFEref[0];
					n101REFFechaCFEref = P000614_n101REFFechaCFEref[0];
					AV27cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
					if ( (P000614_n95REFNroLinRef[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
					}
					if ( (P000614_n96REFIndGlobal[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
					}
					if ( (P000614_n97REFTpoDocRef[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
					}
					if ( (P000614_n98REFSerie[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
					}
					if ( (P000614_n99REFNroCFERef[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
					}
					if ( (P000614_n100REFRazonRef[0]==false) )
					{
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
					}
					// The reference date goes through the same ResetTime, prcfechaastring and Trim
					// steps as the header dates.
					if ( (P000614_n101REFFechaCFEref[0]==false) )
					{
						GXt_char1 = "";
						GXt_dtime2 = DateTimeUtil.ResetTime(A101REFFechaCFEref);
						new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
						AV27cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
					}
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Referencia.gxTpr_Referencia.Add(AV27cfe_dgi_gub_uyReferenciaItem, 0);
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// The complementary fiscal block is filled only when the saved type is one of
				// twelve codes in four groups of three: 131 to 133, 141 to 143, 231 to 233 and 241
				// to 243. For example, 132 qualifies and 134 does not. Unlike the other sections,
				// these five fields are copied without null checks. AV38 is the single instance
				// made in initialize, and it is appended once because the header loop runs at most
				// once.
				if ( ( ((131==AV39FEIDDocTipoCFE)||(132==AV39FEIDDocTipoCFE)||(133==AV39FEIDDocTipoCFE)) || ((231==AV39FEIDDocTipoCFE)||(232==AV39FEIDDocTipoCFE)||(233==AV39FEIDDocTipoCFE)) || ((141==AV39FEIDDocTipoCFE)||(142==AV39FEIDDocTipoCFE)||(143==AV39FEIDDocTipoCFE)) || ((241==AV39FEIDDocTipoCFE)||(242==AV39FEIDDocTipoCFE)||(243==AV39FEIDDocTipoCFE)) ) )
				{
					AV38cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Docmdte = A503FECADocMdte;
					AV38cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Nombremdte = A504FECANombreMdte;
					AV38cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Pais = A502FECAPais;
					GXt_char1 = "";
					new numerica12string(context ).execute(  A500FECARUCEmisor, out  GXt_char1) ;
					AV38cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Rucemisor = GXt_char1;
					AV38cfe_dgi_gub_uyCompl_Fiscal_Data.gxTpr_Tipodocmdte = A501FECATipoDocMdte;
					AV17cfe_dgi_gub_uyCFEDefType.gxTpr_Efact.gxTpr_Compl_fiscal.gxTpr_Compl_fiscal_item.Add(AV38cfe_dgi_gub_uyCompl_Fiscal_Data, 0);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Reached after the break, or at once when no header matched. The header cursor is
			// closed before cleanup runs.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Ends the run. CloseOpenCursors has nothing left to close, because each cursor was closed
		/// after use. Connections are closed only when this instance owns its context (IsMain).
		/// exitApplication is called in both cases.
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
		/// Has nothing to do, since executePrivate closes each cursor right after draining it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every buffer and scalar field to its default (0, empty string, DateTime.MinValue
		/// or false), creates the working SDT objects, and builds pr_default from
		/// facturabdaefactxml__default and the buffer table. It must run before executePrivate. It
		/// leaves the three key fields and the result object untouched.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer is a one-element array. The provider writes the current row into element
			// 0, so every read replaces the previous row's values.
			P00062_A169EmpresaRUC = new long[1] ;
			P00062_A174EmpresaCorreo = new string[] {""} ;
			P00062_A3FECabId = new long[1] ;
			P00062_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00062_A1EmpresaId = new long[1] ;
			P00062_A4FEIDDocTipoCFE = new short[1] ;
			P00062_n4FEIDDocTipoCFE = new bool[] {false} ;
			P00062_A5FEIDDocSerie = new string[] {""} ;
			P00062_n5FEIDDocSerie = new bool[] {false} ;
			P00062_A6FEIDDocNro = new int[1] ;
			P00062_n6FEIDDocNro = new bool[] {false} ;
			P00062_A571FEIDDocNroInterno = new string[] {""} ;
			P00062_n571FEIDDocNroInterno = new bool[] {false} ;
			P00062_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00062_n7FEIDDocFchEmis = new bool[] {false} ;
			P00062_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			P00062_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			P00062_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			P00062_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			P00062_A11FEIDDocMntBruto = new short[1] ;
			P00062_n11FEIDDocMntBruto = new bool[] {false} ;
			P00062_A12FEIDDocFmaPago = new short[1] ;
			P00062_n12FEIDDocFmaPago = new bool[] {false} ;
			P00062_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			P00062_n13FEIDDocFchVenc = new bool[] {false} ;
			P00062_A312FEIDDocModVenta = new short[1] ;
			P00062_n312FEIDDocModVenta = new bool[] {false} ;
			P00062_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			P00062_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			P00062_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			P00062_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			P00062_A517FEIDDOCSecProf = new short[1] ;
			P00062_n517FEIDDOCSecProf = new bool[] {false} ;
			P00062_A518FEIDDOCIndPagCta3ros = new short[1] ;
			P00062_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			P00062_A519FEIDDOCIndCobPropia = new short[1] ;
			P00062_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			P00062_A14FEEMIRUCEmisor = new long[1] ;
			P00062_n14FEEMIRUCEmisor = new bool[] {false} ;
			P00062_A15FEEMIRznSoc = new string[] {""} ;
			P00062_n15FEEMIRznSoc = new bool[] {false} ;
			P00062_A16FEEMINomComercial = new string[] {""} ;
			P00062_n16FEEMINomComercial = new bool[] {false} ;
			P00062_A17FEEMIGiroEmis = new string[] {""} ;
			P00062_n17FEEMIGiroEmis = new bool[] {false} ;
			P00062_A19FEEMICorreoEmisor = new string[] {""} ;
			P00062_n19FEEMICorreoEmisor = new bool[] {false} ;
			P00062_A20FEEMIEmiSucursal = new string[] {""} ;
			P00062_n20FEEMIEmiSucursal = new bool[] {false} ;
			P00062_A21FEEMICdgDGISucur = new short[1] ;
			P00062_n21FEEMICdgDGISucur = new bool[] {false} ;
			P00062_A24FEEMIDepartamento = new string[] {""} ;
			P00062_n24FEEMIDepartamento = new bool[] {false} ;
			P00062_A23FEEMICiudad = new string[] {""} ;
			P00062_n23FEEMICiudad = new bool[] {false} ;
			P00062_A22FEEMIDomFiscal = new string[] {""} ;
			P00062_n22FEEMIDomFiscal = new bool[] {false} ;
			P00062_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			P00062_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			P00062_A25FERECTipoDocRecep = new short[1] ;
			P00062_n25FERECTipoDocRecep = new bool[] {false} ;
			P00062_A26FERECCodPaisRecep = new string[] {""} ;
			P00062_n26FERECCodPaisRecep = new bool[] {false} ;
			P00062_A27FERECDocRecep = new string[] {""} ;
			P00062_n27FERECDocRecep = new bool[] {false} ;
			P00062_A28FERECRznSocRecep = new string[] {""} ;
			P00062_n28FERECRznSocRecep = new bool[] {false} ;
			P00062_A29FERECDirRecep = new string[] {""} ;
			P00062_n29FERECDirRecep = new bool[] {false} ;
			P00062_A30FERECCiudadRecep = new string[] {""} ;
			P00062_n30FERECCiudadRecep = new bool[] {false} ;
			P00062_A31FERECDeptoRecep = new string[] {""} ;
			P00062_n31FERECDeptoRecep = new bool[] {false} ;
			P00062_A32FERECCP = new int[1] ;
			P00062_n32FERECCP = new bool[] {false} ;
			P00062_A33FERECInfoAdicional = new string[] {""} ;
			P00062_n33FERECInfoAdicional = new bool[] {false} ;
			P00062_A297FERECLugarDestEnt = new string[] {""} ;
			P00062_n297FERECLugarDestEnt = new bool[] {false} ;
			P00062_A298FERECCompraId = new string[] {""} ;
			P00062_n298FERECCompraId = new bool[] {false} ;
			P00062_A34FETOTTpoMoneda = new string[] {""} ;
			P00062_n34FETOTTpoMoneda = new bool[] {false} ;
			P00062_A35FETOTTpoCambio = new decimal[1] ;
			P00062_n35FETOTTpoCambio = new bool[] {false} ;
			P00062_A36FETOTMntNoGrv = new decimal[1] ;
			P00062_n36FETOTMntNoGrv = new bool[] {false} ;
			P00062_A37FETOTMntExpoyAsim = new decimal[1] ;
			P00062_n37FETOTMntExpoyAsim = new bool[] {false} ;
			P00062_A38FETOTMntImpuestoPerc = new decimal[1] ;
			P00062_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			P00062_A39FETOTMntIVaenSusp = new decimal[1] ;
			P00062_n39FETOTMntIVaenSusp = new bool[] {false} ;
			P00062_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P00062_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			P00062_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P00062_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			P00062_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			P00062_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			P00062_A43FETOTIVATasaMin = new decimal[1] ;
			P00062_n43FETOTIVATasaMin = new bool[] {false} ;
			P00062_A44FETOTIVATasaBasica = new decimal[1] ;
			P00062_n44FETOTIVATasaBasica = new bool[] {false} ;
			P00062_A45FETOTMntIVATasaMin = new decimal[1] ;
			P00062_n45FETOTMntIVATasaMin = new bool[] {false} ;
			P00062_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P00062_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			P00062_A47FETOTMntIVAOtra = new decimal[1] ;
			P00062_n47FETOTMntIVAOtra = new bool[] {false} ;
			P00062_A48FETOTMntTotal = new decimal[1] ;
			P00062_n48FETOTMntTotal = new bool[] {false} ;
			P00062_A49FETOTMntTotRetenido = new decimal[1] ;
			P00062_n49FETOTMntTotRetenido = new bool[] {false} ;
			P00062_A433FETOTMntTotCredFisc = new decimal[1] ;
			P00062_n433FETOTMntTotCredFisc = new bool[] {false} ;
			P00062_A50FETOTCantLinDet = new short[1] ;
			P00062_n50FETOTCantLinDet = new bool[] {false} ;
			P00062_A54FETOTMontoNF = new decimal[1] ;
			P00062_n54FETOTMontoNF = new bool[] {false} ;
			P00062_A55FETOTMntPagar = new decimal[1] ;
			P00062_n55FETOTMntPagar = new bool[] {false} ;
			P00062_A503FECADocMdte = new string[] {""} ;
			P00062_n503FECADocMdte = new bool[] {false} ;
			P00062_A504FECANombreMdte = new string[] {""} ;
			P00062_n504FECANombreMdte = new bool[] {false} ;
			P00062_A502FECAPais = new string[] {""} ;
			P00062_n502FECAPais = new bool[] {false} ;
			P00062_A500FECARUCEmisor = new long[1] ;
			P00062_n500FECARUCEmisor = new bool[] {false} ;
			P00062_A501FECATipoDocMdte = new short[1] ;
			P00062_n501FECATipoDocMdte = new bool[] {false} ;
			A174EmpresaCorreo = "";
			A2FEFechaAlta = DateTime.MinValue;
			A5FEIDDocSerie = "";
			A571FEIDDocNroInterno = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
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
			A503FECADocMdte = "";
			A504FECANombreMdte = "";
			A502FECAPais = "";
			// executePrivate replaces most of these objects for every header or child row. The
			// exceptions are AV26 and AV16, which keep these instances when their creating
			// condition in executePrivate is false, and AV38, which is always this instance.
			AV20cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
			AV19cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			P00063_A1EmpresaId = new long[1] ;
			P00063_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00063_A3FECabId = new long[1] ;
			P00063_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			P00064_A320SucursalCodDgiSuc = new short[1] ;
			P00064_A1EmpresaId = new long[1] ;
			P00064_A318SucursalDireccion = new string[] {""} ;
			P00064_A439SucursalCiudad = new string[] {""} ;
			P00064_A438SucursalDepartamento = new string[] {""} ;
			P00064_A51SucursalId = new short[1] ;
			A318SucursalDireccion = "";
			A439SucursalCiudad = "";
			A438SucursalDepartamento = "";
			// Empty defaults for the branch-address fallback. If cursor 2 returns no row, these
			// empty strings are assigned to the issuer.
			AV34FEEmiDomFiscal = "";
			AV35FEEmiCiudad = "";
			AV36FEEmiDepartamento = "";
			AV26cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
			AV16cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
			P00065_A1EmpresaId = new long[1] ;
			P00065_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00065_A3FECabId = new long[1] ;
			P00065_A52TOTCodRet = new string[] {""} ;
			P00065_n52TOTCodRet = new bool[] {false} ;
			P00065_A53TOTValRetPerc = new decimal[1] ;
			P00065_n53TOTValRetPerc = new bool[] {false} ;
			P00065_A164TOTRetencPercepsId = new short[1] ;
			A52TOTCodRet = "";
			AV30cfe_dgi_gub_uyTotalesRETPERC = new Sdtcfe_dgi_gub_uyTotales_RetencPercep(context);
			P00066_A1EmpresaId = new long[1] ;
			P00066_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00066_A3FECabId = new long[1] ;
			P00066_A56DETNroLinDet = new short[1] ;
			P00066_A59DETIndFact = new short[1] ;
			P00066_n59DETIndFact = new bool[] {false} ;
			P00066_A60DETIndAgenteResp = new string[] {""} ;
			P00066_n60DETIndAgenteResp = new bool[] {false} ;
			P00066_A61DETNomItem = new string[] {""} ;
			P00066_n61DETNomItem = new bool[] {false} ;
			P00066_A62DETDscItem = new string[] {""} ;
			P00066_n62DETDscItem = new bool[] {false} ;
			P00066_A63DETCantidad = new decimal[1] ;
			P00066_n63DETCantidad = new bool[] {false} ;
			P00066_A64DETUniMed = new string[] {""} ;
			P00066_n64DETUniMed = new bool[] {false} ;
			P00066_A65DETPrecioUnitario = new decimal[1] ;
			P00066_n65DETPrecioUnitario = new bool[] {false} ;
			P00066_A66DETDescuentoPct = new decimal[1] ;
			P00066_n66DETDescuentoPct = new bool[] {false} ;
			P00066_A67DETDescuentoMonto = new decimal[1] ;
			P00066_n67DETDescuentoMonto = new bool[] {false} ;
			P00066_A70DETRecargoPct = new decimal[1] ;
			P00066_n70DETRecargoPct = new bool[] {false} ;
			P00066_A71DETRecargoMnt = new decimal[1] ;
			P00066_n71DETRecargoMnt = new bool[] {false} ;
			P00066_A78DETMontoItem = new decimal[1] ;
			P00066_n78DETMontoItem = new bool[] {false} ;
			A60DETIndAgenteResp = "";
			A61DETNomItem = "";
			A62DETDscItem = "";
			A64DETUniMed = "";
			AV21cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
			P00066_n56DETNroLinDet = new bool[] {false} ;
			P00067_A1EmpresaId = new long[1] ;
			P00067_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00067_A3FECabId = new long[1] ;
			P00067_A56DETNroLinDet = new short[1] ;
			P00067_A58DETCod = new string[] {""} ;
			P00067_n58DETCod = new bool[] {false} ;
			P00067_A57DETTpoCod = new string[] {""} ;
			P00067_n57DETTpoCod = new bool[] {false} ;
			P00067_A165DETCodItemId = new short[1] ;
			A58DETCod = "";
			A57DETTpoCod = "";
			AV22cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
			P00068_A1EmpresaId = new long[1] ;
			P00068_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00068_A3FECabId = new long[1] ;
			P00068_A56DETNroLinDet = new short[1] ;
			P00068_A68DETDescTipo = new short[1] ;
			P00068_n68DETDescTipo = new bool[] {false} ;
			P00068_A69DETDescVal = new decimal[1] ;
			P00068_n69DETDescVal = new bool[] {false} ;
			P00068_A166DETDescId = new short[1] ;
			AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
			P00069_A1EmpresaId = new long[1] ;
			P00069_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P00069_A3FECabId = new long[1] ;
			P00069_A56DETNroLinDet = new short[1] ;
			P00069_A72DETRecargoTipo = new short[1] ;
			P00069_n72DETRecargoTipo = new bool[] {false} ;
			P00069_A73DETRecargoVal = new decimal[1] ;
			P00069_n73DETRecargoVal = new bool[] {false} ;
			P00069_A167DetRecargoId = new short[1] ;
			AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
			P000610_A1EmpresaId = new long[1] ;
			P000610_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000610_A3FECabId = new long[1] ;
			P000610_A56DETNroLinDet = new short[1] ;
			P000610_A74DETCodRet = new string[] {""} ;
			P000610_n74DETCodRet = new bool[] {false} ;
			P000610_A75DETTasa = new decimal[1] ;
			P000610_n75DETTasa = new bool[] {false} ;
			P000610_A76DETMntSujetoaRet = new decimal[1] ;
			P000610_n76DETMntSujetoaRet = new bool[] {false} ;
			P000610_A526DETInfoAdicionalRet = new string[] {""} ;
			P000610_n526DETInfoAdicionalRet = new bool[] {false} ;
			P000610_A77DETValRetPerc = new decimal[1] ;
			P000610_n77DETValRetPerc = new bool[] {false} ;
			P000610_A168DetRetPercId = new short[1] ;
			A74DETCodRet = "";
			A526DETInfoAdicionalRet = "";
			AV28cfe_dgi_gub_uyRetPerc = new Sdtcfe_dgi_gub_uyRetPerc(context);
			P000611_A1EmpresaId = new long[1] ;
			P000611_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000611_A3FECabId = new long[1] ;
			P000611_A79SUBNroSTI = new short[1] ;
			P000611_A80SUBGlosaSTI = new string[] {""} ;
			P000611_n80SUBGlosaSTI = new bool[] {false} ;
			P000611_A81SUBOrdenSTI = new short[1] ;
			P000611_n81SUBOrdenSTI = new bool[] {false} ;
			P000611_A82SUBValSubtotSTI = new decimal[1] ;
			P000611_n82SUBValSubtotSTI = new bool[] {false} ;
			A80SUBGlosaSTI = "";
			AV29cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
			P000611_n79SUBNroSTI = new bool[] {false} ;
			P000612_A1EmpresaId = new long[1] ;
			P000612_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000612_A3FECabId = new long[1] ;
			P000612_A83DRGNroLinDR = new short[1] ;
			P000612_A84DRGTpoMovDR = new string[] {""} ;
			P000612_n84DRGTpoMovDR = new bool[] {false} ;
			P000612_A85DRGTpoDR = new short[1] ;
			P000612_n85DRGTpoDR = new bool[] {false} ;
			P000612_A86DRGCodDR = new short[1] ;
			P000612_n86DRGCodDR = new bool[] {false} ;
			P000612_A87DRGGlosaDR = new string[] {""} ;
			P000612_n87DRGGlosaDR = new bool[] {false} ;
			P000612_A88DRGValorDR = new decimal[1] ;
			P000612_n88DRGValorDR = new bool[] {false} ;
			P000612_A89DRGIndFactDR = new short[1] ;
			P000612_n89DRGIndFactDR = new bool[] {false} ;
			A84DRGTpoMovDR = "";
			A87DRGGlosaDR = "";
			AV18cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
			P000612_n83DRGNroLinDR = new bool[] {false} ;
			P000613_A1EmpresaId = new long[1] ;
			P000613_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000613_A3FECabId = new long[1] ;
			P000613_A90MPNroLinMP = new short[1] ;
			P000613_A91MPCodMP = new short[1] ;
			P000613_n91MPCodMP = new bool[] {false} ;
			P000613_A92MPGlosaMP = new string[] {""} ;
			P000613_n92MPGlosaMP = new bool[] {false} ;
			P000613_A93MPOrdenMP = new short[1] ;
			P000613_n93MPOrdenMP = new bool[] {false} ;
			P000613_A94MPValorPago = new decimal[1] ;
			P000613_n94MPValorPago = new bool[] {false} ;
			A92MPGlosaMP = "";
			AV25cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
			P000613_n90MPNroLinMP = new bool[] {false} ;
			P000614_A1EmpresaId = new long[1] ;
			P000614_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P000614_A3FECabId = new long[1] ;
			P000614_A95REFNroLinRef = new short[1] ;
			P000614_A96REFIndGlobal = new short[1] ;
			P000614_n96REFIndGlobal = new bool[] {false} ;
			P000614_A97REFTpoDocRef = new short[1] ;
			P000614_n97REFTpoDocRef = new bool[] {false} ;
			P000614_A98REFSerie = new string[] {""} ;
			P000614_n98REFSerie = new bool[] {false} ;
			P000614_A99REFNroCFERef = new int[1] ;
			P000614_n99REFNroCFERef = new bool[] {false} ;
			P000614_A100REFRazonRef = new string[] {""} ;
			P000614_n100REFRazonRef = new bool[] {false} ;
			P000614_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
			P000614_n101REFFechaCFEref = new bool[] {false} ;
			A98REFSerie = "";
			A100REFRazonRef = "";
			A101REFFechaCFEref = DateTime.MinValue;
			AV27cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
			P000614_n95REFNroLinRef = new bool[] {false} ;
			// Scratch date for the conversions in executePrivate. Each conversion sets it before
			// use, so this start value is never read as a date.
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// The only fiscal-complement object of the run. executePrivate fills it and appends it
			// without creating a new one.
			AV38cfe_dgi_gub_uyCompl_Fiscal_Data = new Sdtcfe_dgi_gub_uyCompl_Fiscal_Data(context);
			GXt_char1 = "";
			// The outer array lists, by cursor index 0 to 12, the buffers each cursor fills.
			// Inside an inner array, the position of each buffer matches the column order defined
			// by facturabdaefactxml__default, so moving a buffer here would send values into the
			// wrong fields.
			pr_default = new DataStoreProvider(context, new facturabdaefactxml__default(),
				new Object[][] {
					new Object[] {
					P00062_A169EmpresaRUC, P00062_A174EmpresaCorreo, P00062_A3FECabId, P00062_A2FEFechaAlta, P00062_A1EmpresaId, P00062_A4FEIDDocTipoCFE, P00062_n4FEIDDocTipoCFE, P00062_A5FEIDDocSerie, P00062_n5FEIDDocSerie, P00062_A6FEIDDocNro,
					P00062_n6FEIDDocNro, P00062_A571FEIDDocNroInterno, P00062_n571FEIDDocNroInterno, P00062_A7FEIDDocFchEmis, P00062_n7FEIDDocFchEmis, P00062_A9FEIDDocPeriodoDesde, P00062_n9FEIDDocPeriodoDesde, P00062_A10FEIDDocPeriodoHasta, P00062_n10FEIDDocPeriodoHasta, P00062_A11FEIDDocMntBruto,
					P00062_n11FEIDDocMntBruto, P00062_A12FEIDDocFmaPago, P00062_n12FEIDDocFmaPago, P00062_A13FEIDDocFchVenc, P00062_n13FEIDDocFchVenc, P00062_A312FEIDDocModVenta, P00062_n312FEIDDocModVenta, P00062_A435FEIDDocInfoAdicionalDoc, P00062_n435FEIDDocInfoAdicionalDoc, P00062_A516FEIDDOCIndIVAalDiaType,
					P00062_n516FEIDDOCIndIVAalDiaType, P00062_A517FEIDDOCSecProf, P00062_n517FEIDDOCSecProf, P00062_A518FEIDDOCIndPagCta3ros, P00062_n518FEIDDOCIndPagCta3ros, P00062_A519FEIDDOCIndCobPropia, P00062_n519FEIDDOCIndCobPropia, P00062_A14FEEMIRUCEmisor, P00062_n14FEEMIRUCEmisor, P00062_A15FEEMIRznSoc,
					P00062_n15FEEMIRznSoc, P00062_A16FEEMINomComercial, P00062_n16FEEMINomComercial, P00062_A17FEEMIGiroEmis, P00062_n17FEEMIGiroEmis, P00062_A19FEEMICorreoEmisor, P00062_n19FEEMICorreoEmisor, P00062_A20FEEMIEmiSucursal, P00062_n20FEEMIEmiSucursal, P00062_A21FEEMICdgDGISucur,
					P00062_n21FEEMICdgDGISucur, P00062_A24FEEMIDepartamento, P00062_n24FEEMIDepartamento, P00062_A23FEEMICiudad, P00062_n23FEEMICiudad, P00062_A22FEEMIDomFiscal, P00062_n22FEEMIDomFiscal, P00062_A436FEEMIInfoAdicionalEmisor, P00062_n436FEEMIInfoAdicionalEmisor, P00062_A25FERECTipoDocRecep,
					P00062_n25FERECTipoDocRecep, P00062_A26FERECCodPaisRecep, P00062_n26FERECCodPaisRecep, P00062_A27FERECDocRecep, P00062_n27FERECDocRecep, P00062_A28FERECRznSocRecep, P00062_n28FERECRznSocRecep, P00062_A29FERECDirRecep, P00062_n29FERECDirRecep, P00062_A30FERECCiudadRecep,
					P00062_n30FERECCiudadRecep, P00062_A31FERECDeptoRecep, P00062_n31FERECDeptoRecep, P00062_A32FERECCP, P00062_n32FERECCP, P00062_A33FERECInfoAdicional, P00062_n33FERECInfoAdicional, P00062_A297FERECLugarDestEnt, P00062_n297FERECLugarDestEnt, P00062_A298FERECCompraId,
					P00062_n298FERECCompraId, P00062_A34FETOTTpoMoneda, P00062_n34FETOTTpoMoneda, P00062_A35FETOTTpoCambio, P00062_n35FETOTTpoCambio, P00062_A36FETOTMntNoGrv, P00062_n36FETOTMntNoGrv, P00062_A37FETOTMntExpoyAsim, P00062_n37FETOTMntExpoyAsim, P00062_A38FETOTMntImpuestoPerc,
					P00062_n38FETOTMntImpuestoPerc, P00062_A39FETOTMntIVaenSusp, P00062_n39FETOTMntIVaenSusp, P00062_A40FETOTMntNetoIvaTasaMin, P00062_n40FETOTMntNetoIvaTasaMin, P00062_A41FETOTMntNetoIVATasaBasica, P00062_n41FETOTMntNetoIVATasaBasica, P00062_A42FETOTMntNetoIVAOtra, P00062_n42FETOTMntNetoIVAOtra, P00062_A43FETOTIVATasaMin,
					P00062_n43FETOTIVATasaMin, P00062_A44FETOTIVATasaBasica, P00062_n44FETOTIVATasaBasica, P00062_A45FETOTMntIVATasaMin, P00062_n45FETOTMntIVATasaMin, P00062_A46FETOTMntIVATasaBasica, P00062_n46FETOTMntIVATasaBasica, P00062_A47FETOTMntIVAOtra, P00062_n47FETOTMntIVAOtra, P00062_A48FETOTMntTotal,
					P00062_n48FETOTMntTotal, P00062_A49FETOTMntTotRetenido, P00062_n49FETOTMntTotRetenido, P00062_A433FETOTMntTotCredFisc, P00062_n433FETOTMntTotCredFisc, P00062_A50FETOTCantLinDet, P00062_n50FETOTCantLinDet, P00062_A54FETOTMontoNF, P00062_n54FETOTMontoNF, P00062_A55FETOTMntPagar,
					P00062_n55FETOTMntPagar, P00062_A503FECADocMdte, P00062_n503FECADocMdte, P00062_A504FECANombreMdte, P00062_n504FECANombreMdte, P00062_A502FECAPais, P00062_n502FECAPais, P00062_A500FECARUCEmisor, P00062_n500FECARUCEmisor, P00062_A501FECATipoDocMdte,
					P00062_n501FECATipoDocMdte
					}
					, new Object[] {
					P00063_A1EmpresaId, P00063_A2FEFechaAlta, P00063_A3FECabId, P00063_A18FEEMITelefono
					}
					, new Object[] {
					P00064_A320SucursalCodDgiSuc, P00064_A1EmpresaId, P00064_A318SucursalDireccion, P00064_A439SucursalCiudad, P00064_A438SucursalDepartamento, P00064_A51SucursalId
					}
					, new Object[] {
					P00065_A1EmpresaId, P00065_A2FEFechaAlta, P00065_A3FECabId, P00065_A52TOTCodRet, P00065_n52TOTCodRet, P00065_A53TOTValRetPerc, P00065_n53TOTValRetPerc, P00065_A164TOTRetencPercepsId
					}
					, new Object[] {
					P00066_A1EmpresaId, P00066_A2FEFechaAlta, P00066_A3FECabId, P00066_A56DETNroLinDet, P00066_A59DETIndFact, P00066_n59DETIndFact, P00066_A60DETIndAgenteResp, P00066_n60DETIndAgenteResp, P00066_A61DETNomItem, P00066_n61DETNomItem,
					P00066_A62DETDscItem, P00066_n62DETDscItem, P00066_A63DETCantidad, P00066_n63DETCantidad, P00066_A64DETUniMed, P00066_n64DETUniMed, P00066_A65DETPrecioUnitario, P00066_n65DETPrecioUnitario, P00066_A66DETDescuentoPct, P00066_n66DETDescuentoPct,
					P00066_A67DETDescuentoMonto, P00066_n67DETDescuentoMonto, P00066_A70DETRecargoPct, P00066_n70DETRecargoPct, P00066_A71DETRecargoMnt, P00066_n71DETRecargoMnt, P00066_A78DETMontoItem, P00066_n78DETMontoItem
					}
					, new Object[] {
					P00067_A1EmpresaId, P00067_A2FEFechaAlta, P00067_A3FECabId, P00067_A56DETNroLinDet, P00067_A58DETCod, P00067_n58DETCod, P00067_A57DETTpoCod, P00067_n57DETTpoCod, P00067_A165DETCodItemId
					}
					, new Object[] {
					P00068_A1EmpresaId, P00068_A2FEFechaAlta, P00068_A3FECabId, P00068_A56DETNroLinDet, P00068_A68DETDescTipo, P00068_n68DETDescTipo, P00068_A69DETDescVal, P00068_n69DETDescVal, P00068_A166DETDescId
					}
					, new Object[] {
					P00069_A1EmpresaId, P00069_A2FEFechaAlta, P00069_A3FECabId, P00069_A56DETNroLinDet, P00069_A72DETRecargoTipo, P00069_n72DETRecargoTipo, P00069_A73DETRecargoVal, P00069_n73DETRecargoVal, P00069_A167DetRecargoId
					}
					, new Object[] {
					P000610_A1EmpresaId, P000610_A2FEFechaAlta, P000610_A3FECabId, P000610_A56DETNroLinDet, P000610_A74DETCodRet, P000610_n74DETCodRet, P000610_A75DETTasa, P000610_n75DETTasa, P000610_A76DETMntSujetoaRet, P000610_n76DETMntSujetoaRet,
					P000610_A526DETInfoAdicionalRet, P000610_n526DETInfoAdicionalRet, P000610_A77DETValRetPerc, P000610_n77DETValRetPerc, P000610_A168DetRetPercId
					}
					, new Object[] {
					P000611_A1EmpresaId, P000611_A2FEFechaAlta, P000611_A3FECabId, P000611_A79SUBNroSTI, P000611_A80SUBGlosaSTI, P000611_n80SUBGlosaSTI, P000611_A81SUBOrdenSTI, P000611_n81SUBOrdenSTI, P000611_A82SUBValSubtotSTI, P000611_n82SUBValSubtotSTI
					}
					, new Object[] {
					P000612_A1EmpresaId, P000612_A2FEFechaAlta, P000612_A3FECabId, P000612_A83DRGNroLinDR, P000612_A84DRGTpoMovDR, P000612_n84DRGTpoMovDR, P000612_A85DRGTpoDR, P000612_n85DRGTpoDR, P000612_A86DRGCodDR, P000612_n86DRGCodDR,
					P000612_A87DRGGlosaDR, P000612_n87DRGGlosaDR, P000612_A88DRGValorDR, P000612_n88DRGValorDR, P000612_A89DRGIndFactDR, P000612_n89DRGIndFactDR
					}
					, new Object[] {
					P000613_A1EmpresaId, P000613_A2FEFechaAlta, P000613_A3FECabId, P000613_A90MPNroLinMP, P000613_A91MPCodMP, P000613_n91MPCodMP, P000613_A92MPGlosaMP, P000613_n92MPGlosaMP, P000613_A93MPOrdenMP, P000613_n93MPOrdenMP,
					P000613_A94MPValorPago, P000613_n94MPValorPago
					}
					, new Object[] {
					P000614_A1EmpresaId, P000614_A2FEFechaAlta, P000614_A3FECabId, P000614_A95REFNroLinRef, P000614_A96REFIndGlobal, P000614_n96REFIndGlobal, P000614_A97REFTpoDocRef, P000614_n97REFTpoDocRef, P000614_A98REFSerie, P000614_n98REFSerie,
					P000614_A99REFNroCFERef, P000614_n99REFNroCFERef, P000614_A100REFRazonRef, P000614_n100REFRazonRef, P000614_A101REFFechaCFEref, P000614_n101REFFechaCFEref
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Requested company id. It is the first key of cursor 0 and of cursor 2, and it is
		/// compared with the header's company id in the RUC fallback.
		/// </summary>
		private long AV32EmpresaId ;
		/// <summary>
		/// Requested header id, the third key of cursor 0.
		/// </summary>
		private long AV31FECabId ;
		/// <summary>
		/// Company RUC from the header row, used only when the issuer RUC column is null.
		/// </summary>
		private long A169EmpresaRUC ;
		/// <summary>
		/// Header id of the current row, passed as the third key to every child cursor.
		/// </summary>
		private long A3FECabId ;
		/// <summary>
		/// Company id of the current row and first key of the child cursors. The branch lookup can
		/// overwrite it.
		/// </summary>
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		private long A500FECARUCEmisor ;
		/// <summary>
		/// Document type of the header row. It is copied into AV39 for the fiscal-complement test.
		/// </summary>
		private short A4FEIDDocTipoCFE ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A312FEIDDocModVenta ;
		private short A516FEIDDOCIndIVAalDiaType ;
		private short A517FEIDDOCSecProf ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short A519FEIDDOCIndCobPropia ;
		/// <summary>
		/// Branch code from the header, saved into AV37 for cursor 2.
		/// </summary>
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		private short A501FECATipoDocMdte ;
		/// <summary>
		/// Document type kept for the test that decides whether the complementary fiscal block is
		/// added.
		/// </summary>
		private short AV39FEIDDocTipoCFE ;
		/// <summary>
		/// Branch code used as the second key of cursor 2. It is copied whether or not the column
		/// was null.
		/// </summary>
		private short AV37FEEMICdgDGISucur ;
		private short A320SucursalCodDgiSuc ;
		private short A51SucursalId ;
		private short A164TOTRetencPercepsId ;
		/// <summary>
		/// Current detail line number, used as the fourth key of cursors 5 to 8.
		/// </summary>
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
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A99REFNroCFERef ;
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
		/// <summary>
		/// Unit price, the only amount turned into fixed-width text before it is stored.
		/// </summary>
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
		private string scmdbuf ;
		/// <summary>
		/// Shared text output of the conversion procedures. Each use resets it before the call.
		/// </summary>
		private string GXt_char1 ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Requested creation date, the second key of cursor 0.
		/// </summary>
		private DateTime AV33FEFechaAlta ;
		/// <summary>
		/// Creation date of the current header row, passed as the second key to the child cursors.
		/// </summary>
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A13FEIDDocFchVenc ;
		private DateTime A101REFFechaCFEref ;
		/// <summary>
		/// Null flags copied from the header buffers. A true flag means the column was null and its
		/// property is left unset.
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
		private bool n312FEIDDocModVenta ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private bool n516FEIDDOCIndIVAalDiaType ;
		private bool n517FEIDDOCSecProf ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private bool n519FEIDDOCIndCobPropia ;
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
		private bool n503FECADocMdte ;
		private bool n504FECANombreMdte ;
		private bool n502FECAPais ;
		private bool n500FECARUCEmisor ;
		private bool n501FECATipoDocMdte ;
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
		private string A503FECADocMdte ;
		private string A504FECANombreMdte ;
		private string A502FECAPais ;
		private string A18FEEMITelefono ;
		private string A318SucursalDireccion ;
		private string A439SucursalCiudad ;
		private string A438SucursalDepartamento ;
		/// <summary>
		/// Address values collected by the branch lookup. The last branch row read wins.
		/// </summary>
		private string AV34FEEmiDomFiscal ;
		private string AV35FEEmiCiudad ;
		private string AV36FEEmiDepartamento ;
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
		/// Both data stores are looked up by name in each constructor.
		/// </summary>
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize. Cursors are addressed by index 0 to 12 in execute,
		/// getStatus, readNext and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Header buffers for cursor 0. Each pair is a value array and its null-flag array.
		/// </summary>
		private long[] P00062_A169EmpresaRUC ;
		private string[] P00062_A174EmpresaCorreo ;
		private long[] P00062_A3FECabId ;
		private DateTime[] P00062_A2FEFechaAlta ;
		private long[] P00062_A1EmpresaId ;
		private short[] P00062_A4FEIDDocTipoCFE ;
		private bool[] P00062_n4FEIDDocTipoCFE ;
		private string[] P00062_A5FEIDDocSerie ;
		private bool[] P00062_n5FEIDDocSerie ;
		private int[] P00062_A6FEIDDocNro ;
		private bool[] P00062_n6FEIDDocNro ;
		private string[] P00062_A571FEIDDocNroInterno ;
		private bool[] P00062_n571FEIDDocNroInterno ;
		private DateTime[] P00062_A7FEIDDocFchEmis ;
		private bool[] P00062_n7FEIDDocFchEmis ;
		private DateTime[] P00062_A9FEIDDocPeriodoDesde ;
		private bool[] P00062_n9FEIDDocPeriodoDesde ;
		private DateTime[] P00062_A10FEIDDocPeriodoHasta ;
		private bool[] P00062_n10FEIDDocPeriodoHasta ;
		private short[] P00062_A11FEIDDocMntBruto ;
		private bool[] P00062_n11FEIDDocMntBruto ;
		private short[] P00062_A12FEIDDocFmaPago ;
		private bool[] P00062_n12FEIDDocFmaPago ;
		private DateTime[] P00062_A13FEIDDocFchVenc ;
		private bool[] P00062_n13FEIDDocFchVenc ;
		private short[] P00062_A312FEIDDocModVenta ;
		private bool[] P00062_n312FEIDDocModVenta ;
		private string[] P00062_A435FEIDDocInfoAdicionalDoc ;
		private bool[] P00062_n435FEIDDocInfoAdicionalDoc ;
		private short[] P00062_A516FEIDDOCIndIVAalDiaType ;
		private bool[] P00062_n516FEIDDOCIndIVAalDiaType ;
		private short[] P00062_A517FEIDDOCSecProf ;
		private bool[] P00062_n517FEIDDOCSecProf ;
		private short[] P00062_A518FEIDDOCIndPagCta3ros ;
		private bool[] P00062_n518FEIDDOCIndPagCta3ros ;
		private short[] P00062_A519FEIDDOCIndCobPropia ;
		private bool[] P00062_n519FEIDDOCIndCobPropia ;
		private long[] P00062_A14FEEMIRUCEmisor ;
		private bool[] P00062_n14FEEMIRUCEmisor ;
		private string[] P00062_A15FEEMIRznSoc ;
		private bool[] P00062_n15FEEMIRznSoc ;
		private string[] P00062_A16FEEMINomComercial ;
		private bool[] P00062_n16FEEMINomComercial ;
		private string[] P00062_A17FEEMIGiroEmis ;
		private bool[] P00062_n17FEEMIGiroEmis ;
		private string[] P00062_A19FEEMICorreoEmisor ;
		private bool[] P00062_n19FEEMICorreoEmisor ;
		private string[] P00062_A20FEEMIEmiSucursal ;
		private bool[] P00062_n20FEEMIEmiSucursal ;
		private short[] P00062_A21FEEMICdgDGISucur ;
		private bool[] P00062_n21FEEMICdgDGISucur ;
		private string[] P00062_A24FEEMIDepartamento ;
		private bool[] P00062_n24FEEMIDepartamento ;
		private string[] P00062_A23FEEMICiudad ;
		private bool[] P00062_n23FEEMICiudad ;
		private string[] P00062_A22FEEMIDomFiscal ;
		private bool[] P00062_n22FEEMIDomFiscal ;
		private string[] P00062_A436FEEMIInfoAdicionalEmisor ;
		private bool[] P00062_n436FEEMIInfoAdicionalEmisor ;
		private short[] P00062_A25FERECTipoDocRecep ;
		private bool[] P00062_n25FERECTipoDocRecep ;
		private string[] P00062_A26FERECCodPaisRecep ;
		private bool[] P00062_n26FERECCodPaisRecep ;
		private string[] P00062_A27FERECDocRecep ;
		private bool[] P00062_n27FERECDocRecep ;
		private string[] P00062_A28FERECRznSocRecep ;
		private bool[] P00062_n28FERECRznSocRecep ;
		private string[] P00062_A29FERECDirRecep ;
		private bool[] P00062_n29FERECDirRecep ;
		private string[] P00062_A30FERECCiudadRecep ;
		private bool[] P00062_n30FERECCiudadRecep ;
		private string[] P00062_A31FERECDeptoRecep ;
		private bool[] P00062_n31FERECDeptoRecep ;
		private int[] P00062_A32FERECCP ;
		private bool[] P00062_n32FERECCP ;
		private string[] P00062_A33FERECInfoAdicional ;
		private bool[] P00062_n33FERECInfoAdicional ;
		private string[] P00062_A297FERECLugarDestEnt ;
		private bool[] P00062_n297FERECLugarDestEnt ;
		private string[] P00062_A298FERECCompraId ;
		private bool[] P00062_n298FERECCompraId ;
		private string[] P00062_A34FETOTTpoMoneda ;
		private bool[] P00062_n34FETOTTpoMoneda ;
		private decimal[] P00062_A35FETOTTpoCambio ;
		private bool[] P00062_n35FETOTTpoCambio ;
		private decimal[] P00062_A36FETOTMntNoGrv ;
		private bool[] P00062_n36FETOTMntNoGrv ;
		private decimal[] P00062_A37FETOTMntExpoyAsim ;
		private bool[] P00062_n37FETOTMntExpoyAsim ;
		private decimal[] P00062_A38FETOTMntImpuestoPerc ;
		private bool[] P00062_n38FETOTMntImpuestoPerc ;
		private decimal[] P00062_A39FETOTMntIVaenSusp ;
		private bool[] P00062_n39FETOTMntIVaenSusp ;
		private decimal[] P00062_A40FETOTMntNetoIvaTasaMin ;
		private bool[] P00062_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] P00062_A41FETOTMntNetoIVATasaBasica ;
		private bool[] P00062_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] P00062_A42FETOTMntNetoIVAOtra ;
		private bool[] P00062_n42FETOTMntNetoIVAOtra ;
		private decimal[] P00062_A43FETOTIVATasaMin ;
		private bool[] P00062_n43FETOTIVATasaMin ;
		private decimal[] P00062_A44FETOTIVATasaBasica ;
		private bool[] P00062_n44FETOTIVATasaBasica ;
		private decimal[] P00062_A45FETOTMntIVATasaMin ;
		private bool[] P00062_n45FETOTMntIVATasaMin ;
		private decimal[] P00062_A46FETOTMntIVATasaBasica ;
		private bool[] P00062_n46FETOTMntIVATasaBasica ;
		private decimal[] P00062_A47FETOTMntIVAOtra ;
		private bool[] P00062_n47FETOTMntIVAOtra ;
		private decimal[] P00062_A48FETOTMntTotal ;
		private bool[] P00062_n48FETOTMntTotal ;
		private decimal[] P00062_A49FETOTMntTotRetenido ;
		private bool[] P00062_n49FETOTMntTotRetenido ;
		private decimal[] P00062_A433FETOTMntTotCredFisc ;
		private bool[] P00062_n433FETOTMntTotCredFisc ;
		private short[] P00062_A50FETOTCantLinDet ;
		private bool[] P00062_n50FETOTCantLinDet ;
		private decimal[] P00062_A54FETOTMontoNF ;
		private bool[] P00062_n54FETOTMontoNF ;
		private decimal[] P00062_A55FETOTMntPagar ;
		private bool[] P00062_n55FETOTMntPagar ;
		private string[] P00062_A503FECADocMdte ;
		private bool[] P00062_n503FECADocMdte ;
		private string[] P00062_A504FECANombreMdte ;
		private bool[] P00062_n504FECANombreMdte ;
		private string[] P00062_A502FECAPais ;
		private bool[] P00062_n502FECAPais ;
		private long[] P00062_A500FECARUCEmisor ;
		private bool[] P00062_n500FECARUCEmisor ;
		private short[] P00062_A501FECATipoDocMdte ;
		private bool[] P00062_n501FECATipoDocMdte ;
		/// <summary>
		/// Buffers for cursor 1, the issuer phones of the header.
		/// </summary>
		private long[] P00063_A1EmpresaId ;
		private DateTime[] P00063_A2FEFechaAlta ;
		private long[] P00063_A3FECabId ;
		private string[] P00063_A18FEEMITelefono ;
		/// <summary>
		/// Buffers for cursor 2, the branch address lookup.
		/// </summary>
		private short[] P00064_A320SucursalCodDgiSuc ;
		private long[] P00064_A1EmpresaId ;
		private string[] P00064_A318SucursalDireccion ;
		private string[] P00064_A439SucursalCiudad ;
		private string[] P00064_A438SucursalDepartamento ;
		private short[] P00064_A51SucursalId ;
		/// <summary>
		/// Buffers for cursor 3, the header-level retentions and perceptions.
		/// </summary>
		private long[] P00065_A1EmpresaId ;
		private DateTime[] P00065_A2FEFechaAlta ;
		private long[] P00065_A3FECabId ;
		private string[] P00065_A52TOTCodRet ;
		private bool[] P00065_n52TOTCodRet ;
		private decimal[] P00065_A53TOTValRetPerc ;
		private bool[] P00065_n53TOTValRetPerc ;
		private short[] P00065_A164TOTRetencPercepsId ;
		/// <summary>
		/// Buffers for cursor 4, the detail lines.
		/// </summary>
		private long[] P00066_A1EmpresaId ;
		private DateTime[] P00066_A2FEFechaAlta ;
		private long[] P00066_A3FECabId ;
		private short[] P00066_A56DETNroLinDet ;
		private short[] P00066_A59DETIndFact ;
		private bool[] P00066_n59DETIndFact ;
		private string[] P00066_A60DETIndAgenteResp ;
		private bool[] P00066_n60DETIndAgenteResp ;
		private string[] P00066_A61DETNomItem ;
		private bool[] P00066_n61DETNomItem ;
		private string[] P00066_A62DETDscItem ;
		private bool[] P00066_n62DETDscItem ;
		private decimal[] P00066_A63DETCantidad ;
		private bool[] P00066_n63DETCantidad ;
		private string[] P00066_A64DETUniMed ;
		private bool[] P00066_n64DETUniMed ;
		private decimal[] P00066_A65DETPrecioUnitario ;
		private bool[] P00066_n65DETPrecioUnitario ;
		private decimal[] P00066_A66DETDescuentoPct ;
		private bool[] P00066_n66DETDescuentoPct ;
		private decimal[] P00066_A67DETDescuentoMonto ;
		private bool[] P00066_n67DETDescuentoMonto ;
		private decimal[] P00066_A70DETRecargoPct ;
		private bool[] P00066_n70DETRecargoPct ;
		private decimal[] P00066_A71DETRecargoMnt ;
		private bool[] P00066_n71DETRecargoMnt ;
		private decimal[] P00066_A78DETMontoItem ;
		private bool[] P00066_n78DETMontoItem ;
		private bool[] P00066_n56DETNroLinDet ;
		/// <summary>
		/// Buffers for cursors 5 to 8, the per-line codes, sub-discounts, sub-surcharges and
		/// retentions, each keyed by the line number.
		/// </summary>
		private long[] P00067_A1EmpresaId ;
		private DateTime[] P00067_A2FEFechaAlta ;
		private long[] P00067_A3FECabId ;
		private short[] P00067_A56DETNroLinDet ;
		private string[] P00067_A58DETCod ;
		private bool[] P00067_n58DETCod ;
		private string[] P00067_A57DETTpoCod ;
		private bool[] P00067_n57DETTpoCod ;
		private short[] P00067_A165DETCodItemId ;
		private long[] P00068_A1EmpresaId ;
		private DateTime[] P00068_A2FEFechaAlta ;
		private long[] P00068_A3FECabId ;
		private short[] P00068_A56DETNroLinDet ;
		private short[] P00068_A68DETDescTipo ;
		private bool[] P00068_n68DETDescTipo ;
		private decimal[] P00068_A69DETDescVal ;
		private bool[] P00068_n69DETDescVal ;
		private short[] P00068_A166DETDescId ;
		private long[] P00069_A1EmpresaId ;
		private DateTime[] P00069_A2FEFechaAlta ;
		private long[] P00069_A3FECabId ;
		private short[] P00069_A56DETNroLinDet ;
		private short[] P00069_A72DETRecargoTipo ;
		private bool[] P00069_n72DETRecargoTipo ;
		private decimal[] P00069_A73DETRecargoVal ;
		private bool[] P00069_n73DETRecargoVal ;
		private short[] P00069_A167DetRecargoId ;
		private long[] P000610_A1EmpresaId ;
		private DateTime[] P000610_A2FEFechaAlta ;
		private long[] P000610_A3FECabId ;
		private short[] P000610_A56DETNroLinDet ;
		private string[] P000610_A74DETCodRet ;
		private bool[] P000610_n74DETCodRet ;
		private decimal[] P000610_A75DETTasa ;
		private bool[] P000610_n75DETTasa ;
		private decimal[] P000610_A76DETMntSujetoaRet ;
		private bool[] P000610_n76DETMntSujetoaRet ;
		private string[] P000610_A526DETInfoAdicionalRet ;
		private bool[] P000610_n526DETInfoAdicionalRet ;
		private decimal[] P000610_A77DETValRetPerc ;
		private bool[] P000610_n77DETValRetPerc ;
		private short[] P000610_A168DetRetPercId ;
		/// <summary>
		/// Buffers for cursors 9 to 12: subtotals, global discounts and surcharges, payment means
		/// and references.
		/// </summary>
		private long[] P000611_A1EmpresaId ;
		private DateTime[] P000611_A2FEFechaAlta ;
		private long[] P000611_A3FECabId ;
		private short[] P000611_A79SUBNroSTI ;
		private string[] P000611_A80SUBGlosaSTI ;
		private bool[] P000611_n80SUBGlosaSTI ;
		private short[] P000611_A81SUBOrdenSTI ;
		private bool[] P000611_n81SUBOrdenSTI ;
		private decimal[] P000611_A82SUBValSubtotSTI ;
		private bool[] P000611_n82SUBValSubtotSTI ;
		private bool[] P000611_n79SUBNroSTI ;
		private long[] P000612_A1EmpresaId ;
		private DateTime[] P000612_A2FEFechaAlta ;
		private long[] P000612_A3FECabId ;
		private short[] P000612_A83DRGNroLinDR ;
		private string[] P000612_A84DRGTpoMovDR ;
		private bool[] P000612_n84DRGTpoMovDR ;
		private short[] P000612_A85DRGTpoDR ;
		private bool[] P000612_n85DRGTpoDR ;
		private short[] P000612_A86DRGCodDR ;
		private bool[] P000612_n86DRGCodDR ;
		private string[] P000612_A87DRGGlosaDR ;
		private bool[] P000612_n87DRGGlosaDR ;
		private decimal[] P000612_A88DRGValorDR ;
		private bool[] P000612_n88DRGValorDR ;
		private short[] P000612_A89DRGIndFactDR ;
		private bool[] P000612_n89DRGIndFactDR ;
		private bool[] P000612_n83DRGNroLinDR ;
		private long[] P000613_A1EmpresaId ;
		private DateTime[] P000613_A2FEFechaAlta ;
		private long[] P000613_A3FECabId ;
		private short[] P000613_A90MPNroLinMP ;
		private short[] P000613_A91MPCodMP ;
		private bool[] P000613_n91MPCodMP ;
		private string[] P000613_A92MPGlosaMP ;
		private bool[] P000613_n92MPGlosaMP ;
		private short[] P000613_A93MPOrdenMP ;
		private bool[] P000613_n93MPOrdenMP ;
		private decimal[] P000613_A94MPValorPago ;
		private bool[] P000613_n94MPValorPago ;
		private bool[] P000613_n90MPNroLinMP ;
		private long[] P000614_A1EmpresaId ;
		private DateTime[] P000614_A2FEFechaAlta ;
		private long[] P000614_A3FECabId ;
		private short[] P000614_A95REFNroLinRef ;
		private short[] P000614_A96REFIndGlobal ;
		private bool[] P000614_n96REFIndGlobal ;
		private short[] P000614_A97REFTpoDocRef ;
		private bool[] P000614_n97REFTpoDocRef ;
		private string[] P000614_A98REFSerie ;
		private bool[] P000614_n98REFSerie ;
		private int[] P000614_A99REFNroCFERef ;
		private bool[] P000614_n99REFNroCFERef ;
		private string[] P000614_A100REFRazonRef ;
		private bool[] P000614_n100REFRazonRef ;
		private DateTime[] P000614_A101REFFechaCFEref ;
		private bool[] P000614_n101REFFechaCFEref ;
		private bool[] P000614_n95REFNroLinRef ;
		/// <summary>
		/// Copy of the result set by executeUdp next to its return value.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// Totals section. It is linked into the header only when the currency column is present.
		/// </summary>
		private Sdtcfe_dgi_gub_uyTotales AV16cfe_dgi_gub_uyTotales ;
		private Sdtcfe_dgi_gub_uyTotales_RetencPercep AV30cfe_dgi_gub_uyTotalesRETPERC ;
		/// <summary>
		/// Root of the document returned to the caller. Every section of executePrivate hangs from
		/// it.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCFEDefType AV17cfe_dgi_gub_uyCFEDefType ;
		/// <summary>
		/// Issuer section, created and linked on every header row.
		/// </summary>
		private Sdtcfe_dgi_gub_uyEmisor AV19cfe_dgi_gub_uyEmisor ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact AV21cfe_dgi_gub_uyItem_Det_Fact ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV22cfe_dgi_gub_uyItem_Det_FactCodItem ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV23cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
		private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV24cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
		private Sdtcfe_dgi_gub_uyRetPerc AV28cfe_dgi_gub_uyRetPerc ;
		private Sdtcfe_dgi_gub_uySubTotInfo AV29cfe_dgi_gub_uySubTotInfoItem ;
		private Sdtcfe_dgi_gub_uyDscRcgGlobal AV18cfe_dgi_gub_uyDscRcgGlobalItem ;
		private Sdtcfe_dgi_gub_uyMediosPago AV25cfe_dgi_gub_uyMediosPagoItem ;
		private Sdtcfe_dgi_gub_uyReferencia AV27cfe_dgi_gub_uyReferenciaItem ;
		/// <summary>
		/// Complementary fiscal entry, appended only for the twelve listed document types.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCompl_Fiscal_Data AV38cfe_dgi_gub_uyCompl_Fiscal_Data ;
		private Sdtcfe_dgi_gub_uyIdDoc_Fact AV20cfe_dgi_gub_uyIdDoc_Fact ;
		/// <summary>
		/// Receiver section. It is linked into the header only when the receiver document type is
		/// present.
		/// </summary>
		private Sdtcfe_dgi_gub_uyReceptor_Fact AV26cfe_dgi_gub_uyReceptor_Fact ;
	}

}
