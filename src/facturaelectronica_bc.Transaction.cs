/*
 * Loads, checks and writes the FEFactura header row of an electronic invoice on behalf of a bound
 * SdtFacturaElectronica data type. LoadKey reads the row for a company id, registration date and
 * header id into the A fields and leaves the mode INS or UPD; Save copies the data type into the A
 * fields, looks the key up and picks Insert0173, Update0173 or delete from the mode, whether the
 * row exists and whether the key still equals its Z copy. Each of these runs its steps in a fixed
 * order, stops at the first one that sets AnyError and, once past the first checks, ends in
 * EndLevel0173, whose trnEnded flag lets AfterTrn turn a finished insert into UPD mode. Both
 * public calls swap a private message list into the context while they run and copy the fields
 * back to the data type before returning. initialize allocates the one-element row buffers and the
 * DataStoreProvider whose cursor numbers are used here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The part of the invoice business component that the other pieces call and that its data
	/// type SdtFacturaElectronica uses: load by key, save (insert, update or delete of the header
	/// row), the outcome and its messages. The invoice's lines and other levels are not handled.
	/// </summary>
	public partial class facturaelectronica_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Stores the context and fetches two data stores by name; the provider, the message lists
		/// and the row buffers are created in initialize(), not here.
		/// </summary>
		public facturaelectronica_bc( IGxContext context )
		{
			this.context = context;
			// Fetched by the name CouldAPP; the statements below go through pr_default, and only
			// dsDefault's cache is told of changes.
			dsCouldAPP = context.GetDataStore("CouldAPP");
			// Its SmartCacheProvider is told that FEFactura changed after each insert, update and
			// delete statement this component runs.
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// After a successful save: an inserted row's key becomes the loaded key and the mode UPD,
		/// so saving the same data type again updates it.
		/// </summary>
		protected void AfterTrn( )
		{
			// trnEnded is 1 only when EndLevel0173 finished a level with AnyError still 0, so a
			// failed save, or one stopped before EndLevel0173, leaves the mode and the Z copy of
			// the key as they were.
			if ( trnEnded == 1 )
			{
				// Cleared before anything else, so the flag acts once: after a delete Save calls
				// AfterTrn twice, and the second call finds 0 and does nothing.
				trnEnded = 0;
				standaloneModal( ) ;
				// Only a finished insert moves the key: an update only runs when the A and Z keys
				// are already equal, and after a delete the mode stays DLT.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					// Example: inserting key (7, a date, 42) sets Z1EmpresaId to 7 and Z3FECabId
					// to 42, so the next Save sees A and Z equal and, with the row now present and
					// the mode UPD, updates it instead of reporting a duplicate key.
					Z1EmpresaId = A1EmpresaId;
					Z2FEFechaAlta = A2FEFechaAlta;
					Z3FECabId = A3FECabId;
					// SetMode also writes the mode to the bound data type, so bcFacturaElectronica
					// must already be set by SetSDT; with it null, this line throws a
					// NullReferenceException.
					SetMode( "UPD") ;
				}
			}
		}

		/// <summary>
		/// The checks of a save that writes nothing: validation and, except for a delete, the
		/// company the invoice belongs to.
		/// </summary>
		protected void CONFIRM_010( )
		{
			// The same steps as in Insert0173 and Update0173 up to the company check, but no
			// statement runs and nothing is written.
			BeforeValidate0173( ) ;
			// The company check only runs when validation left no error, so a failing
			// BeforeValidate0173 skips the query on cursor 28.
			if ( AnyError == 0 )
			{
				// A delete skips the company check here, as it does in delete(), where
				// CheckExtendedTable0173 is not called either.
				if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
				{
					CheckExtendedTable0173( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// IsConfirmed is raised here only on success and is not lowered on failure; Save
				// also sets it to 1 before choosing a branch.
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Has an empty body, so the calls from AfterTrn and CheckExtendedTable0173 change nothing.
		/// </summary>
		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Takes the row that getByPrimaryKey has just read as the snapshot that a later save
		/// compares against.
		/// </summary>
		protected void Load0173( )
		{
			// LoadKey makes the same ZM0173(-15) call after its key scan, so both ways of reading
			// a row end with this step.
			ZM0173( -15) ;
		}

		/// <summary>
		/// An invoice belongs to a registered company; one that does not is refused.
		/// </summary>
		protected void CheckExtendedTable0173( )
		{
			// Calls the empty standaloneModal first, so the only work is the single query on
			// cursor 28 with the company id.
			standaloneModal( ) ;
			/* Using cursor BC000130 */
			pr_default.execute(28, new Object[] {A1EmpresaId});
			// Status 101 is taken as the query finding no company; any other status counts as the
			// company existing, and the id found lands in BC000130_A1EmpresaId.
			if ( (pr_default.getStatus(28) == 101) )
			{
				// The message is tied to the EMPRESAID field with the type ForeignKeyNotFound; its
				// text is a literal, where the other messages come from context.GetMessage by id.
				GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
				// AnyError 1 stops the caller's sequence: Insert0173 and Update0173 test it before
				// their next step, and CONFIRM_010 before raising IsConfirmed.
				AnyError = 1;
			}
			// Closed on both outcomes, so neither branch leaves cursor 28 open.
			pr_default.close(28);
		}

		/// <summary>
		/// Runs validation, the company check, ZM0173(0), the concurrency check, AfterConfirm0173
		/// and BeforeInsert0173, each only while AnyError stays 0, then executes cursor 33 with
		/// every header field and reports the outcome.
		/// </summary>
		protected void Insert0173( )
		{
			// Validation runs first, so a value it rejects never reaches the company query or any
			// later step.
			BeforeValidate0173( ) ;
			if ( AnyError == 0 )
			{
				// An insert for a company that is not in Empresa stops here with AnyError 1,
				// before any statement runs.
				CheckExtendedTable0173( ) ;
			}
			// When validation or the company check fails, EndLevel0173 is not reached, trnEnded
			// stays 0 and AfterTrn keeps the mode INS, so the data type can be corrected and saved
			// again as an insert.
			if ( AnyError == 0 )
			{
				// ZM0173(0) runs after the checks and before the concurrency check; the update
				// path has no such call.
				ZM0173( 0) ;
				CheckOptimisticConcurrency0173( ) ;
				// Each nested test stops the chain at the first step that set AnyError; later
				// steps and the statement then never run, but EndLevel0173 below still does.
				if ( AnyError == 0 )
				{
					// AfterConfirm0173 and BeforeInsert0173 report failure only through AnyError,
					// which the next test reads.
					AfterConfirm0173( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0173( ) ;
						// Only here, with every check passed, is cursor 33 executed.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000135 */
							pr_default.execute(33, new Object[] {n426FECorreoReceptorPDF, A426FECorreoReceptorPDF, n427FECorreoReceptorPDFEnviado, A427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, A428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico, A321FEFacturaIdUnico, n324FEFacturaSincronizada, A324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci, A493FEFacturaSincornizadaInstalaci, n344FEFinInterfase, A344FEFinInterfase, n378FEIDUnico, A378FEIDUnico, n384FERespuestaConfirmada, A384FERespuestaConfirmada, n494FECompSolucionado, A494FECompSolucionado, n495FEIDDocOriginalTipoCFE, A495FEIDDocOriginalTipoCFE, n496FEIDDocOriginalSerie, A496FEIDDocOriginalSerie, n497FEIDDocOriginalNro, A497FEIDDocOriginalNro, n500FECARUCEmisor, A500FECARUCEmisor, n501FECATipoDocMdte, A501FECATipoDocMdte, n502FECAPais, A502FECAPais, n503FECADocMdte, A503FECADocMdte, n504FECANombreMdte, A504FECANombreMdte, n505FECAEncriptada, A505FECAEncriptada, n512FECertificadoThumbPrint, A512FECertificadoThumbPrint, n513FEFacturaEnUso, A513FEFacturaEnUso, n542FEFacturaEstacionTrabajo, A542FEFacturaEstacionTrabajo, n543FEFacturaUsuarioGenera, A543FEFacturaUsuarioGenera, n613FEREPTpoCambio, A613FEREPTpoCambio, n315FEQRImageName, A315FEQRImageName, n422FEPDFType, A422FEPDFType, n316FEQRImageType, A316FEQRImageType, n421FEPDFName, A421FEPDFName, A1EmpresaId, n157SobreId, A157SobreId, n236SobreEEId, A236SobreEEId, A2FEFechaAlta, A3FECabId, n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n571FEIDDocNroInterno, A571FEIDDocNroInterno, n7FEIDDocFchEmis, A7FEIDDocFchEmis, n572FEIDDocFchValor, A572FEIDDocFchValor, n8FEIDDocTipoTraslado, A8FEIDDocTipoTraslado, n520FEIDDOCIndPropiedadType, A520FEIDDOCIndPropiedadType, n521FEIDDOCTipoDocProp, A521FEIDDOCTipoDocProp, n522FEIDDOCCodPaisProp, A522FEIDDOCCodPaisProp, n523FEIDDOCDocProp, A523FEIDDOCDocProp, n524FEIDDOCDocPropExt, A524FEIDDOCDocPropExt, n525FEIDDOCRznSocType, A525FEIDDOCRznSocType, n9FEIDDocPeriodoDesde, A9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, A10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, A11FEIDDocMntBruto, n12FEIDDocFmaPago, A12FEIDDocFmaPago, n13FEIDDocFchVenc, A13FEIDDocFchVenc, n311FEIDDocClauVenta, A311FEIDDocClauVenta, n312FEIDDocModVenta, A312FEIDDocModVenta, n313FEIDDocViaTransp, A313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, A435FEIDDocInfoAdicionalDoc, n516FEIDDOCIndIVAalDiaType, A516FEIDDOCIndIVAalDiaType, n517FEIDDOCSecProf, A517FEIDDOCSecProf, n518FEIDDOCIndPagCta3ros, A518FEIDDOCIndPagCta3ros, n519FEIDDOCIndCobPropia, A519FEIDDOCIndCobPropia, n587FEIDDOCIndCompraMEReventa, A587FEIDDOCIndCompraMEReventa, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n15FEEMIRznSoc, A15FEEMIRznSoc, n16FEEMINomComercial, A16FEEMINomComercial, n17FEEMIGiroEmis, A17FEEMIGiroEmis, n19FEEMICorreoEmisor, A19FEEMICorreoEmisor, n20FEEMIEmiSucursal, A20FEEMIEmiSucursal, n21FEEMICdgDGISucur, A21FEEMICdgDGISucur, n22FEEMIDomFiscal, A22FEEMIDomFiscal, n23FEEMICiudad, A23FEEMICiudad, n24FEEMIDepartamento, A24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, A436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep, A25FERECTipoDocRecep, n26FERECCodPaisRecep, A26FERECCodPaisRecep, n27FERECDocRecep, A27FERECDocRecep, n28FERECRznSocRecep, A28FERECRznSocRecep, n29FERECDirRecep, A29FERECDirRecep, n30FERECCiudadRecep, A30FERECCiudadRecep, n31FERECDeptoRecep, A31FERECDeptoRecep, n296FERECPaisRecep, A296FERECPaisRecep, n32FERECCP, A32FERECCP, n33FERECInfoAdicional, A33FERECInfoAdicional, n297FERECLugarDestEnt, A297FERECLugarDestEnt, n298FERECCompraId, A298FERECCompraId, n34FETOTTpoMoneda, A34FETOTTpoMoneda, n35FETOTTpoCambio, A35FETOTTpoCambio, n36FETOTMntNoGrv, A36FETOTMntNoGrv, n37FETOTMntExpoyAsim, A37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, A38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, A39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin, A40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, A41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, A42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, A43FETOTIVATasaMin, n44FETOTIVATasaBasica, A44FETOTIVATasaBasica, n45FETOTMntIVATasaMin, A45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, A46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, A47FETOTMntIVAOtra, n48FETOTMntTotal, A48FETOTMntTotal, n49FETOTMntTotRetenido, A49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, A433FETOTMntTotCredFisc, n50FETOTCantLinDet, A50FETOTCantLinDet, n54FETOTMontoNF, A54FETOTMontoNF, n55FETOTMntPagar, A55FETOTMntPagar, n102FECabTmstFirma, A102FECabTmstFirma, n103FECabEstadoFactura, A103FECabEstadoFactura, n224FECabAptaResumen, A224FECabAptaResumen, n104FECabFechaResumen, A104FECabFechaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n107FECAENA, A107FECAENA, n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n108FECAEFA, A108FECAEFA, n109FECAEFVD, A109FECAEFVD, n527FECAEEspecial, A527FECAEEspecial, n528FECAECausalCAEEsp, A528FECAECausalCAEEsp, n403FECFRucEmisor, A403FECFRucEmisor, n404FECFTipoDocMdte, A404FECFTipoDocMdte, n405FECFPais, A405FECFPais, n406FECFDocMdte, A406FECFDocMdte, n407FECFNombreMdte, A407FECFNombreMdte, n154FEError, A154FEError, n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n340FENroOrdId, A340FENroOrdId, n341FENroOrdIdEE, A341FENroOrdIdEE, n179FEAdenda, A179FEAdenda, n180FECorreoReceptor, A180FECorreoReceptor, n231FEHash, A231FEHash, n259FEQRLink, A259FEQRLink, n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, A310FEFacturaEsExterna, n314FEQRImage, A314FEQRImage, n420FEPDF, A420FEPDF});
							// The parameters go as null flag then value for each nullable column,
							// in the column order of BC000129's buffers; the three key fields are
							// passed without a flag. getStatus(33) is read after this close.
							pr_default.close(33);
							// Marks FEFactura as changed before the outcome is checked, so it also
							// runs when the insert hits a duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
							// Status 1 after the insert is treated as a duplicate primary key: the
							// row was not added and the save fails.
							if ( (pr_default.getStatus(33) == 1) )
							{
								// GXM_noupdate with the DuplicatePrimaryKey type is the same
								// message Save gives when an INS save finds the key already
								// present.
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								// The numeric argument 1 accompanies every addItem that sets
								// AnyError; success messages pass 0.
								AnyError = 1;
							}
							// Only reached without a duplicate; the success message has 0 as its
							// numeric argument and leaves AnyError at 0, so Errors() still returns
							// 0.
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
							}
						}
					}
				}
				// EndLevel0173 runs whatever the statement's outcome, provided the first checks
				// passed; a duplicate key reaches it with AnyError 1, so trnEnded stays 0 and
				// AfterTrn does nothing.
				EndLevel0173( ) ;
			}
		}

		/// <summary>
		/// The same checks as Insert0173 without ZM0173(0), then executes cursor 34; Save reaches
		/// it only when the row exists and the key equals its loaded copy.
		/// </summary>
		protected void Update0173( )
		{
			BeforeValidate0173( ) ;
			if ( AnyError == 0 )
			{
				// As for an insert, a company absent from Empresa stops the update before the
				// concurrency check runs.
				CheckExtendedTable0173( ) ;
			}
			if ( AnyError == 0 )
			{
				// The concurrency check comes before AfterConfirm0173 and BeforeUpdate0173, so
				// those steps run only once it left AnyError at 0.
				CheckOptimisticConcurrency0173( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0173( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0173( ) ;
						// Only with every check passed is cursor 34 executed.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000136 */
							pr_default.execute(34, new Object[] {n426FECorreoReceptorPDF, A426FECorreoReceptorPDF, n427FECorreoReceptorPDFEnviado, A427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, A428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico, A321FEFacturaIdUnico, n324FEFacturaSincronizada, A324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci, A493FEFacturaSincornizadaInstalaci, n344FEFinInterfase, A344FEFinInterfase, n378FEIDUnico, A378FEIDUnico, n384FERespuestaConfirmada, A384FERespuestaConfirmada, n494FECompSolucionado, A494FECompSolucionado, n495FEIDDocOriginalTipoCFE, A495FEIDDocOriginalTipoCFE, n496FEIDDocOriginalSerie, A496FEIDDocOriginalSerie, n497FEIDDocOriginalNro, A497FEIDDocOriginalNro, n500FECARUCEmisor, A500FECARUCEmisor, n501FECATipoDocMdte, A501FECATipoDocMdte, n502FECAPais, A502FECAPais, n503FECADocMdte, A503FECADocMdte, n504FECANombreMdte, A504FECANombreMdte, n505FECAEncriptada, A505FECAEncriptada, n512FECertificadoThumbPrint, A512FECertificadoThumbPrint, n513FEFacturaEnUso, A513FEFacturaEnUso, n542FEFacturaEstacionTrabajo, A542FEFacturaEstacionTrabajo, n543FEFacturaUsuarioGenera, A543FEFacturaUsuarioGenera, n613FEREPTpoCambio, A613FEREPTpoCambio, n315FEQRImageName, A315FEQRImageName, n422FEPDFType, A422FEPDFType, n316FEQRImageType, A316FEQRImageType, n421FEPDFName, A421FEPDFName, n157SobreId, A157SobreId, n236SobreEEId, A236SobreEEId, n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n571FEIDDocNroInterno, A571FEIDDocNroInterno, n7FEIDDocFchEmis, A7FEIDDocFchEmis, n572FEIDDocFchValor, A572FEIDDocFchValor, n8FEIDDocTipoTraslado, A8FEIDDocTipoTraslado, n520FEIDDOCIndPropiedadType, A520FEIDDOCIndPropiedadType, n521FEIDDOCTipoDocProp, A521FEIDDOCTipoDocProp, n522FEIDDOCCodPaisProp, A522FEIDDOCCodPaisProp, n523FEIDDOCDocProp, A523FEIDDOCDocProp, n524FEIDDOCDocPropExt, A524FEIDDOCDocPropExt, n525FEIDDOCRznSocType, A525FEIDDOCRznSocType, n9FEIDDocPeriodoDesde, A9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, A10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, A11FEIDDocMntBruto, n12FEIDDocFmaPago, A12FEIDDocFmaPago, n13FEIDDocFchVenc, A13FEIDDocFchVenc, n311FEIDDocClauVenta, A311FEIDDocClauVenta, n312FEIDDocModVenta, A312FEIDDocModVenta, n313FEIDDocViaTransp, A313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, A435FEIDDocInfoAdicionalDoc, n516FEIDDOCIndIVAalDiaType, A516FEIDDOCIndIVAalDiaType, n517FEIDDOCSecProf, A517FEIDDOCSecProf, n518FEIDDOCIndPagCta3ros, A518FEIDDOCIndPagCta3ros, n519FEIDDOCIndCobPropia, A519FEIDDOCIndCobPropia, n587FEIDDOCIndCompraMEReventa, A587FEIDDOCIndCompraMEReventa, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n15FEEMIRznSoc, A15FEEMIRznSoc, n16FEEMINomComercial, A16FEEMINomComercial, n17FEEMIGiroEmis, A17FEEMIGiroEmis, n19FEEMICorreoEmisor, A19FEEMICorreoEmisor, n20FEEMIEmiSucursal, A20FEEMIEmiSucursal, n21FEEMICdgDGISucur, A21FEEMICdgDGISucur, n22FEEMIDomFiscal, A22FEEMIDomFiscal, n23FEEMICiudad, A23FEEMICiudad, n24FEEMIDepartamento, A24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, A436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep, A25FERECTipoDocRecep, n26FERECCodPaisRecep, A26FERECCodPaisRecep, n27FERECDocRecep, A27FERECDocRecep, n28FERECRznSocRecep, A28FERECRznSocRecep, n29FERECDirRecep, A29FERECDirRecep, n30FERECCiudadRecep, A30FERECCiudadRecep, n31FERECDeptoRecep, A31FERECDeptoRecep, n296FERECPaisRecep, A296FERECPaisRecep, n32FERECCP, A32FERECCP, n33FERECInfoAdicional, A33FERECInfoAdicional, n297FERECLugarDestEnt, A297FERECLugarDestEnt, n298FERECCompraId, A298FERECCompraId, n34FETOTTpoMoneda, A34FETOTTpoMoneda, n35FETOTTpoCambio, A35FETOTTpoCambio, n36FETOTMntNoGrv, A36FETOTMntNoGrv, n37FETOTMntExpoyAsim, A37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, A38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, A39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin, A40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, A41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, A42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, A43FETOTIVATasaMin, n44FETOTIVATasaBasica, A44FETOTIVATasaBasica, n45FETOTMntIVATasaMin, A45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, A46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, A47FETOTMntIVAOtra, n48FETOTMntTotal, A48FETOTMntTotal, n49FETOTMntTotRetenido, A49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, A433FETOTMntTotCredFisc, n50FETOTCantLinDet, A50FETOTCantLinDet, n54FETOTMontoNF, A54FETOTMontoNF, n55FETOTMntPagar, A55FETOTMntPagar, n102FECabTmstFirma, A102FECabTmstFirma, n103FECabEstadoFactura, A103FECabEstadoFactura, n224FECabAptaResumen, A224FECabAptaResumen, n104FECabFechaResumen, A104FECabFechaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n107FECAENA, A107FECAENA, n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n108FECAEFA, A108FECAEFA, n109FECAEFVD, A109FECAEFVD, n527FECAEEspecial, A527FECAEEspecial, n528FECAECausalCAEEsp, A528FECAECausalCAEEsp, n403FECFRucEmisor, A403FECFRucEmisor, n404FECFTipoDocMdte, A404FECFTipoDocMdte, n405FECFPais, A405FECFPais, n406FECFDocMdte, A406FECFDocMdte, n407FECFNombreMdte, A407FECFNombreMdte, n154FEError, A154FEError, n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n340FENroOrdId, A340FENroOrdId, n341FENroOrdIdEE, A341FENroOrdIdEE, n179FEAdenda, A179FEAdenda, n180FECorreoReceptor, A180FECorreoReceptor, n231FEHash, A231FEHash, n259FEQRLink, A259FEQRLink, n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, A310FEFacturaEsExterna, n314FEQRImage, A314FEQRImage, n420FEPDF, A420FEPDF, A1EmpresaId, A2FEFechaAlta, A3FECabId});
							// The parameters follow the insert's order except that the three keys
							// move to the very end, after all the values set; the key fields are
							// not among the values set.
							pr_default.close(34);
							// As after the insert, the cache is marked before the status is read,
							// so a lock failure marks FEFactura changed as well.
							dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
							// Status 103 is reported as RecordIsLocked; the update fails and the
							// row is not read again.
							if ( (pr_default.getStatus(34) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEFactura"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Only a successful update rereads the row; on failure the fields keep
							// what the data type sent.
							if ( AnyError == 0 )
							{
								// The row is read again, so the data type gets the stored values
								// and a fresh snapshot.
								getByPrimaryKey( ) ;
								// Added after the reread, so the message follows getByPrimaryKey
								// in the list.
								GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
							}
						}
					}
				}
				// In UPD mode EndLevel0173 closes cursor 26 before its remaining steps.
				EndLevel0173( ) ;
			}
		}

		/// <summary>
		/// Forces DLT mode, then runs validation, the concurrency check, AfterConfirm0173 and
		/// BeforeDelete0173, and executes cursor 35 with the three key values only; the company
		/// check is not part of a delete.
		/// </summary>
		protected void delete( )
		{
			// Set here as well as by Save, so delete() acts as a delete whatever mode it is called
			// in.
			Gx_mode = "DLT";
			BeforeValidate0173( ) ;
			if ( AnyError == 0 )
			{
				// Neither a company check nor a ZM0173 call comes before the concurrency check on
				// delete.
				CheckOptimisticConcurrency0173( ) ;
			}
			if ( AnyError == 0 )
			{
				AfterConfirm0173( ) ;
				if ( AnyError == 0 )
				{
					// BeforeDelete0173 is the last step that can stop the delete before cursor 35
					// runs.
					BeforeDelete0173( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000137 */
						pr_default.execute(35, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
						// No status of cursor 35 is read: the cache mark and the success message
						// follow every execution of the delete.
						pr_default.close(35);
						dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
						GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
					}
				}
			}
			// sMode73 keeps whatever mode the steps above left, EndLevel0173 runs in DLT so it
			// closes cursor 26, and the kept mode is put back afterwards.
			sMode73 = Gx_mode;
			Gx_mode = "DLT";
			// Unlike insert and update, EndLevel0173 runs here even when validation failed,
			// because the call is not inside an AnyError test.
			EndLevel0173( ) ;
			Gx_mode = sMode73;
		}

		/// <summary>
		/// Closes the concurrency cursor when it was opened, runs BeforeComplete0173 and marks the
		/// level finished for AfterTrn, each step only while AnyError is 0.
		/// </summary>
		protected void EndLevel0173( )
		{
			// Cursor 26 is the read of the concurrency check, opened only outside insert mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(26);
			}
			// A level that already failed skips BeforeComplete0173 and leaves trnEnded at 0.
			if ( AnyError == 0 )
			{
				// When BeforeComplete0173 sets AnyError the statement has already run, yet
				// trnEnded stays 0, so AfterTrn leaves the mode unchanged and Errors() returns 1.
				BeforeComplete0173( ) ;
			}
			if ( AnyError == 0 )
			{
				// Read and cleared by AfterTrn, which Save calls after every branch.
				trnEnded = 1;
			}
		}

		/// <summary>
		/// Clears every non-key header field and its null flag.
		/// </summary>
		protected void InitializeNonKey0173( )
		{
			// Each field gets the empty value of its type (an empty string, 0, false or
			// DateTime.MinValue) and each null flag false; the three key fields are not touched,
			// so LoadKey sets them first and they survive this call.
			A426FECorreoReceptorPDF = "";
			n426FECorreoReceptorPDF = false;
			A427FECorreoReceptorPDFEnviado = 0;
			n427FECorreoReceptorPDFEnviado = false;
			A428FECorreoReceptorMailMensajeID = 0;
			n428FECorreoReceptorMailMensajeID = false;
			A321FEFacturaIdUnico = "";
			n321FEFacturaIdUnico = false;
			A324FEFacturaSincronizada = 0;
			n324FEFacturaSincronizada = false;
			A493FEFacturaSincornizadaInstalaci = 0;
			n493FEFacturaSincornizadaInstalaci = false;
			A344FEFinInterfase = "";
			n344FEFinInterfase = false;
			A378FEIDUnico = "";
			n378FEIDUnico = false;
			// For bool columns the value and its flag are separate fields, so both are reset here
			// and a false value can still be told apart from a missing one through the flag.
			A384FERespuestaConfirmada = false;
			n384FERespuestaConfirmada = false;
			A494FECompSolucionado = false;
			n494FECompSolucionado = false;
			A495FEIDDocOriginalTipoCFE = 0;
			n495FEIDDocOriginalTipoCFE = false;
			A496FEIDDocOriginalSerie = "";
			n496FEIDDocOriginalSerie = false;
			A497FEIDDocOriginalNro = 0;
			n497FEIDDocOriginalNro = false;
			A500FECARUCEmisor = 0;
			n500FECARUCEmisor = false;
			A501FECATipoDocMdte = 0;
			n501FECATipoDocMdte = false;
			A502FECAPais = "";
			n502FECAPais = false;
			A503FECADocMdte = "";
			n503FECADocMdte = false;
			A504FECANombreMdte = "";
			n504FECANombreMdte = false;
			A505FECAEncriptada = 0;
			n505FECAEncriptada = false;
			A512FECertificadoThumbPrint = "";
			n512FECertificadoThumbPrint = false;
			A513FEFacturaEnUso = false;
			n513FEFacturaEnUso = false;
			A542FEFacturaEstacionTrabajo = "";
			n542FEFacturaEstacionTrabajo = false;
			A543FEFacturaUsuarioGenera = "";
			n543FEFacturaUsuarioGenera = false;
			A613FEREPTpoCambio = 0;
			n613FEREPTpoCambio = false;
			A315FEQRImageName = "";
			n315FEQRImageName = false;
			A422FEPDFType = "";
			n422FEPDFType = false;
			A316FEQRImageType = "";
			n316FEQRImageType = false;
			A421FEPDFName = "";
			n421FEPDFName = false;
			// SobreId and SobreEEId are cleared with the rest; the insert passes them with their
			// flags right after the company id.
			A157SobreId = 0;
			n157SobreId = false;
			A236SobreEEId = 0;
			n236SobreEEId = false;
			A4FEIDDocTipoCFE = 0;
			n4FEIDDocTipoCFE = false;
			A5FEIDDocSerie = "";
			n5FEIDDocSerie = false;
			A6FEIDDocNro = 0;
			n6FEIDDocNro = false;
			A571FEIDDocNroInterno = "";
			n571FEIDDocNroInterno = false;
			// Dates use DateTime.MinValue as their empty value, the same value initialize() gives
			// the Z copies and the date buffers of the cursors.
			A7FEIDDocFchEmis = DateTime.MinValue;
			n7FEIDDocFchEmis = false;
			A572FEIDDocFchValor = DateTime.MinValue;
			n572FEIDDocFchValor = false;
			A8FEIDDocTipoTraslado = 0;
			n8FEIDDocTipoTraslado = false;
			A520FEIDDOCIndPropiedadType = 0;
			n520FEIDDOCIndPropiedadType = false;
			A521FEIDDOCTipoDocProp = 0;
			n521FEIDDOCTipoDocProp = false;
			A522FEIDDOCCodPaisProp = "";
			n522FEIDDOCCodPaisProp = false;
			A523FEIDDOCDocProp = "";
			n523FEIDDOCDocProp = false;
			A524FEIDDOCDocPropExt = "";
			n524FEIDDOCDocPropExt = false;
			A525FEIDDOCRznSocType = "";
			n525FEIDDOCRznSocType = false;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			n9FEIDDocPeriodoDesde = false;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			n10FEIDDocPeriodoHasta = false;
			A11FEIDDocMntBruto = 0;
			n11FEIDDocMntBruto = false;
			A12FEIDDocFmaPago = 0;
			n12FEIDDocFmaPago = false;
			A13FEIDDocFchVenc = DateTime.MinValue;
			n13FEIDDocFchVenc = false;
			A311FEIDDocClauVenta = "";
			n311FEIDDocClauVenta = false;
			A312FEIDDocModVenta = 0;
			n312FEIDDocModVenta = false;
			A313FEIDDocViaTransp = 0;
			n313FEIDDocViaTransp = false;
			A435FEIDDocInfoAdicionalDoc = "";
			n435FEIDDocInfoAdicionalDoc = false;
			A516FEIDDOCIndIVAalDiaType = 0;
			n516FEIDDOCIndIVAalDiaType = false;
			A517FEIDDOCSecProf = 0;
			n517FEIDDOCSecProf = false;
			A518FEIDDOCIndPagCta3ros = 0;
			n518FEIDDOCIndPagCta3ros = false;
			A519FEIDDOCIndCobPropia = 0;
			n519FEIDDOCIndCobPropia = false;
			A587FEIDDOCIndCompraMEReventa = 0;
			n587FEIDDOCIndCompraMEReventa = false;
			A14FEEMIRUCEmisor = 0;
			n14FEEMIRUCEmisor = false;
			A15FEEMIRznSoc = "";
			n15FEEMIRznSoc = false;
			A16FEEMINomComercial = "";
			n16FEEMINomComercial = false;
			A17FEEMIGiroEmis = "";
			n17FEEMIGiroEmis = false;
			A19FEEMICorreoEmisor = "";
			n19FEEMICorreoEmisor = false;
			A20FEEMIEmiSucursal = "";
			n20FEEMIEmiSucursal = false;
			A21FEEMICdgDGISucur = 0;
			n21FEEMICdgDGISucur = false;
			A22FEEMIDomFiscal = "";
			n22FEEMIDomFiscal = false;
			A23FEEMICiudad = "";
			n23FEEMICiudad = false;
			A24FEEMIDepartamento = "";
			n24FEEMIDepartamento = false;
			A436FEEMIInfoAdicionalEmisor = "";
			n436FEEMIInfoAdicionalEmisor = false;
			A25FERECTipoDocRecep = 0;
			n25FERECTipoDocRecep = false;
			A26FERECCodPaisRecep = "";
			n26FERECCodPaisRecep = false;
			A27FERECDocRecep = "";
			n27FERECDocRecep = false;
			A28FERECRznSocRecep = "";
			n28FERECRznSocRecep = false;
			A29FERECDirRecep = "";
			n29FERECDirRecep = false;
			A30FERECCiudadRecep = "";
			n30FERECCiudadRecep = false;
			A31FERECDeptoRecep = "";
			n31FERECDeptoRecep = false;
			A296FERECPaisRecep = "";
			n296FERECPaisRecep = false;
			A32FERECCP = 0;
			n32FERECCP = false;
			A33FERECInfoAdicional = "";
			n33FERECInfoAdicional = false;
			A297FERECLugarDestEnt = "";
			n297FERECLugarDestEnt = false;
			A298FERECCompraId = "";
			n298FERECCompraId = false;
			// The currency code is a string and is emptied, while the rate and amounts after it
			// are decimals and become 0.
			A34FETOTTpoMoneda = "";
			n34FETOTTpoMoneda = false;
			A35FETOTTpoCambio = 0;
			n35FETOTTpoCambio = false;
			A36FETOTMntNoGrv = 0;
			n36FETOTMntNoGrv = false;
			A37FETOTMntExpoyAsim = 0;
			n37FETOTMntExpoyAsim = false;
			A38FETOTMntImpuestoPerc = 0;
			n38FETOTMntImpuestoPerc = false;
			A39FETOTMntIVaenSusp = 0;
			n39FETOTMntIVaenSusp = false;
			A40FETOTMntNetoIvaTasaMin = 0;
			n40FETOTMntNetoIvaTasaMin = false;
			A41FETOTMntNetoIVATasaBasica = 0;
			n41FETOTMntNetoIVATasaBasica = false;
			A42FETOTMntNetoIVAOtra = 0;
			n42FETOTMntNetoIVAOtra = false;
			A43FETOTIVATasaMin = 0;
			n43FETOTIVATasaMin = false;
			A44FETOTIVATasaBasica = 0;
			n44FETOTIVATasaBasica = false;
			A45FETOTMntIVATasaMin = 0;
			n45FETOTMntIVATasaMin = false;
			A46FETOTMntIVATasaBasica = 0;
			n46FETOTMntIVATasaBasica = false;
			A47FETOTMntIVAOtra = 0;
			n47FETOTMntIVAOtra = false;
			A48FETOTMntTotal = 0;
			n48FETOTMntTotal = false;
			A49FETOTMntTotRetenido = 0;
			n49FETOTMntTotRetenido = false;
			A433FETOTMntTotCredFisc = 0;
			n433FETOTMntTotCredFisc = false;
			A50FETOTCantLinDet = 0;
			n50FETOTCantLinDet = false;
			A54FETOTMontoNF = 0;
			n54FETOTMontoNF = false;
			A55FETOTMntPagar = 0;
			n55FETOTMntPagar = false;
			// The signature timestamp is a DateTime and is emptied like the dates, with
			// DateTime.MinValue.
			A102FECabTmstFirma = DateTime.MinValue;
			n102FECabTmstFirma = false;
			A103FECabEstadoFactura = "";
			n103FECabEstadoFactura = false;
			A224FECabAptaResumen = 0;
			n224FECabAptaResumen = false;
			A104FECabFechaResumen = DateTime.MinValue;
			n104FECabFechaResumen = false;
			A225FECabSuperaTope = 0;
			n225FECabSuperaTope = false;
			A107FECAENA = 0;
			n107FECAENA = false;
			A105FECAEDnro = 0;
			n105FECAEDnro = false;
			A106FECAEHnro = 0;
			n106FECAEHnro = false;
			A108FECAEFA = DateTime.MinValue;
			n108FECAEFA = false;
			A109FECAEFVD = DateTime.MinValue;
			n109FECAEFVD = false;
			A527FECAEEspecial = 0;
			n527FECAEEspecial = false;
			A528FECAECausalCAEEsp = 0;
			n528FECAECausalCAEEsp = false;
			A403FECFRucEmisor = 0;
			n403FECFRucEmisor = false;
			A404FECFTipoDocMdte = 0;
			n404FECFTipoDocMdte = false;
			A405FECFPais = "";
			n405FECFPais = false;
			A406FECFDocMdte = "";
			n406FECFDocMdte = false;
			A407FECFNombreMdte = "";
			n407FECFNombreMdte = false;
			A154FEError = "";
			n154FEError = false;
			A156FEXMLFirmadoSinSobre = "";
			n156FEXMLFirmadoSinSobre = false;
			A209FEXMLFirmadoSinSobreAdenda = "";
			n209FEXMLFirmadoSinSobreAdenda = false;
			A340FENroOrdId = 0;
			n340FENroOrdId = false;
			A341FENroOrdIdEE = 0;
			n341FENroOrdIdEE = false;
			A179FEAdenda = "";
			n179FEAdenda = false;
			A180FECorreoReceptor = "";
			n180FECorreoReceptor = false;
			A231FEHash = "";
			n231FEHash = false;
			A259FEQRLink = "";
			n259FEQRLink = false;
			A232FEEstadoEntreEmpresas = "";
			n232FEEstadoEntreEmpresas = false;
			A310FEFacturaEsExterna = 0;
			n310FEFacturaEsExterna = false;
			A314FEQRImage = "";
			n314FEQRImage = false;
			// FEPDF and FEQRImage are cleared as strings, but their _Filename and _Filetype
			// companions are not touched here; only initialize() empties those.
			A420FEPDF = "";
			n420FEPDF = false;
		}

		/// <summary>
		/// Loads the invoice of obj (company, registration date, header id) into the data type.
		/// With no such invoice the data type is left in INS mode for an insert, and the key is
		/// reported as not found.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The component's own message list stands in for the context's during the call, so
			// GetMessages returns only what this call gave.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The three entries of obj are the company id, the registration date and the header
			// id, in that order, and each must already hold the type it is cast to.
			A1EmpresaId = (long)getParm(obj,0);
			A2FEFechaAlta = (DateTime)getParm(obj,1);
			A3FECabId = (long)getParm(obj,2);
			// AnyError and the message list are reset before the read, so an earlier failed call
			// leaves no trace in Errors() or GetMessages().
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// Cleared before the scan so that, when no row is found, no value of the previously
			// loaded invoice remains in the fields copied to the data type.
			InitializeNonKey0173( ) ;
			// ScanKeyStart0173 sets RcdFound73: 0 when no header row is found for the key,
			// anything else when one is.
			ScanKeyStart0173( ) ;
			if ( RcdFound73 == 0 )
			{
				// A missing key leaves the fields cleared apart from the key, so a later Save in
				// INS mode creates a row with this key.
				Gx_mode = "INS";
			}
			else
			{
				// Any nonzero RcdFound73 counts as found and leads to UPD.
				Gx_mode = "UPD";
			}
			ZM0173( -15) ;
			// The data type is filled on both outcomes, so after a miss it holds the given key and
			// empty values rather than the previous invoice.
			VarsToRow73( bcFacturaElectronica) ;
			ScanKeyEnd0173( ) ;
			// Errors() therefore returns 1 after a miss, and GetMessages holds a
			// PrimaryKeyNotFound item, even though the data type is left ready for an insert.
			if ( RcdFound73 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// The context gets its own list back; the messages of this call stay in LclMsgLst for
			// GetMessages.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts, updates or deletes the header row by the data type's key, loaded key and
		/// mode, and reports the cases where these do not fit together.
		/// </summary>
		public void Save( )
		{
			// The same swap as in LoadKey: messages raised by the save go to LclMsgLst, and the
			// caller's list is left as it was.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// IsConfirmed is set to 1 up front; the branches below act without a separate
			// confirmation step.
			IsConfirmed = 1;
			// The data type is the source for the save: its values overwrite whatever the
			// component held since the last load.
			RowToVars73( bcFacturaElectronica, 0) ;
			// GetKey0173 sets RcdFound73; the branches below test it for 1.
			GetKey0173( ) ;
			if ( RcdFound73 == 1 )
			{
				// Mode INS on a key that already exists is refused rather than turned into an
				// update.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A2FEFechaAlta != Z2FEFechaAlta ) || ( A3FECabId != Z3FECabId ) )
				{
					// The key is put back to the loaded one, so the data type, refilled at the end
					// of Save, keeps pointing at the row it came from: with FECabId loaded as 5
					// and changed to 6, A3FECabId returns to 5 and GXM_getbeforeupd is reported.
					A1EmpresaId = Z1EmpresaId;
					A2FEFechaAlta = Z2FEFechaAlta;
					A3FECabId = Z3FECabId;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// The delete uses the key now in the fields, which at this point equals the
					// loaded copy.
					delete( ) ;
					AfterTrn( ) ;
				}
				else
				{
					// Any mode other than INS and DLT, including an empty one, is treated as an
					// update here.
					Gx_mode = "UPD";
					Update0173( ) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// DLT on a key that does not exist fails with CandidateKeyNotFound, and no
					// statement runs.
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					// UPD needs the row: it was deleted after the load, or a new key was given.
					GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
					AnyError = 1;
				}
				else
				{
					// The mode here is INS or anything other than DLT and UPD, such as an empty
					// string; it is forced to INS before the insert.
					Gx_mode = "INS";
					Insert0173( ) ;
				}
			}
			// Runs after every branch, including the failed ones; it only acts when EndLevel0173
			// set trnEnded.
			AfterTrn( ) ;
			// The data type gets the final fields back: after a refused key change it shows the
			// loaded key again, and after an insert it carries the UPD mode set by AfterTrn.
			VarsToRow73( bcFacturaElectronica) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>1 when the last load or save gave an error, else 0.</summary>
		public int Errors( )
		{
			// Any nonzero AnyError counts as an error; its value is not passed through.
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public msglist GetMessages( )
		{
			// The same list LoadKey and Save clear at their start, so it holds the messages of the
			// last such call only.
			return LclMsgLst ;
		}

		public void SetMode( string lMode )
		{
			// The mode is taken as given, with no check; Save acts on INS, UPD and DLT and treats
			// other values by its own branches.
			Gx_mode = lMode;
			// Needs a bound data type, as SetSDT provides.
			bcFacturaElectronica.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Adopts the data type; sdtToBc 1 copies the component's fields into it, anything else
		/// the other way. An empty mode becomes INS.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			// A second call with the same object does nothing, whatever sdtToBc says; a different
			// object replaces the binding.
			if ( sdt != bcFacturaElectronica )
			{
				// The cast throws an InvalidCastException for a data type of any other class.
				bcFacturaElectronica = (SdtFacturaElectronica)(sdt);
				// A data type with no mode counts as new, so a Save on a key that already exists
				// reports a duplicate rather than updating.
				if ( StringUtil.StrCmp(bcFacturaElectronica.gxTpr_Mode, "") == 0 )
				{
					bcFacturaElectronica.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					// The fields go into the new object, which takes on whatever the component
					// currently holds.
					VarsToRow73( bcFacturaElectronica) ;
				}
				else
				{
					// The object's values go into the fields, with 1 as RowToVars73's second
					// argument where Save passes 0.
					RowToVars73( bcFacturaElectronica, 1) ;
				}
			}
		}

		/// <summary>
		/// Empties the fields and binds each cursor's buffers to the data-store provider, in the
		/// order of the cursor numbers; the numbers this component does not use hold nothing.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			sMode73 = "";
			// Strings and dates get explicit empty values; numeric and bool fields are not listed
			// because C# already starts them at 0 and false, while a string field would start as
			// null.
			Z2FEFechaAlta = DateTime.MinValue;
			A2FEFechaAlta = DateTime.MinValue;
			Z5FEIDDocSerie = "";
			A5FEIDDocSerie = "";
			Z7FEIDDocFchEmis = DateTime.MinValue;
			A7FEIDDocFchEmis = DateTime.MinValue;
			Z9FEIDDocPeriodoDesde = DateTime.MinValue;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			Z10FEIDDocPeriodoHasta = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			Z13FEIDDocFchVenc = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
			Z15FEEMIRznSoc = "";
			A15FEEMIRznSoc = "";
			Z16FEEMINomComercial = "";
			A16FEEMINomComercial = "";
			Z17FEEMIGiroEmis = "";
			A17FEEMIGiroEmis = "";
			Z18FEEMITelefono = "";
			A18FEEMITelefono = "";
			Z19FEEMICorreoEmisor = "";
			A19FEEMICorreoEmisor = "";
			Z20FEEMIEmiSucursal = "";
			A20FEEMIEmiSucursal = "";
			Z22FEEMIDomFiscal = "";
			A22FEEMIDomFiscal = "";
			Z23FEEMICiudad = "";
			A23FEEMICiudad = "";
			Z24FEEMIDepartamento = "";
			A24FEEMIDepartamento = "";
			Z26FERECCodPaisRecep = "";
			A26FERECCodPaisRecep = "";
			Z27FERECDocRecep = "";
			A27FERECDocRecep = "";
			Z28FERECRznSocRecep = "";
			A28FERECRznSocRecep = "";
			Z29FERECDirRecep = "";
			A29FERECDirRecep = "";
			Z30FERECCiudadRecep = "";
			A30FERECCiudadRecep = "";
			Z31FERECDeptoRecep = "";
			A31FERECDeptoRecep = "";
			Z33FERECInfoAdicional = "";
			A33FERECInfoAdicional = "";
			Z34FETOTTpoMoneda = "";
			A34FETOTTpoMoneda = "";
			Z52TOTCodRet = "";
			// Fields named after the other levels (retentions, lines, subtotals, references) are
			// emptied here as well, though the header statements do not carry them.
			A52TOTCodRet = "";
			Z57DETTpoCod = "";
			A57DETTpoCod = "";
			Z58DETCod = "";
			A58DETCod = "";
			Z60DETIndAgenteResp = "";
			A60DETIndAgenteResp = "";
			Z61DETNomItem = "";
			A61DETNomItem = "";
			Z62DETDscItem = "";
			A62DETDscItem = "";
			Z64DETUniMed = "";
			A64DETUniMed = "";
			Z74DETCodRet = "";
			A74DETCodRet = "";
			Z80SUBGlosaSTI = "";
			A80SUBGlosaSTI = "";
			Z84DRGTpoMovDR = "";
			A84DRGTpoMovDR = "";
			Z87DRGGlosaDR = "";
			A87DRGGlosaDR = "";
			Z92MPGlosaMP = "";
			A92MPGlosaMP = "";
			Z98REFSerie = "";
			A98REFSerie = "";
			Z100REFRazonRef = "";
			A100REFRazonRef = "";
			Z101REFFechaCFEref = DateTime.MinValue;
			A101REFFechaCFEref = DateTime.MinValue;
			Z102FECabTmstFirma = DateTime.MinValue;
			A102FECabTmstFirma = DateTime.MinValue;
			Z103FECabEstadoFactura = "";
			A103FECabEstadoFactura = "";
			Z104FECabFechaResumen = DateTime.MinValue;
			A104FECabFechaResumen = DateTime.MinValue;
			Z108FECAEFA = DateTime.MinValue;
			A108FECAEFA = DateTime.MinValue;
			Z109FECAEFVD = DateTime.MinValue;
			A109FECAEFVD = DateTime.MinValue;
			Z154FEError = "";
			A154FEError = "";
			Z156FEXMLFirmadoSinSobre = "";
			A156FEXMLFirmadoSinSobre = "";
			Z179FEAdenda = "";
			A179FEAdenda = "";
			Z180FECorreoReceptor = "";
			A180FECorreoReceptor = "";
			Z209FEXMLFirmadoSinSobreAdenda = "";
			A209FEXMLFirmadoSinSobreAdenda = "";
			Z221FERechazoMotivo = "";
			A221FERechazoMotivo = "";
			Z222FERechazoGlosa = "";
			A222FERechazoGlosa = "";
			Z231FEHash = "";
			A231FEHash = "";
			Z232FEEstadoEntreEmpresas = "";
			A232FEEstadoEntreEmpresas = "";
			Z246FERechazoEEMotivo = "";
			A246FERechazoEEMotivo = "";
			Z247FERechazoEEGlosa = "";
			A247FERechazoEEGlosa = "";
			Z259FEQRLink = "";
			A259FEQRLink = "";
			Z296FERECPaisRecep = "";
			A296FERECPaisRecep = "";
			Z297FERECLugarDestEnt = "";
			A297FERECLugarDestEnt = "";
			Z298FERECCompraId = "";
			A298FERECCompraId = "";
			Z301FERechazoDescripcion = "";
			A301FERechazoDescripcion = "";
			Z302FERechazoEEDescripcion = "";
			A302FERechazoEEDescripcion = "";
			Z311FEIDDocClauVenta = "";
			A311FEIDDocClauVenta = "";
			Z314FEQRImage = "";
			A314FEQRImage = "";
			// Fields holding a file keep a name and a type beside the content; only the A side has
			// these, with no Z copy.
			A314FEQRImage_Filename = "";
			A314FEQRImage_Filetype = "";
			Z315FEQRImageName = "";
			A315FEQRImageName = "";
			Z316FEQRImageType = "";
			A316FEQRImageType = "";
			Z321FEFacturaIdUnico = "";
			A321FEFacturaIdUnico = "";
			Z344FEFinInterfase = "";
			A344FEFinInterfase = "";
			Z378FEIDUnico = "";
			A378FEIDUnico = "";
			Z405FECFPais = "";
			A405FECFPais = "";
			Z406FECFDocMdte = "";
			A406FECFDocMdte = "";
			Z407FECFNombreMdte = "";
			A407FECFNombreMdte = "";
			Z420FEPDF = "";
			A420FEPDF = "";
			A420FEPDF_Filename = "";
			A420FEPDF_Filetype = "";
			Z421FEPDFName = "";
			A421FEPDFName = "";
			Z422FEPDFType = "";
			A422FEPDFType = "";
			Z426FECorreoReceptorPDF = "";
			A426FECorreoReceptorPDF = "";
			Z435FEIDDocInfoAdicionalDoc = "";
			A435FEIDDocInfoAdicionalDoc = "";
			Z436FEEMIInfoAdicionalEmisor = "";
			A436FEEMIInfoAdicionalEmisor = "";
			Z496FEIDDocOriginalSerie = "";
			A496FEIDDocOriginalSerie = "";
			Z502FECAPais = "";
			A502FECAPais = "";
			Z503FECADocMdte = "";
			A503FECADocMdte = "";
			Z504FECANombreMdte = "";
			A504FECANombreMdte = "";
			Z512FECertificadoThumbPrint = "";
			A512FECertificadoThumbPrint = "";
			Z522FEIDDOCCodPaisProp = "";
			A522FEIDDOCCodPaisProp = "";
			Z523FEIDDOCDocProp = "";
			A523FEIDDOCDocProp = "";
			Z524FEIDDOCDocPropExt = "";
			A524FEIDDOCDocPropExt = "";
			Z525FEIDDOCRznSocType = "";
			A525FEIDDOCRznSocType = "";
			Z526DETInfoAdicionalRet = "";
			A526DETInfoAdicionalRet = "";
			Z542FEFacturaEstacionTrabajo = "";
			A542FEFacturaEstacionTrabajo = "";
			Z543FEFacturaUsuarioGenera = "";
			A543FEFacturaUsuarioGenera = "";
			Z571FEIDDocNroInterno = "";
			A571FEIDDocNroInterno = "";
			Z572FEIDDocFchValor = DateTime.MinValue;
			A572FEIDDocFchValor = DateTime.MinValue;
			Z608DETNCM = "";
			A608DETNCM = "";
			// One-element arrays for cursor 26: the row reader writes the current row into element
			// 0 of each, in the order they are listed to the provider below. This cursor has no
			// null-flag arrays and no key columns.
			BC000128_A4FEIDDocTipoCFE = new short[1] ;
			BC000128_A5FEIDDocSerie = new string[] {""} ;
			BC000128_A6FEIDDocNro = new int[1] ;
			BC000128_A571FEIDDocNroInterno = new string[] {""} ;
			BC000128_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			BC000128_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
			BC000128_A8FEIDDocTipoTraslado = new short[1] ;
			BC000128_A520FEIDDOCIndPropiedadType = new short[1] ;
			BC000128_A521FEIDDOCTipoDocProp = new short[1] ;
			BC000128_A522FEIDDOCCodPaisProp = new string[] {""} ;
			BC000128_A523FEIDDOCDocProp = new string[] {""} ;
			BC000128_A524FEIDDOCDocPropExt = new string[] {""} ;
			BC000128_A525FEIDDOCRznSocType = new string[] {""} ;
			BC000128_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			BC000128_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			BC000128_A11FEIDDocMntBruto = new short[1] ;
			BC000128_A12FEIDDocFmaPago = new short[1] ;
			BC000128_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			BC000128_A311FEIDDocClauVenta = new string[] {""} ;
			BC000128_A312FEIDDocModVenta = new short[1] ;
			BC000128_A313FEIDDocViaTransp = new short[1] ;
			BC000128_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			BC000128_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			BC000128_A517FEIDDOCSecProf = new short[1] ;
			BC000128_A518FEIDDOCIndPagCta3ros = new short[1] ;
			BC000128_A519FEIDDOCIndCobPropia = new short[1] ;
			BC000128_A587FEIDDOCIndCompraMEReventa = new short[1] ;
			BC000128_A14FEEMIRUCEmisor = new long[1] ;
			BC000128_A15FEEMIRznSoc = new string[] {""} ;
			BC000128_A16FEEMINomComercial = new string[] {""} ;
			BC000128_A17FEEMIGiroEmis = new string[] {""} ;
			BC000128_A19FEEMICorreoEmisor = new string[] {""} ;
			BC000128_A20FEEMIEmiSucursal = new string[] {""} ;
			BC000128_A21FEEMICdgDGISucur = new short[1] ;
			BC000128_A22FEEMIDomFiscal = new string[] {""} ;
			BC000128_A23FEEMICiudad = new string[] {""} ;
			BC000128_A24FEEMIDepartamento = new string[] {""} ;
			BC000128_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			BC000128_A25FERECTipoDocRecep = new short[1] ;
			BC000128_A26FERECCodPaisRecep = new string[] {""} ;
			BC000128_A27FERECDocRecep = new string[] {""} ;
			BC000128_A28FERECRznSocRecep = new string[] {""} ;
			BC000128_A29FERECDirRecep = new string[] {""} ;
			BC000128_A30FERECCiudadRecep = new string[] {""} ;
			BC000128_A31FERECDeptoRecep = new string[] {""} ;
			BC000128_A296FERECPaisRecep = new string[] {""} ;
			BC000128_A32FERECCP = new int[1] ;
			BC000128_A33FERECInfoAdicional = new string[] {""} ;
			BC000128_A297FERECLugarDestEnt = new string[] {""} ;
			BC000128_A298FERECCompraId = new string[] {""} ;
			BC000128_A34FETOTTpoMoneda = new string[] {""} ;
			BC000128_A35FETOTTpoCambio = new decimal[1] ;
			BC000128_A36FETOTMntNoGrv = new decimal[1] ;
			BC000128_A37FETOTMntExpoyAsim = new decimal[1] ;
			BC000128_A38FETOTMntImpuestoPerc = new decimal[1] ;
			BC000128_A39FETOTMntIVaenSusp = new decimal[1] ;
			BC000128_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			BC000128_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			BC000128_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			BC000128_A43FETOTIVATasaMin = new decimal[1] ;
			BC000128_A44FETOTIVATasaBasica = new decimal[1] ;
			BC000128_A45FETOTMntIVATasaMin = new decimal[1] ;
			BC000128_A46FETOTMntIVATasaBasica = new decimal[1] ;
			BC000128_A47FETOTMntIVAOtra = new decimal[1] ;
			BC000128_A48FETOTMntTotal = new decimal[1] ;
			BC000128_A49FETOTMntTotRetenido = new decimal[1] ;
			BC000128_A433FETOTMntTotCredFisc = new decimal[1] ;
			BC000128_A50FETOTCantLinDet = new short[1] ;
			BC000128_A54FETOTMontoNF = new decimal[1] ;
			BC000128_A55FETOTMntPagar = new decimal[1] ;
			BC000128_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			BC000128_A103FECabEstadoFactura = new string[] {""} ;
			BC000128_A224FECabAptaResumen = new short[1] ;
			BC000128_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000128_A225FECabSuperaTope = new short[1] ;
			BC000128_A107FECAENA = new long[1] ;
			BC000128_A105FECAEDnro = new int[1] ;
			BC000128_A106FECAEHnro = new int[1] ;
			BC000128_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
			BC000128_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			BC000128_A527FECAEEspecial = new short[1] ;
			BC000128_A528FECAECausalCAEEsp = new short[1] ;
			BC000128_A403FECFRucEmisor = new long[1] ;
			BC000128_A404FECFTipoDocMdte = new short[1] ;
			BC000128_A405FECFPais = new string[] {""} ;
			BC000128_A406FECFDocMdte = new string[] {""} ;
			BC000128_A407FECFNombreMdte = new string[] {""} ;
			BC000128_A154FEError = new string[] {""} ;
			BC000128_A340FENroOrdId = new short[1] ;
			BC000128_A341FENroOrdIdEE = new short[1] ;
			BC000128_A179FEAdenda = new string[] {""} ;
			BC000128_A180FECorreoReceptor = new string[] {""} ;
			BC000128_A231FEHash = new string[] {""} ;
			BC000128_A259FEQRLink = new string[] {""} ;
			BC000128_A232FEEstadoEntreEmpresas = new string[] {""} ;
			BC000128_A310FEFacturaEsExterna = new short[1] ;
			BC000128_A426FECorreoReceptorPDF = new string[] {""} ;
			BC000128_A427FECorreoReceptorPDFEnviado = new short[1] ;
			BC000128_A428FECorreoReceptorMailMensajeID = new long[1] ;
			BC000128_A321FEFacturaIdUnico = new string[] {""} ;
			BC000128_A324FEFacturaSincronizada = new short[1] ;
			BC000128_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			BC000128_A344FEFinInterfase = new string[] {""} ;
			BC000128_A378FEIDUnico = new string[] {""} ;
			BC000128_A384FERespuestaConfirmada = new bool[] {false} ;
			BC000128_A494FECompSolucionado = new bool[] {false} ;
			BC000128_A495FEIDDocOriginalTipoCFE = new short[1] ;
			BC000128_A496FEIDDocOriginalSerie = new string[] {""} ;
			BC000128_A497FEIDDocOriginalNro = new int[1] ;
			BC000128_A500FECARUCEmisor = new long[1] ;
			BC000128_A501FECATipoDocMdte = new short[1] ;
			BC000128_A502FECAPais = new string[] {""} ;
			BC000128_A503FECADocMdte = new string[] {""} ;
			BC000128_A504FECANombreMdte = new string[] {""} ;
			BC000128_A505FECAEncriptada = new short[1] ;
			BC000128_A512FECertificadoThumbPrint = new string[] {""} ;
			BC000128_A513FEFacturaEnUso = new bool[] {false} ;
			BC000128_A542FEFacturaEstacionTrabajo = new string[] {""} ;
			BC000128_A543FEFacturaUsuarioGenera = new string[] {""} ;
			BC000128_A613FEREPTpoCambio = new decimal[1] ;
			BC000128_A157SobreId = new long[1] ;
			BC000128_A236SobreEEId = new long[1] ;
			// Cursor 27's buffers: each nullable value is followed by its bool flag array, in the
			// same order the insert passes flag and value.
			BC000129_A426FECorreoReceptorPDF = new string[] {""} ;
			BC000129_n426FECorreoReceptorPDF = new bool[] {false} ;
			BC000129_A427FECorreoReceptorPDFEnviado = new short[1] ;
			BC000129_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			BC000129_A428FECorreoReceptorMailMensajeID = new long[1] ;
			BC000129_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
			BC000129_A321FEFacturaIdUnico = new string[] {""} ;
			BC000129_n321FEFacturaIdUnico = new bool[] {false} ;
			BC000129_A324FEFacturaSincronizada = new short[1] ;
			BC000129_n324FEFacturaSincronizada = new bool[] {false} ;
			BC000129_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			BC000129_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
			BC000129_A344FEFinInterfase = new string[] {""} ;
			BC000129_n344FEFinInterfase = new bool[] {false} ;
			BC000129_A378FEIDUnico = new string[] {""} ;
			BC000129_n378FEIDUnico = new bool[] {false} ;
			BC000129_A384FERespuestaConfirmada = new bool[] {false} ;
			BC000129_n384FERespuestaConfirmada = new bool[] {false} ;
			BC000129_A494FECompSolucionado = new bool[] {false} ;
			BC000129_n494FECompSolucionado = new bool[] {false} ;
			BC000129_A495FEIDDocOriginalTipoCFE = new short[1] ;
			BC000129_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
			BC000129_A496FEIDDocOriginalSerie = new string[] {""} ;
			BC000129_n496FEIDDocOriginalSerie = new bool[] {false} ;
			BC000129_A497FEIDDocOriginalNro = new int[1] ;
			BC000129_n497FEIDDocOriginalNro = new bool[] {false} ;
			BC000129_A500FECARUCEmisor = new long[1] ;
			BC000129_n500FECARUCEmisor = new bool[] {false} ;
			BC000129_A501FECATipoDocMdte = new short[1] ;
			BC000129_n501FECATipoDocMdte = new bool[] {false} ;
			BC000129_A502FECAPais = new string[] {""} ;
			BC000129_n502FECAPais = new bool[] {false} ;
			BC000129_A503FECADocMdte = new string[] {""} ;
			BC000129_n503FECADocMdte = new bool[] {false} ;
			BC000129_A504FECANombreMdte = new string[] {""} ;
			BC000129_n504FECANombreMdte = new bool[] {false} ;
			BC000129_A505FECAEncriptada = new short[1] ;
			BC000129_n505FECAEncriptada = new bool[] {false} ;
			BC000129_A512FECertificadoThumbPrint = new string[] {""} ;
			BC000129_n512FECertificadoThumbPrint = new bool[] {false} ;
			BC000129_A513FEFacturaEnUso = new bool[] {false} ;
			BC000129_n513FEFacturaEnUso = new bool[] {false} ;
			BC000129_A542FEFacturaEstacionTrabajo = new string[] {""} ;
			BC000129_n542FEFacturaEstacionTrabajo = new bool[] {false} ;
			BC000129_A543FEFacturaUsuarioGenera = new string[] {""} ;
			BC000129_n543FEFacturaUsuarioGenera = new bool[] {false} ;
			BC000129_A613FEREPTpoCambio = new decimal[1] ;
			BC000129_n613FEREPTpoCambio = new bool[] {false} ;
			BC000129_A315FEQRImageName = new string[] {""} ;
			BC000129_n315FEQRImageName = new bool[] {false} ;
			BC000129_A422FEPDFType = new string[] {""} ;
			BC000129_n422FEPDFType = new bool[] {false} ;
			BC000129_A316FEQRImageType = new string[] {""} ;
			BC000129_n316FEQRImageType = new bool[] {false} ;
			BC000129_A421FEPDFName = new string[] {""} ;
			BC000129_n421FEPDFName = new bool[] {false} ;
			// The company id has no flag array; the key columns are read without a null flag.
			BC000129_A1EmpresaId = new long[1] ;
			BC000129_A157SobreId = new long[1] ;
			BC000129_n157SobreId = new bool[] {false} ;
			BC000129_A236SobreEEId = new long[1] ;
			BC000129_n236SobreEEId = new bool[] {false} ;
			// The registration date and header id likewise have no flag, completing the key
			// between SobreEEId and FEIDDocTipoCFE.
			BC000129_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			BC000129_A3FECabId = new long[1] ;
			BC000129_A4FEIDDocTipoCFE = new short[1] ;
			BC000129_n4FEIDDocTipoCFE = new bool[] {false} ;
			BC000129_A5FEIDDocSerie = new string[] {""} ;
			BC000129_n5FEIDDocSerie = new bool[] {false} ;
			BC000129_A6FEIDDocNro = new int[1] ;
			BC000129_n6FEIDDocNro = new bool[] {false} ;
			BC000129_A571FEIDDocNroInterno = new string[] {""} ;
			BC000129_n571FEIDDocNroInterno = new bool[] {false} ;
			BC000129_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			BC000129_n7FEIDDocFchEmis = new bool[] {false} ;
			BC000129_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
			BC000129_n572FEIDDocFchValor = new bool[] {false} ;
			BC000129_A8FEIDDocTipoTraslado = new short[1] ;
			BC000129_n8FEIDDocTipoTraslado = new bool[] {false} ;
			BC000129_A520FEIDDOCIndPropiedadType = new short[1] ;
			BC000129_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
			BC000129_A521FEIDDOCTipoDocProp = new short[1] ;
			BC000129_n521FEIDDOCTipoDocProp = new bool[] {false} ;
			BC000129_A522FEIDDOCCodPaisProp = new string[] {""} ;
			BC000129_n522FEIDDOCCodPaisProp = new bool[] {false} ;
			BC000129_A523FEIDDOCDocProp = new string[] {""} ;
			BC000129_n523FEIDDOCDocProp = new bool[] {false} ;
			BC000129_A524FEIDDOCDocPropExt = new string[] {""} ;
			BC000129_n524FEIDDOCDocPropExt = new bool[] {false} ;
			BC000129_A525FEIDDOCRznSocType = new string[] {""} ;
			BC000129_n525FEIDDOCRznSocType = new bool[] {false} ;
			BC000129_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			BC000129_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			BC000129_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			BC000129_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			BC000129_A11FEIDDocMntBruto = new short[1] ;
			BC000129_n11FEIDDocMntBruto = new bool[] {false} ;
			BC000129_A12FEIDDocFmaPago = new short[1] ;
			BC000129_n12FEIDDocFmaPago = new bool[] {false} ;
			BC000129_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			BC000129_n13FEIDDocFchVenc = new bool[] {false} ;
			BC000129_A311FEIDDocClauVenta = new string[] {""} ;
			BC000129_n311FEIDDocClauVenta = new bool[] {false} ;
			BC000129_A312FEIDDocModVenta = new short[1] ;
			BC000129_n312FEIDDocModVenta = new bool[] {false} ;
			BC000129_A313FEIDDocViaTransp = new short[1] ;
			BC000129_n313FEIDDocViaTransp = new bool[] {false} ;
			BC000129_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			BC000129_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			BC000129_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			BC000129_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			BC000129_A517FEIDDOCSecProf = new short[1] ;
			BC000129_n517FEIDDOCSecProf = new bool[] {false} ;
			BC000129_A518FEIDDOCIndPagCta3ros = new short[1] ;
			BC000129_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			BC000129_A519FEIDDOCIndCobPropia = new short[1] ;
			BC000129_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			BC000129_A587FEIDDOCIndCompraMEReventa = new short[1] ;
			BC000129_n587FEIDDOCIndCompraMEReventa = new bool[] {false} ;
			BC000129_A14FEEMIRUCEmisor = new long[1] ;
			BC000129_n14FEEMIRUCEmisor = new bool[] {false} ;
			BC000129_A15FEEMIRznSoc = new string[] {""} ;
			BC000129_n15FEEMIRznSoc = new bool[] {false} ;
			BC000129_A16FEEMINomComercial = new string[] {""} ;
			BC000129_n16FEEMINomComercial = new bool[] {false} ;
			BC000129_A17FEEMIGiroEmis = new string[] {""} ;
			BC000129_n17FEEMIGiroEmis = new bool[] {false} ;
			BC000129_A19FEEMICorreoEmisor = new string[] {""} ;
			BC000129_n19FEEMICorreoEmisor = new bool[] {false} ;
			BC000129_A20FEEMIEmiSucursal = new string[] {""} ;
			BC000129_n20FEEMIEmiSucursal = new bool[] {false} ;
			BC000129_A21FEEMICdgDGISucur = new short[1] ;
			BC000129_n21FEEMICdgDGISucur = new bool[] {false} ;
			BC000129_A22FEEMIDomFiscal = new string[] {""} ;
			BC000129_n22FEEMIDomFiscal = new bool[] {false} ;
			BC000129_A23FEEMICiudad = new string[] {""} ;
			BC000129_n23FEEMICiudad = new bool[] {false} ;
			BC000129_A24FEEMIDepartamento = new string[] {""} ;
			BC000129_n24FEEMIDepartamento = new bool[] {false} ;
			BC000129_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			BC000129_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			BC000129_A25FERECTipoDocRecep = new short[1] ;
			BC000129_n25FERECTipoDocRecep = new bool[] {false} ;
			BC000129_A26FERECCodPaisRecep = new string[] {""} ;
			BC000129_n26FERECCodPaisRecep = new bool[] {false} ;
			BC000129_A27FERECDocRecep = new string[] {""} ;
			BC000129_n27FERECDocRecep = new bool[] {false} ;
			BC000129_A28FERECRznSocRecep = new string[] {""} ;
			BC000129_n28FERECRznSocRecep = new bool[] {false} ;
			BC000129_A29FERECDirRecep = new string[] {""} ;
			BC000129_n29FERECDirRecep = new bool[] {false} ;
			BC000129_A30FERECCiudadRecep = new string[] {""} ;
			BC000129_n30FERECCiudadRecep = new bool[] {false} ;
			BC000129_A31FERECDeptoRecep = new string[] {""} ;
			BC000129_n31FERECDeptoRecep = new bool[] {false} ;
			BC000129_A296FERECPaisRecep = new string[] {""} ;
			BC000129_n296FERECPaisRecep = new bool[] {false} ;
			BC000129_A32FERECCP = new int[1] ;
			BC000129_n32FERECCP = new bool[] {false} ;
			BC000129_A33FERECInfoAdicional = new string[] {""} ;
			BC000129_n33FERECInfoAdicional = new bool[] {false} ;
			BC000129_A297FERECLugarDestEnt = new string[] {""} ;
			BC000129_n297FERECLugarDestEnt = new bool[] {false} ;
			BC000129_A298FERECCompraId = new string[] {""} ;
			BC000129_n298FERECCompraId = new bool[] {false} ;
			BC000129_A34FETOTTpoMoneda = new string[] {""} ;
			BC000129_n34FETOTTpoMoneda = new bool[] {false} ;
			BC000129_A35FETOTTpoCambio = new decimal[1] ;
			BC000129_n35FETOTTpoCambio = new bool[] {false} ;
			BC000129_A36FETOTMntNoGrv = new decimal[1] ;
			BC000129_n36FETOTMntNoGrv = new bool[] {false} ;
			BC000129_A37FETOTMntExpoyAsim = new decimal[1] ;
			BC000129_n37FETOTMntExpoyAsim = new bool[] {false} ;
			BC000129_A38FETOTMntImpuestoPerc = new decimal[1] ;
			BC000129_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			BC000129_A39FETOTMntIVaenSusp = new decimal[1] ;
			BC000129_n39FETOTMntIVaenSusp = new bool[] {false} ;
			BC000129_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			BC000129_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			BC000129_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			BC000129_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			BC000129_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			BC000129_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			BC000129_A43FETOTIVATasaMin = new decimal[1] ;
			BC000129_n43FETOTIVATasaMin = new bool[] {false} ;
			BC000129_A44FETOTIVATasaBasica = new decimal[1] ;
			BC000129_n44FETOTIVATasaBasica = new bool[] {false} ;
			BC000129_A45FETOTMntIVATasaMin = new decimal[1] ;
			BC000129_n45FETOTMntIVATasaMin = new bool[] {false} ;
			BC000129_A46FETOTMntIVATasaBasica = new decimal[1] ;
			BC000129_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			BC000129_A47FETOTMntIVAOtra = new decimal[1] ;
			BC000129_n47FETOTMntIVAOtra = new bool[] {false} ;
			BC000129_A48FETOTMntTotal = new decimal[1] ;
			BC000129_n48FETOTMntTotal = new bool[] {false} ;
			BC000129_A49FETOTMntTotRetenido = new decimal[1] ;
			BC000129_n49FETOTMntTotRetenido = new bool[] {false} ;
			BC000129_A433FETOTMntTotCredFisc = new decimal[1] ;
			BC000129_n433FETOTMntTotCredFisc = new bool[] {false} ;
			BC000129_A50FETOTCantLinDet = new short[1] ;
			BC000129_n50FETOTCantLinDet = new bool[] {false} ;
			BC000129_A54FETOTMontoNF = new decimal[1] ;
			BC000129_n54FETOTMontoNF = new bool[] {false} ;
			BC000129_A55FETOTMntPagar = new decimal[1] ;
			BC000129_n55FETOTMntPagar = new bool[] {false} ;
			BC000129_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			BC000129_n102FECabTmstFirma = new bool[] {false} ;
			BC000129_A103FECabEstadoFactura = new string[] {""} ;
			BC000129_n103FECabEstadoFactura = new bool[] {false} ;
			BC000129_A224FECabAptaResumen = new short[1] ;
			BC000129_n224FECabAptaResumen = new bool[] {false} ;
			BC000129_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000129_n104FECabFechaResumen = new bool[] {false} ;
			BC000129_A225FECabSuperaTope = new short[1] ;
			BC000129_n225FECabSuperaTope = new bool[] {false} ;
			BC000129_A107FECAENA = new long[1] ;
			BC000129_n107FECAENA = new bool[] {false} ;
			BC000129_A105FECAEDnro = new int[1] ;
			BC000129_n105FECAEDnro = new bool[] {false} ;
			BC000129_A106FECAEHnro = new int[1] ;
			BC000129_n106FECAEHnro = new bool[] {false} ;
			BC000129_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
			BC000129_n108FECAEFA = new bool[] {false} ;
			BC000129_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			BC000129_n109FECAEFVD = new bool[] {false} ;
			BC000129_A527FECAEEspecial = new short[1] ;
			BC000129_n527FECAEEspecial = new bool[] {false} ;
			BC000129_A528FECAECausalCAEEsp = new short[1] ;
			BC000129_n528FECAECausalCAEEsp = new bool[] {false} ;
			BC000129_A403FECFRucEmisor = new long[1] ;
			BC000129_n403FECFRucEmisor = new bool[] {false} ;
			BC000129_A404FECFTipoDocMdte = new short[1] ;
			BC000129_n404FECFTipoDocMdte = new bool[] {false} ;
			BC000129_A405FECFPais = new string[] {""} ;
			BC000129_n405FECFPais = new bool[] {false} ;
			BC000129_A406FECFDocMdte = new string[] {""} ;
			BC000129_n406FECFDocMdte = new bool[] {false} ;
			BC000129_A407FECFNombreMdte = new string[] {""} ;
			BC000129_n407FECFNombreMdte = new bool[] {false} ;
			BC000129_A154FEError = new string[] {""} ;
			BC000129_n154FEError = new bool[] {false} ;
			BC000129_A156FEXMLFirmadoSinSobre = new string[] {""} ;
			BC000129_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
			BC000129_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
			BC000129_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
			BC000129_A340FENroOrdId = new short[1] ;
			BC000129_n340FENroOrdId = new bool[] {false} ;
			BC000129_A341FENroOrdIdEE = new short[1] ;
			BC000129_n341FENroOrdIdEE = new bool[] {false} ;
			BC000129_A179FEAdenda = new string[] {""} ;
			BC000129_n179FEAdenda = new bool[] {false} ;
			BC000129_A180FECorreoReceptor = new string[] {""} ;
			BC000129_n180FECorreoReceptor = new bool[] {false} ;
			BC000129_A231FEHash = new string[] {""} ;
			BC000129_n231FEHash = new bool[] {false} ;
			BC000129_A259FEQRLink = new string[] {""} ;
			BC000129_n259FEQRLink = new bool[] {false} ;
			BC000129_A232FEEstadoEntreEmpresas = new string[] {""} ;
			BC000129_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			BC000129_A310FEFacturaEsExterna = new short[1] ;
			BC000129_n310FEFacturaEsExterna = new bool[] {false} ;
			BC000129_A314FEQRImage = new string[] {""} ;
			BC000129_n314FEQRImage = new bool[] {false} ;
			BC000129_A420FEPDF = new string[] {""} ;
			BC000129_n420FEPDF = new bool[] {false} ;
			// Cursor 39's buffers repeat cursor 27's layout column for column, so a change to one
			// column list has to reach both, and the insert and update parameters that follow the
			// same order.
			BC000141_A426FECorreoReceptorPDF = new string[] {""} ;
			BC000141_n426FECorreoReceptorPDF = new bool[] {false} ;
			BC000141_A427FECorreoReceptorPDFEnviado = new short[1] ;
			BC000141_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
			BC000141_A428FECorreoReceptorMailMensajeID = new long[1] ;
			BC000141_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
			BC000141_A321FEFacturaIdUnico = new string[] {""} ;
			BC000141_n321FEFacturaIdUnico = new bool[] {false} ;
			BC000141_A324FEFacturaSincronizada = new short[1] ;
			BC000141_n324FEFacturaSincronizada = new bool[] {false} ;
			BC000141_A493FEFacturaSincornizadaInstalaci = new short[1] ;
			BC000141_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
			BC000141_A344FEFinInterfase = new string[] {""} ;
			BC000141_n344FEFinInterfase = new bool[] {false} ;
			BC000141_A378FEIDUnico = new string[] {""} ;
			BC000141_n378FEIDUnico = new bool[] {false} ;
			BC000141_A384FERespuestaConfirmada = new bool[] {false} ;
			BC000141_n384FERespuestaConfirmada = new bool[] {false} ;
			BC000141_A494FECompSolucionado = new bool[] {false} ;
			BC000141_n494FECompSolucionado = new bool[] {false} ;
			BC000141_A495FEIDDocOriginalTipoCFE = new short[1] ;
			BC000141_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
			BC000141_A496FEIDDocOriginalSerie = new string[] {""} ;
			BC000141_n496FEIDDocOriginalSerie = new bool[] {false} ;
			BC000141_A497FEIDDocOriginalNro = new int[1] ;
			BC000141_n497FEIDDocOriginalNro = new bool[] {false} ;
			BC000141_A500FECARUCEmisor = new long[1] ;
			BC000141_n500FECARUCEmisor = new bool[] {false} ;
			BC000141_A501FECATipoDocMdte = new short[1] ;
			BC000141_n501FECATipoDocMdte = new bool[] {false} ;
			BC000141_A502FECAPais = new string[] {""} ;
			BC000141_n502FECAPais = new bool[] {false} ;
			BC000141_A503FECADocMdte = new string[] {""} ;
			BC000141_n503FECADocMdte = new bool[] {false} ;
			BC000141_A504FECANombreMdte = new string[] {""} ;
			BC000141_n504FECANombreMdte = new bool[] {false} ;
			BC000141_A505FECAEncriptada = new short[1] ;
			BC000141_n505FECAEncriptada = new bool[] {false} ;
			BC000141_A512FECertificadoThumbPrint = new string[] {""} ;
			BC000141_n512FECertificadoThumbPrint = new bool[] {false} ;
			BC000141_A513FEFacturaEnUso = new bool[] {false} ;
			BC000141_n513FEFacturaEnUso = new bool[] {false} ;
			BC000141_A542FEFacturaEstacionTrabajo = new string[] {""} ;
			BC000141_n542FEFacturaEstacionTrabajo = new bool[] {false} ;
			BC000141_A543FEFacturaUsuarioGenera = new string[] {""} ;
			BC000141_n543FEFacturaUsuarioGenera = new bool[] {false} ;
			BC000141_A613FEREPTpoCambio = new decimal[1] ;
			BC000141_n613FEREPTpoCambio = new bool[] {false} ;
			BC000141_A315FEQRImageName = new string[] {""} ;
			BC000141_n315FEQRImageName = new bool[] {false} ;
			BC000141_A422FEPDFType = new string[] {""} ;
			BC000141_n422FEPDFType = new bool[] {false} ;
			BC000141_A316FEQRImageType = new string[] {""} ;
			BC000141_n316FEQRImageType = new bool[] {false} ;
			BC000141_A421FEPDFName = new string[] {""} ;
			BC000141_n421FEPDFName = new bool[] {false} ;
			BC000141_A1EmpresaId = new long[1] ;
			BC000141_A157SobreId = new long[1] ;
			BC000141_n157SobreId = new bool[] {false} ;
			BC000141_A236SobreEEId = new long[1] ;
			BC000141_n236SobreEEId = new bool[] {false} ;
			BC000141_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			BC000141_A3FECabId = new long[1] ;
			BC000141_A4FEIDDocTipoCFE = new short[1] ;
			BC000141_n4FEIDDocTipoCFE = new bool[] {false} ;
			BC000141_A5FEIDDocSerie = new string[] {""} ;
			BC000141_n5FEIDDocSerie = new bool[] {false} ;
			BC000141_A6FEIDDocNro = new int[1] ;
			BC000141_n6FEIDDocNro = new bool[] {false} ;
			BC000141_A571FEIDDocNroInterno = new string[] {""} ;
			BC000141_n571FEIDDocNroInterno = new bool[] {false} ;
			BC000141_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			BC000141_n7FEIDDocFchEmis = new bool[] {false} ;
			BC000141_A572FEIDDocFchValor = new DateTime[] {DateTime.MinValue} ;
			BC000141_n572FEIDDocFchValor = new bool[] {false} ;
			BC000141_A8FEIDDocTipoTraslado = new short[1] ;
			BC000141_n8FEIDDocTipoTraslado = new bool[] {false} ;
			BC000141_A520FEIDDOCIndPropiedadType = new short[1] ;
			BC000141_n520FEIDDOCIndPropiedadType = new bool[] {false} ;
			BC000141_A521FEIDDOCTipoDocProp = new short[1] ;
			BC000141_n521FEIDDOCTipoDocProp = new bool[] {false} ;
			BC000141_A522FEIDDOCCodPaisProp = new string[] {""} ;
			BC000141_n522FEIDDOCCodPaisProp = new bool[] {false} ;
			BC000141_A523FEIDDOCDocProp = new string[] {""} ;
			BC000141_n523FEIDDOCDocProp = new bool[] {false} ;
			BC000141_A524FEIDDOCDocPropExt = new string[] {""} ;
			BC000141_n524FEIDDOCDocPropExt = new bool[] {false} ;
			BC000141_A525FEIDDOCRznSocType = new string[] {""} ;
			BC000141_n525FEIDDOCRznSocType = new bool[] {false} ;
			BC000141_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			BC000141_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			BC000141_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			BC000141_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			BC000141_A11FEIDDocMntBruto = new short[1] ;
			BC000141_n11FEIDDocMntBruto = new bool[] {false} ;
			BC000141_A12FEIDDocFmaPago = new short[1] ;
			BC000141_n12FEIDDocFmaPago = new bool[] {false} ;
			BC000141_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			BC000141_n13FEIDDocFchVenc = new bool[] {false} ;
			BC000141_A311FEIDDocClauVenta = new string[] {""} ;
			BC000141_n311FEIDDocClauVenta = new bool[] {false} ;
			BC000141_A312FEIDDocModVenta = new short[1] ;
			BC000141_n312FEIDDocModVenta = new bool[] {false} ;
			BC000141_A313FEIDDocViaTransp = new short[1] ;
			BC000141_n313FEIDDocViaTransp = new bool[] {false} ;
			BC000141_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
			BC000141_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
			BC000141_A516FEIDDOCIndIVAalDiaType = new short[1] ;
			BC000141_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
			BC000141_A517FEIDDOCSecProf = new short[1] ;
			BC000141_n517FEIDDOCSecProf = new bool[] {false} ;
			BC000141_A518FEIDDOCIndPagCta3ros = new short[1] ;
			BC000141_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
			BC000141_A519FEIDDOCIndCobPropia = new short[1] ;
			BC000141_n519FEIDDOCIndCobPropia = new bool[] {false} ;
			BC000141_A587FEIDDOCIndCompraMEReventa = new short[1] ;
			BC000141_n587FEIDDOCIndCompraMEReventa = new bool[] {false} ;
			BC000141_A14FEEMIRUCEmisor = new long[1] ;
			BC000141_n14FEEMIRUCEmisor = new bool[] {false} ;
			BC000141_A15FEEMIRznSoc = new string[] {""} ;
			BC000141_n15FEEMIRznSoc = new bool[] {false} ;
			BC000141_A16FEEMINomComercial = new string[] {""} ;
			BC000141_n16FEEMINomComercial = new bool[] {false} ;
			BC000141_A17FEEMIGiroEmis = new string[] {""} ;
			BC000141_n17FEEMIGiroEmis = new bool[] {false} ;
			BC000141_A19FEEMICorreoEmisor = new string[] {""} ;
			BC000141_n19FEEMICorreoEmisor = new bool[] {false} ;
			BC000141_A20FEEMIEmiSucursal = new string[] {""} ;
			BC000141_n20FEEMIEmiSucursal = new bool[] {false} ;
			BC000141_A21FEEMICdgDGISucur = new short[1] ;
			BC000141_n21FEEMICdgDGISucur = new bool[] {false} ;
			BC000141_A22FEEMIDomFiscal = new string[] {""} ;
			BC000141_n22FEEMIDomFiscal = new bool[] {false} ;
			BC000141_A23FEEMICiudad = new string[] {""} ;
			BC000141_n23FEEMICiudad = new bool[] {false} ;
			BC000141_A24FEEMIDepartamento = new string[] {""} ;
			BC000141_n24FEEMIDepartamento = new bool[] {false} ;
			BC000141_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
			BC000141_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
			BC000141_A25FERECTipoDocRecep = new short[1] ;
			BC000141_n25FERECTipoDocRecep = new bool[] {false} ;
			BC000141_A26FERECCodPaisRecep = new string[] {""} ;
			BC000141_n26FERECCodPaisRecep = new bool[] {false} ;
			BC000141_A27FERECDocRecep = new string[] {""} ;
			BC000141_n27FERECDocRecep = new bool[] {false} ;
			BC000141_A28FERECRznSocRecep = new string[] {""} ;
			BC000141_n28FERECRznSocRecep = new bool[] {false} ;
			BC000141_A29FERECDirRecep = new string[] {""} ;
			BC000141_n29FERECDirRecep = new bool[] {false} ;
			BC000141_A30FERECCiudadRecep = new string[] {""} ;
			BC000141_n30FERECCiudadRecep = new bool[] {false} ;
			BC000141_A31FERECDeptoRecep = new string[] {""} ;
			BC000141_n31FERECDeptoRecep = new bool[] {false} ;
			BC000141_A296FERECPaisRecep = new string[] {""} ;
			BC000141_n296FERECPaisRecep = new bool[] {false} ;
			BC000141_A32FERECCP = new int[1] ;
			BC000141_n32FERECCP = new bool[] {false} ;
			BC000141_A33FERECInfoAdicional = new string[] {""} ;
			BC000141_n33FERECInfoAdicional = new bool[] {false} ;
			BC000141_A297FERECLugarDestEnt = new string[] {""} ;
			BC000141_n297FERECLugarDestEnt = new bool[] {false} ;
			BC000141_A298FERECCompraId = new string[] {""} ;
			BC000141_n298FERECCompraId = new bool[] {false} ;
			BC000141_A34FETOTTpoMoneda = new string[] {""} ;
			BC000141_n34FETOTTpoMoneda = new bool[] {false} ;
			BC000141_A35FETOTTpoCambio = new decimal[1] ;
			BC000141_n35FETOTTpoCambio = new bool[] {false} ;
			BC000141_A36FETOTMntNoGrv = new decimal[1] ;
			BC000141_n36FETOTMntNoGrv = new bool[] {false} ;
			BC000141_A37FETOTMntExpoyAsim = new decimal[1] ;
			BC000141_n37FETOTMntExpoyAsim = new bool[] {false} ;
			BC000141_A38FETOTMntImpuestoPerc = new decimal[1] ;
			BC000141_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			BC000141_A39FETOTMntIVaenSusp = new decimal[1] ;
			BC000141_n39FETOTMntIVaenSusp = new bool[] {false} ;
			BC000141_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			BC000141_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			BC000141_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			BC000141_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			BC000141_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			BC000141_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			BC000141_A43FETOTIVATasaMin = new decimal[1] ;
			BC000141_n43FETOTIVATasaMin = new bool[] {false} ;
			BC000141_A44FETOTIVATasaBasica = new decimal[1] ;
			BC000141_n44FETOTIVATasaBasica = new bool[] {false} ;
			BC000141_A45FETOTMntIVATasaMin = new decimal[1] ;
			BC000141_n45FETOTMntIVATasaMin = new bool[] {false} ;
			BC000141_A46FETOTMntIVATasaBasica = new decimal[1] ;
			BC000141_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			BC000141_A47FETOTMntIVAOtra = new decimal[1] ;
			BC000141_n47FETOTMntIVAOtra = new bool[] {false} ;
			BC000141_A48FETOTMntTotal = new decimal[1] ;
			BC000141_n48FETOTMntTotal = new bool[] {false} ;
			BC000141_A49FETOTMntTotRetenido = new decimal[1] ;
			BC000141_n49FETOTMntTotRetenido = new bool[] {false} ;
			BC000141_A433FETOTMntTotCredFisc = new decimal[1] ;
			BC000141_n433FETOTMntTotCredFisc = new bool[] {false} ;
			BC000141_A50FETOTCantLinDet = new short[1] ;
			BC000141_n50FETOTCantLinDet = new bool[] {false} ;
			BC000141_A54FETOTMontoNF = new decimal[1] ;
			BC000141_n54FETOTMontoNF = new bool[] {false} ;
			BC000141_A55FETOTMntPagar = new decimal[1] ;
			BC000141_n55FETOTMntPagar = new bool[] {false} ;
			BC000141_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			BC000141_n102FECabTmstFirma = new bool[] {false} ;
			BC000141_A103FECabEstadoFactura = new string[] {""} ;
			BC000141_n103FECabEstadoFactura = new bool[] {false} ;
			BC000141_A224FECabAptaResumen = new short[1] ;
			BC000141_n224FECabAptaResumen = new bool[] {false} ;
			BC000141_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
			BC000141_n104FECabFechaResumen = new bool[] {false} ;
			BC000141_A225FECabSuperaTope = new short[1] ;
			BC000141_n225FECabSuperaTope = new bool[] {false} ;
			BC000141_A107FECAENA = new long[1] ;
			BC000141_n107FECAENA = new bool[] {false} ;
			BC000141_A105FECAEDnro = new int[1] ;
			BC000141_n105FECAEDnro = new bool[] {false} ;
			BC000141_A106FECAEHnro = new int[1] ;
			BC000141_n106FECAEHnro = new bool[] {false} ;
			BC000141_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
			BC000141_n108FECAEFA = new bool[] {false} ;
			BC000141_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			BC000141_n109FECAEFVD = new bool[] {false} ;
			BC000141_A527FECAEEspecial = new short[1] ;
			BC000141_n527FECAEEspecial = new bool[] {false} ;
			BC000141_A528FECAECausalCAEEsp = new short[1] ;
			BC000141_n528FECAECausalCAEEsp = new bool[] {false} ;
			BC000141_A403FECFRucEmisor = new long[1] ;
			BC000141_n403FECFRucEmisor = new bool[] {false} ;
			BC000141_A404FECFTipoDocMdte = new short[1] ;
			BC000141_n404FECFTipoDocMdte = new bool[] {false} ;
			BC000141_A405FECFPais = new string[] {""} ;
			BC000141_n405FECFPais = new bool[] {false} ;
			BC000141_A406FECFDocMdte = new string[] {""} ;
			BC000141_n406FECFDocMdte = new bool[] {false} ;
			BC000141_A407FECFNombreMdte = new string[] {""} ;
			BC000141_n407FECFNombreMdte = new bool[] {false} ;
			BC000141_A154FEError = new string[] {""} ;
			BC000141_n154FEError = new bool[] {false} ;
			BC000141_A156FEXMLFirmadoSinSobre = new string[] {""} ;
			BC000141_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
			BC000141_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
			BC000141_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
			BC000141_A340FENroOrdId = new short[1] ;
			BC000141_n340FENroOrdId = new bool[] {false} ;
			BC000141_A341FENroOrdIdEE = new short[1] ;
			BC000141_n341FENroOrdIdEE = new bool[] {false} ;
			BC000141_A179FEAdenda = new string[] {""} ;
			BC000141_n179FEAdenda = new bool[] {false} ;
			BC000141_A180FECorreoReceptor = new string[] {""} ;
			BC000141_n180FECorreoReceptor = new bool[] {false} ;
			BC000141_A231FEHash = new string[] {""} ;
			BC000141_n231FEHash = new bool[] {false} ;
			BC000141_A259FEQRLink = new string[] {""} ;
			BC000141_n259FEQRLink = new bool[] {false} ;
			BC000141_A232FEEstadoEntreEmpresas = new string[] {""} ;
			BC000141_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			BC000141_A310FEFacturaEsExterna = new short[1] ;
			BC000141_n310FEFacturaEsExterna = new bool[] {false} ;
			BC000141_A314FEQRImage = new string[] {""} ;
			BC000141_n314FEQRImage = new bool[] {false} ;
			BC000141_A420FEPDF = new string[] {""} ;
			BC000141_n420FEPDF = new bool[] {false} ;
			// The single buffer of cursor 28, the company query in CheckExtendedTable0173.
			BC000130_A1EmpresaId = new long[1] ;
			// LclMsgLst is only cleared, not replaced, by LoadKey and Save, so a reference taken
			// from GetMessages keeps showing the latest call's messages; BackMsgLst is overwritten
			// with the context's list at the start of each call.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The buffer arrays must exist before this call, since the provider receives these
			// references. The outer index is the cursor number: 0 to 25, 29 to 31 and 36 to 38 are
			// null, 32 to 35 take empty arrays, and 26, 27, 28 and 39 take the buffers of
			// BC000128, BC000129, BC000130 and BC000141. Each name's last three digits minus 102
			// give its index, as with BC000135 and cursor 33.
			pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(),
				new Object[][] {
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null, null, null, null, null,
					null, null, null, null, null, null,
					new Object[] {
					BC000128_A4FEIDDocTipoCFE, BC000128_A5FEIDDocSerie, BC000128_A6FEIDDocNro, BC000128_A571FEIDDocNroInterno, BC000128_A7FEIDDocFchEmis, BC000128_A572FEIDDocFchValor, BC000128_A8FEIDDocTipoTraslado, BC000128_A520FEIDDOCIndPropiedadType, BC000128_A521FEIDDOCTipoDocProp, BC000128_A522FEIDDOCCodPaisProp, BC000128_A523FEIDDOCDocProp, BC000128_A524FEIDDOCDocPropExt, BC000128_A525FEIDDOCRznSocType, BC000128_A9FEIDDocPeriodoDesde, BC000128_A10FEIDDocPeriodoHasta, BC000128_A11FEIDDocMntBruto, BC000128_A12FEIDDocFmaPago, BC000128_A13FEIDDocFchVenc, BC000128_A311FEIDDocClauVenta, BC000128_A312FEIDDocModVenta, BC000128_A313FEIDDocViaTransp, BC000128_A435FEIDDocInfoAdicionalDoc, BC000128_A516FEIDDOCIndIVAalDiaType, BC000128_A517FEIDDOCSecProf, BC000128_A518FEIDDOCIndPagCta3ros, BC000128_A519FEIDDOCIndCobPropia, BC000128_A587FEIDDOCIndCompraMEReventa, BC000128_A14FEEMIRUCEmisor, BC000128_A15FEEMIRznSoc, BC000128_A16FEEMINomComercial, BC000128_A17FEEMIGiroEmis, BC000128_A19FEEMICorreoEmisor, BC000128_A20FEEMIEmiSucursal, BC000128_A21FEEMICdgDGISucur, BC000128_A22FEEMIDomFiscal, BC000128_A23FEEMICiudad, BC000128_A24FEEMIDepartamento, BC000128_A436FEEMIInfoAdicionalEmisor, BC000128_A25FERECTipoDocRecep, BC000128_A26FERECCodPaisRecep, BC000128_A27FERECDocRecep, BC000128_A28FERECRznSocRecep, BC000128_A29FERECDirRecep, BC000128_A30FERECCiudadRecep, BC000128_A31FERECDeptoRecep, BC000128_A296FERECPaisRecep, BC000128_A32FERECCP, BC000128_A33FERECInfoAdicional, BC000128_A297FERECLugarDestEnt, BC000128_A298FERECCompraId, BC000128_A34FETOTTpoMoneda, BC000128_A35FETOTTpoCambio, BC000128_A36FETOTMntNoGrv, BC000128_A37FETOTMntExpoyAsim, BC000128_A38FETOTMntImpuestoPerc, BC000128_A39FETOTMntIVaenSusp, BC000128_A40FETOTMntNetoIvaTasaMin, BC000128_A41FETOTMntNetoIVATasaBasica, BC000128_A42FETOTMntNetoIVAOtra, BC000128_A43FETOTIVATasaMin, BC000128_A44FETOTIVATasaBasica, BC000128_A45FETOTMntIVATasaMin, BC000128_A46FETOTMntIVATasaBasica, BC000128_A47FETOTMntIVAOtra, BC000128_A48FETOTMntTotal, BC000128_A49FETOTMntTotRetenido, BC000128_A433FETOTMntTotCredFisc, BC000128_A50FETOTCantLinDet, BC000128_A54FETOTMontoNF, BC000128_A55FETOTMntPagar, BC000128_A102FECabTmstFirma, BC000128_A103FECabEstadoFactura, BC000128_A224FECabAptaResumen, BC000128_A104FECabFechaResumen, BC000128_A225FECabSuperaTope, BC000128_A107FECAENA, BC000128_A105FECAEDnro, BC000128_A106FECAEHnro, BC000128_A108FECAEFA, BC000128_A109FECAEFVD, BC000128_A527FECAEEspecial, BC000128_A528FECAECausalCAEEsp, BC000128_A403FECFRucEmisor, BC000128_A404FECFTipoDocMdte, BC000128_A405FECFPais, BC000128_A406FECFDocMdte, BC000128_A407FECFNombreMdte, BC000128_A154FEError, BC000128_A340FENroOrdId, BC000128_A341FENroOrdIdEE, BC000128_A179FEAdenda, BC000128_A180FECorreoReceptor, BC000128_A231FEHash, BC000128_A259FEQRLink, BC000128_A232FEEstadoEntreEmpresas, BC000128_A310FEFacturaEsExterna, BC000128_A426FECorreoReceptorPDF, BC000128_A427FECorreoReceptorPDFEnviado, BC000128_A428FECorreoReceptorMailMensajeID, BC000128_A321FEFacturaIdUnico, BC000128_A324FEFacturaSincronizada, BC000128_A493FEFacturaSincornizadaInstalaci, BC000128_A344FEFinInterfase, BC000128_A378FEIDUnico, BC000128_A384FERespuestaConfirmada, BC000128_A494FECompSolucionado, BC000128_A495FEIDDocOriginalTipoCFE, BC000128_A496FEIDDocOriginalSerie, BC000128_A497FEIDDocOriginalNro, BC000128_A500FECARUCEmisor, BC000128_A501FECATipoDocMdte, BC000128_A502FECAPais, BC000128_A503FECADocMdte, BC000128_A504FECANombreMdte, BC000128_A505FECAEncriptada, BC000128_A512FECertificadoThumbPrint, BC000128_A513FEFacturaEnUso, BC000128_A542FEFacturaEstacionTrabajo, BC000128_A543FEFacturaUsuarioGenera, BC000128_A613FEREPTpoCambio, BC000128_A157SobreId, BC000128_A236SobreEEId
					}
					, new Object[] {
					BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada, BC000129_n324FEFacturaSincronizada, BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase, BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada, BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado, BC000129_n494FECompSolucionado, BC000129_A495FEIDDocOriginalTipoCFE, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie, BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A500FECARUCEmisor, BC000129_n500FECARUCEmisor, BC000129_A501FECATipoDocMdte, BC000129_n501FECATipoDocMdte, BC000129_A502FECAPais, BC000129_n502FECAPais, BC000129_A503FECADocMdte, BC000129_n503FECADocMdte, BC000129_A504FECANombreMdte, BC000129_n504FECANombreMdte, BC000129_A505FECAEncriptada, BC000129_n505FECAEncriptada, BC000129_A512FECertificadoThumbPrint, BC000129_n512FECertificadoThumbPrint, BC000129_A513FEFacturaEnUso, BC000129_n513FEFacturaEnUso, BC000129_A542FEFacturaEstacionTrabajo, BC000129_n542FEFacturaEstacionTrabajo, BC000129_A543FEFacturaUsuarioGenera, BC000129_n543FEFacturaUsuarioGenera, BC000129_A613FEREPTpoCambio, BC000129_n613FEREPTpoCambio, BC000129_A315FEQRImageName, BC000129_n315FEQRImageName, BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName, BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId, BC000129_n157SobreId, BC000129_A236SobreEEId, BC000129_n236SobreEEId, BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie, BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro, BC000129_n6FEIDDocNro, BC000129_A571FEIDDocNroInterno, BC000129_n571FEIDDocNroInterno, BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A572FEIDDocFchValor, BC000129_n572FEIDDocFchValor, BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A520FEIDDOCIndPropiedadType, BC000129_n520FEIDDOCIndPropiedadType, BC000129_A521FEIDDOCTipoDocProp, BC000129_n521FEIDDOCTipoDocProp, BC000129_A522FEIDDOCCodPaisProp, BC000129_n522FEIDDOCCodPaisProp, BC000129_A523FEIDDOCDocProp, BC000129_n523FEIDDOCDocProp, BC000129_A524FEIDDOCDocPropExt, BC000129_n524FEIDDOCDocPropExt, BC000129_A525FEIDDOCRznSocType, BC000129_n525FEIDDOCRznSocType, BC000129_A9FEIDDocPeriodoDesde, BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto, BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc, BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta, BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta, BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp, BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A516FEIDDOCIndIVAalDiaType, BC000129_n516FEIDDOCIndIVAalDiaType, BC000129_A517FEIDDOCSecProf, BC000129_n517FEIDDOCSecProf, BC000129_A518FEIDDOCIndPagCta3ros, BC000129_n518FEIDDOCIndPagCta3ros, BC000129_A519FEIDDOCIndCobPropia, BC000129_n519FEIDDOCIndCobPropia, BC000129_A587FEIDDOCIndCompraMEReventa, BC000129_n587FEIDDOCIndCompraMEReventa, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc, BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis, BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur, BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal, BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad, BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_A25FERECTipoDocRecep, BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep, BC000129_A27FERECDocRecep, BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_n30FERECCiudadRecep, BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep, BC000129_n296FERECPaisRecep, BC000129_A32FERECCP, BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt, BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda, BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim, BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp, BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra, BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica, BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra, BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc, BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF, BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma, BC000129_n102FECabTmstFirma, BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen, BC000129_A104FECabFechaResumen, BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope, BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A105FECAEDnro, BC000129_n105FECAEDnro, BC000129_A106FECAEHnro, BC000129_n106FECAEHnro, BC000129_A108FECAEFA, BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD, BC000129_A527FECAEEspecial, BC000129_n527FECAEEspecial, BC000129_A528FECAECausalCAEEsp, BC000129_n528FECAECausalCAEEsp, BC000129_A403FECFRucEmisor, BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte, BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais, BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte, BC000129_A154FEError, BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_n156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda, BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor, BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink, BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna, BC000129_n310FEFacturaEsExterna, BC000129_A314FEQRImage, BC000129_n314FEQRImage, BC000129_A420FEPDF, BC000129_n420FEPDF
					}
					, new Object[] {
					BC000130_A1EmpresaId
					}
					, null, null, null
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, null, null, null
					, new Object[] {
					BC000141_A426FECorreoReceptorPDF, BC000141_n426FECorreoReceptorPDF, BC000141_A427FECorreoReceptorPDFEnviado, BC000141_n427FECorreoReceptorPDFEnviado, BC000141_A428FECorreoReceptorMailMensajeID, BC000141_n428FECorreoReceptorMailMensajeID, BC000141_A321FEFacturaIdUnico, BC000141_n321FEFacturaIdUnico, BC000141_A324FEFacturaSincronizada, BC000141_n324FEFacturaSincronizada, BC000141_A493FEFacturaSincornizadaInstalaci, BC000141_n493FEFacturaSincornizadaInstalaci, BC000141_A344FEFinInterfase, BC000141_n344FEFinInterfase, BC000141_A378FEIDUnico, BC000141_n378FEIDUnico, BC000141_A384FERespuestaConfirmada, BC000141_n384FERespuestaConfirmada, BC000141_A494FECompSolucionado, BC000141_n494FECompSolucionado, BC000141_A495FEIDDocOriginalTipoCFE, BC000141_n495FEIDDocOriginalTipoCFE, BC000141_A496FEIDDocOriginalSerie, BC000141_n496FEIDDocOriginalSerie, BC000141_A497FEIDDocOriginalNro, BC000141_n497FEIDDocOriginalNro, BC000141_A500FECARUCEmisor, BC000141_n500FECARUCEmisor, BC000141_A501FECATipoDocMdte, BC000141_n501FECATipoDocMdte, BC000141_A502FECAPais, BC000141_n502FECAPais, BC000141_A503FECADocMdte, BC000141_n503FECADocMdte, BC000141_A504FECANombreMdte, BC000141_n504FECANombreMdte, BC000141_A505FECAEncriptada, BC000141_n505FECAEncriptada, BC000141_A512FECertificadoThumbPrint, BC000141_n512FECertificadoThumbPrint, BC000141_A513FEFacturaEnUso, BC000141_n513FEFacturaEnUso, BC000141_A542FEFacturaEstacionTrabajo, BC000141_n542FEFacturaEstacionTrabajo, BC000141_A543FEFacturaUsuarioGenera, BC000141_n543FEFacturaUsuarioGenera, BC000141_A613FEREPTpoCambio, BC000141_n613FEREPTpoCambio, BC000141_A315FEQRImageName, BC000141_n315FEQRImageName, BC000141_A422FEPDFType, BC000141_n422FEPDFType, BC000141_A316FEQRImageType, BC000141_n316FEQRImageType, BC000141_A421FEPDFName, BC000141_n421FEPDFName, BC000141_A1EmpresaId, BC000141_A157SobreId, BC000141_n157SobreId, BC000141_A236SobreEEId, BC000141_n236SobreEEId, BC000141_A2FEFechaAlta, BC000141_A3FECabId, BC000141_A4FEIDDocTipoCFE, BC000141_n4FEIDDocTipoCFE, BC000141_A5FEIDDocSerie, BC000141_n5FEIDDocSerie, BC000141_A6FEIDDocNro, BC000141_n6FEIDDocNro, BC000141_A571FEIDDocNroInterno, BC000141_n571FEIDDocNroInterno, BC000141_A7FEIDDocFchEmis, BC000141_n7FEIDDocFchEmis, BC000141_A572FEIDDocFchValor, BC000141_n572FEIDDocFchValor, BC000141_A8FEIDDocTipoTraslado, BC000141_n8FEIDDocTipoTraslado, BC000141_A520FEIDDOCIndPropiedadType, BC000141_n520FEIDDOCIndPropiedadType, BC000141_A521FEIDDOCTipoDocProp, BC000141_n521FEIDDOCTipoDocProp, BC000141_A522FEIDDOCCodPaisProp, BC000141_n522FEIDDOCCodPaisProp, BC000141_A523FEIDDOCDocProp, BC000141_n523FEIDDOCDocProp, BC000141_A524FEIDDOCDocPropExt, BC000141_n524FEIDDOCDocPropExt, BC000141_A525FEIDDOCRznSocType, BC000141_n525FEIDDOCRznSocType, BC000141_A9FEIDDocPeriodoDesde, BC000141_n9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta, BC000141_n10FEIDDocPeriodoHasta, BC000141_A11FEIDDocMntBruto, BC000141_n11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago, BC000141_n12FEIDDocFmaPago, BC000141_A13FEIDDocFchVenc, BC000141_n13FEIDDocFchVenc, BC000141_A311FEIDDocClauVenta, BC000141_n311FEIDDocClauVenta, BC000141_A312FEIDDocModVenta, BC000141_n312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp, BC000141_n313FEIDDocViaTransp, BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_A516FEIDDOCIndIVAalDiaType, BC000141_n516FEIDDOCIndIVAalDiaType, BC000141_A517FEIDDOCSecProf, BC000141_n517FEIDDOCSecProf, BC000141_A518FEIDDOCIndPagCta3ros, BC000141_n518FEIDDOCIndPagCta3ros, BC000141_A519FEIDDOCIndCobPropia, BC000141_n519FEIDDOCIndCobPropia, BC000141_A587FEIDDOCIndCompraMEReventa, BC000141_n587FEIDDOCIndCompraMEReventa, BC000141_A14FEEMIRUCEmisor, BC000141_n14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc, BC000141_n15FEEMIRznSoc, BC000141_A16FEEMINomComercial, BC000141_n16FEEMINomComercial, BC000141_A17FEEMIGiroEmis, BC000141_n17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_n19FEEMICorreoEmisor, BC000141_A20FEEMIEmiSucursal, BC000141_n20FEEMIEmiSucursal, BC000141_A21FEEMICdgDGISucur, BC000141_n21FEEMICdgDGISucur, BC000141_A22FEEMIDomFiscal, BC000141_n22FEEMIDomFiscal, BC000141_A23FEEMICiudad, BC000141_n23FEEMICiudad, BC000141_A24FEEMIDepartamento, BC000141_n24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_n436FEEMIInfoAdicionalEmisor, BC000141_A25FERECTipoDocRecep, BC000141_n25FERECTipoDocRecep, BC000141_A26FERECCodPaisRecep, BC000141_n26FERECCodPaisRecep, BC000141_A27FERECDocRecep, BC000141_n27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_n28FERECRznSocRecep, BC000141_A29FERECDirRecep, BC000141_n29FERECDirRecep, BC000141_A30FERECCiudadRecep, BC000141_n30FERECCiudadRecep, BC000141_A31FERECDeptoRecep, BC000141_n31FERECDeptoRecep, BC000141_A296FERECPaisRecep, BC000141_n296FERECPaisRecep, BC000141_A32FERECCP, BC000141_n32FERECCP, BC000141_A33FERECInfoAdicional, BC000141_n33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt, BC000141_n297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_n298FERECCompraId, BC000141_A34FETOTTpoMoneda, BC000141_n34FETOTTpoMoneda, BC000141_A35FETOTTpoCambio, BC000141_n35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_n36FETOTMntNoGrv, BC000141_A37FETOTMntExpoyAsim, BC000141_n37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc, BC000141_n38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp, BC000141_n39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_n41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra, BC000141_n42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin, BC000141_n43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica, BC000141_n44FETOTIVATasaBasica, BC000141_A45FETOTMntIVATasaMin, BC000141_n45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica, BC000141_n46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra, BC000141_n47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal, BC000141_n48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido, BC000141_n49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc, BC000141_n433FETOTMntTotCredFisc, BC000141_A50FETOTCantLinDet, BC000141_n50FETOTCantLinDet, BC000141_A54FETOTMontoNF, BC000141_n54FETOTMontoNF, BC000141_A55FETOTMntPagar, BC000141_n55FETOTMntPagar, BC000141_A102FECabTmstFirma, BC000141_n102FECabTmstFirma, BC000141_A103FECabEstadoFactura, BC000141_n103FECabEstadoFactura, BC000141_A224FECabAptaResumen, BC000141_n224FECabAptaResumen, BC000141_A104FECabFechaResumen, BC000141_n104FECabFechaResumen, BC000141_A225FECabSuperaTope, BC000141_n225FECabSuperaTope, BC000141_A107FECAENA, BC000141_n107FECAENA, BC000141_A105FECAEDnro, BC000141_n105FECAEDnro, BC000141_A106FECAEHnro, BC000141_n106FECAEHnro, BC000141_A108FECAEFA, BC000141_n108FECAEFA, BC000141_A109FECAEFVD, BC000141_n109FECAEFVD, BC000141_A527FECAEEspecial, BC000141_n527FECAEEspecial, BC000141_A528FECAECausalCAEEsp, BC000141_n528FECAECausalCAEEsp, BC000141_A403FECFRucEmisor, BC000141_n403FECFRucEmisor, BC000141_A404FECFTipoDocMdte, BC000141_n404FECFTipoDocMdte, BC000141_A405FECFPais, BC000141_n405FECFPais, BC000141_A406FECFDocMdte, BC000141_n406FECFDocMdte, BC000141_A407FECFNombreMdte, BC000141_n407FECFNombreMdte, BC000141_A154FEError, BC000141_n154FEError, BC000141_A156FEXMLFirmadoSinSobre, BC000141_n156FEXMLFirmadoSinSobre, BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_A340FENroOrdId, BC000141_n340FENroOrdId, BC000141_A341FENroOrdIdEE, BC000141_n341FENroOrdIdEE, BC000141_A179FEAdenda, BC000141_n179FEAdenda, BC000141_A180FECorreoReceptor, BC000141_n180FECorreoReceptor, BC000141_A231FEHash, BC000141_n231FEHash, BC000141_A259FEQRLink, BC000141_n259FEQRLink, BC000141_A232FEEstadoEntreEmpresas, BC000141_n232FEEstadoEntreEmpresas, BC000141_A310FEFacturaEsExterna, BC000141_n310FEFacturaEsExterna, BC000141_A314FEQRImage, BC000141_n314FEQRImage, BC000141_A420FEPDF, BC000141_n420FEPDF
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 by any failing step; each save step checks it before going on, and LoadKey and
		/// Save reset it to 0 at their start.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Raised to 1 by Save and by a successful CONFIRM_010.
		/// </summary>
		private short IsConfirmed ;
		/// <summary>
		/// Set by ScanKeyStart0173 and GetKey0173; LoadKey compares it with 0 and Save with 1.
		/// </summary>
		private short RcdFound73 ;
		/// <summary>
		/// 1 from the moment a level finishes cleanly in EndLevel0173 until the next AfterTrn, 0
		/// otherwise.
		/// </summary>
		private int trnEnded ;
		private bool Gx_longc ;
		/// <summary>
		/// "", INS, UPD or DLT; it drives the branch in Save, whether EndLevel0173 closes cursor
		/// 26, and whether AfterTrn moves the key.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Holds the mode across delete()'s call to EndLevel0173.
		/// </summary>
		private string sMode73 ;
		private long GXt_int1 ;
		/// <summary>
		/// Holds the context's message list while LclMsgLst stands in for it.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Bound by SetSDT; SetMode, LoadKey and Save read or write it.
		/// </summary>
		private SdtFacturaElectronica bcFacturaElectronica ;
		private IGxDataStore dsCouldAPP ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize() with the table of buffers; every execute, close and getStatus
		/// call indexes it by cursor number.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] BC000130_A1EmpresaId ;
		/// <summary>
		/// The key of the header is company id, registration date and header id; the A fields carry
		/// the working key, the Z fields the key from the last load or insert, and Save refuses a
		/// found row whose two keys differ.
		/// </summary>
		private long A1EmpresaId ;
		private long Z1EmpresaId ;
		private DateTime A2FEFechaAlta ;
		private DateTime Z2FEFechaAlta ;
		private long A3FECabId ;
		private long Z3FECabId ;
		private short A4FEIDDocTipoCFE ;
		private short Z4FEIDDocTipoCFE ;
		/// <summary>
		/// Nullable columns come as three fields: the value (A), its copy (Z) and its null flag
		/// (n); the flag travels just before the value in each statement's parameters.
		/// </summary>
		private bool n4FEIDDocTipoCFE ;
		private string A5FEIDDocSerie ;
		private string Z5FEIDDocSerie ;
		private bool n5FEIDDocSerie ;
		private int A6FEIDDocNro ;
		private int Z6FEIDDocNro ;
		private bool n6FEIDDocNro ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime Z7FEIDDocFchEmis ;
		private bool n7FEIDDocFchEmis ;
		private short A8FEIDDocTipoTraslado ;
		private short Z8FEIDDocTipoTraslado ;
		private bool n8FEIDDocTipoTraslado ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime Z9FEIDDocPeriodoDesde ;
		private bool n9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime Z10FEIDDocPeriodoHasta ;
		private bool n10FEIDDocPeriodoHasta ;
		/// <summary>
		/// FEIDDocMntBruto is held as a short, here, in every buffer and in InitializeNonKey0173,
		/// while the totals further down are decimal.
		/// </summary>
		private short A11FEIDDocMntBruto ;
		private short Z11FEIDDocMntBruto ;
		private bool n11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short Z12FEIDDocFmaPago ;
		private bool n12FEIDDocFmaPago ;
		private DateTime A13FEIDDocFchVenc ;
		private DateTime Z13FEIDDocFchVenc ;
		private bool n13FEIDDocFchVenc ;
		private long A14FEEMIRUCEmisor ;
		private long Z14FEEMIRUCEmisor ;
		private bool n14FEEMIRUCEmisor ;
		private string A15FEEMIRznSoc ;
		private string Z15FEEMIRznSoc ;
		private bool n15FEEMIRznSoc ;
		private string A16FEEMINomComercial ;
		private string Z16FEEMINomComercial ;
		private bool n16FEEMINomComercial ;
		private string A17FEEMIGiroEmis ;
		private string Z17FEEMIGiroEmis ;
		private bool n17FEEMIGiroEmis ;
		/// <summary>
		/// FEEMITelefono has no null flag and is not among the header statements' parameters; it
		/// exists only as the A and Z pair.
		/// </summary>
		private string A18FEEMITelefono ;
		private string Z18FEEMITelefono ;
		private string A19FEEMICorreoEmisor ;
		private string Z19FEEMICorreoEmisor ;
		private bool n19FEEMICorreoEmisor ;
		private string A20FEEMIEmiSucursal ;
		private string Z20FEEMIEmiSucursal ;
		private bool n20FEEMIEmiSucursal ;
		private short A21FEEMICdgDGISucur ;
		private short Z21FEEMICdgDGISucur ;
		private bool n21FEEMICdgDGISucur ;
		private string A22FEEMIDomFiscal ;
		private string Z22FEEMIDomFiscal ;
		private bool n22FEEMIDomFiscal ;
		private string A23FEEMICiudad ;
		private string Z23FEEMICiudad ;
		private bool n23FEEMICiudad ;
		private string A24FEEMIDepartamento ;
		private string Z24FEEMIDepartamento ;
		private bool n24FEEMIDepartamento ;
		private short A25FERECTipoDocRecep ;
		private short Z25FERECTipoDocRecep ;
		private bool n25FERECTipoDocRecep ;
		private string A26FERECCodPaisRecep ;
		private string Z26FERECCodPaisRecep ;
		private bool n26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string Z27FERECDocRecep ;
		private bool n27FERECDocRecep ;
		private string A28FERECRznSocRecep ;
		private string Z28FERECRznSocRecep ;
		private bool n28FERECRznSocRecep ;
		private string A29FERECDirRecep ;
		private string Z29FERECDirRecep ;
		private bool n29FERECDirRecep ;
		private string A30FERECCiudadRecep ;
		private string Z30FERECCiudadRecep ;
		private bool n30FERECCiudadRecep ;
		private string A31FERECDeptoRecep ;
		private string Z31FERECDeptoRecep ;
		private bool n31FERECDeptoRecep ;
		/// <summary>
		/// FERECCP is an int here and in the buffers of cursors 26, 27 and 39; a type change has to
		/// reach all of them.
		/// </summary>
		private int A32FERECCP ;
		private int Z32FERECCP ;
		private bool n32FERECCP ;
		private string A33FERECInfoAdicional ;
		private string Z33FERECInfoAdicional ;
		private bool n33FERECInfoAdicional ;
		private string A34FETOTTpoMoneda ;
		private string Z34FETOTTpoMoneda ;
		private bool n34FETOTTpoMoneda ;
		private decimal A35FETOTTpoCambio ;
		private decimal Z35FETOTTpoCambio ;
		private bool n35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal Z36FETOTMntNoGrv ;
		private bool n36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal Z37FETOTMntExpoyAsim ;
		private bool n37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal Z38FETOTMntImpuestoPerc ;
		private bool n38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal Z39FETOTMntIVaenSusp ;
		private bool n39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal Z40FETOTMntNetoIvaTasaMin ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal Z41FETOTMntNetoIVATasaBasica ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal Z42FETOTMntNetoIVAOtra ;
		private bool n42FETOTMntNetoIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal Z43FETOTIVATasaMin ;
		private bool n43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal Z44FETOTIVATasaBasica ;
		private bool n44FETOTIVATasaBasica ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal Z45FETOTMntIVATasaMin ;
		private bool n45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal Z46FETOTMntIVATasaBasica ;
		private bool n46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal Z47FETOTMntIVAOtra ;
		private bool n47FETOTMntIVAOtra ;
		private decimal A48FETOTMntTotal ;
		private decimal Z48FETOTMntTotal ;
		private bool n48FETOTMntTotal ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal Z49FETOTMntTotRetenido ;
		private bool n49FETOTMntTotRetenido ;
		private short A50FETOTCantLinDet ;
		private short Z50FETOTCantLinDet ;
		private bool n50FETOTCantLinDet ;
		/// <summary>
		/// The fields of the invoice's other levels start here; none of them appears in the header
		/// statements or in InitializeNonKey0173, and none has an n flag.
		/// </summary>
		private string A52TOTCodRet ;
		private string Z52TOTCodRet ;
		private decimal A53TOTValRetPerc ;
		private decimal Z53TOTValRetPerc ;
		private decimal A54FETOTMontoNF ;
		private decimal Z54FETOTMontoNF ;
		private bool n54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		private decimal Z55FETOTMntPagar ;
		private bool n55FETOTMntPagar ;
		private short A56DETNroLinDet ;
		private short Z56DETNroLinDet ;
		private string A57DETTpoCod ;
		private string Z57DETTpoCod ;
		private string A58DETCod ;
		private string Z58DETCod ;
		private short A59DETIndFact ;
		private short Z59DETIndFact ;
		private string A60DETIndAgenteResp ;
		private string Z60DETIndAgenteResp ;
		private string A61DETNomItem ;
		private string Z61DETNomItem ;
		private string A62DETDscItem ;
		private string Z62DETDscItem ;
		private decimal A63DETCantidad ;
		private decimal Z63DETCantidad ;
		private string A64DETUniMed ;
		private string Z64DETUniMed ;
		private decimal A65DETPrecioUnitario ;
		private decimal Z65DETPrecioUnitario ;
		private decimal A66DETDescuentoPct ;
		private decimal Z66DETDescuentoPct ;
		private decimal A67DETDescuentoMonto ;
		private decimal Z67DETDescuentoMonto ;
		private short A68DETDescTipo ;
		private short Z68DETDescTipo ;
		private decimal A69DETDescVal ;
		private decimal Z69DETDescVal ;
		private decimal A70DETRecargoPct ;
		private decimal Z70DETRecargoPct ;
		private decimal A71DETRecargoMnt ;
		private decimal Z71DETRecargoMnt ;
		private short A72DETRecargoTipo ;
		private short Z72DETRecargoTipo ;
		private decimal A73DETRecargoVal ;
		private decimal Z73DETRecargoVal ;
		private string A74DETCodRet ;
		private string Z74DETCodRet ;
		private decimal A75DETTasa ;
		private decimal Z75DETTasa ;
		private decimal A76DETMntSujetoaRet ;
		private decimal Z76DETMntSujetoaRet ;
		private decimal A77DETValRetPerc ;
		private decimal Z77DETValRetPerc ;
		private decimal A78DETMontoItem ;
		private decimal Z78DETMontoItem ;
		private short A79SUBNroSTI ;
		private short Z79SUBNroSTI ;
		private string A80SUBGlosaSTI ;
		private string Z80SUBGlosaSTI ;
		private short A81SUBOrdenSTI ;
		private short Z81SUBOrdenSTI ;
		private decimal A82SUBValSubtotSTI ;
		private decimal Z82SUBValSubtotSTI ;
		private short A83DRGNroLinDR ;
		private short Z83DRGNroLinDR ;
		private string A84DRGTpoMovDR ;
		private string Z84DRGTpoMovDR ;
		private short A85DRGTpoDR ;
		private short Z85DRGTpoDR ;
		private short A86DRGCodDR ;
		private short Z86DRGCodDR ;
		private string A87DRGGlosaDR ;
		private string Z87DRGGlosaDR ;
		private decimal A88DRGValorDR ;
		private decimal Z88DRGValorDR ;
		private short A89DRGIndFactDR ;
		private short Z89DRGIndFactDR ;
		private short A90MPNroLinMP ;
		private short Z90MPNroLinMP ;
		private short A91MPCodMP ;
		private short Z91MPCodMP ;
		private string A92MPGlosaMP ;
		private string Z92MPGlosaMP ;
		private short A93MPOrdenMP ;
		private short Z93MPOrdenMP ;
		private decimal A94MPValorPago ;
		private decimal Z94MPValorPago ;
		private short A95REFNroLinRef ;
		private short Z95REFNroLinRef ;
		private short A96REFIndGlobal ;
		private short Z96REFIndGlobal ;
		private short A97REFTpoDocRef ;
		private short Z97REFTpoDocRef ;
		private string A98REFSerie ;
		private string Z98REFSerie ;
		private int A99REFNroCFERef ;
		private int Z99REFNroCFERef ;
		private string A100REFRazonRef ;
		private string Z100REFRazonRef ;
		private DateTime A101REFFechaCFEref ;
		private DateTime Z101REFFechaCFEref ;
		private DateTime A102FECabTmstFirma ;
		private DateTime Z102FECabTmstFirma ;
		private bool n102FECabTmstFirma ;
		private string A103FECabEstadoFactura ;
		private string Z103FECabEstadoFactura ;
		private bool n103FECabEstadoFactura ;
		private DateTime A104FECabFechaResumen ;
		private DateTime Z104FECabFechaResumen ;
		private bool n104FECabFechaResumen ;
		/// <summary>
		/// FECAEDnro and FECAEHnro are int while FECAENA is long; the buffers of cursors 26, 27 and
		/// 39 use the same types.
		/// </summary>
		private int A105FECAEDnro ;
		private int Z105FECAEDnro ;
		private bool n105FECAEDnro ;
		private int A106FECAEHnro ;
		private int Z106FECAEHnro ;
		private bool n106FECAEHnro ;
		private long A107FECAENA ;
		private long Z107FECAENA ;
		private bool n107FECAENA ;
		private DateTime A108FECAEFA ;
		private DateTime Z108FECAEFA ;
		private bool n108FECAEFA ;
		private DateTime A109FECAEFVD ;
		private DateTime Z109FECAEFVD ;
		private bool n109FECAEFVD ;
		private string A154FEError ;
		private string Z154FEError ;
		private bool n154FEError ;
		private string A156FEXMLFirmadoSinSobre ;
		private string Z156FEXMLFirmadoSinSobre ;
		private bool n156FEXMLFirmadoSinSobre ;
		private long A157SobreId ;
		private long Z157SobreId ;
		private bool n157SobreId ;
		/// <summary>
		/// The ids of the other levels' rows are shorts with an A and Z copy and no flag, like the
		/// line numbers above.
		/// </summary>
		private short A164TOTRetencPercepsId ;
		private short Z164TOTRetencPercepsId ;
		private short A165DETCodItemId ;
		private short Z165DETCodItemId ;
		private short A166DETDescId ;
		private short Z166DETDescId ;
		private short A167DetRecargoId ;
		private short Z167DetRecargoId ;
		private short A168DetRetPercId ;
		private short Z168DetRetPercId ;
		private string A179FEAdenda ;
		private string Z179FEAdenda ;
		private bool n179FEAdenda ;
		private string A180FECorreoReceptor ;
		private string Z180FECorreoReceptor ;
		private bool n180FECorreoReceptor ;
		private string A209FEXMLFirmadoSinSobreAdenda ;
		private string Z209FEXMLFirmadoSinSobreAdenda ;
		private bool n209FEXMLFirmadoSinSobreAdenda ;
		private string A221FERechazoMotivo ;
		private string Z221FERechazoMotivo ;
		private string A222FERechazoGlosa ;
		private string Z222FERechazoGlosa ;
		private short A224FECabAptaResumen ;
		private short Z224FECabAptaResumen ;
		private bool n224FECabAptaResumen ;
		private short A225FECabSuperaTope ;
		private short Z225FECabSuperaTope ;
		private bool n225FECabSuperaTope ;
		private string A231FEHash ;
		private string Z231FEHash ;
		private bool n231FEHash ;
		private string A232FEEstadoEntreEmpresas ;
		private string Z232FEEstadoEntreEmpresas ;
		private bool n232FEEstadoEntreEmpresas ;
		private long A236SobreEEId ;
		private long Z236SobreEEId ;
		private bool n236SobreEEId ;
		private string A246FERechazoEEMotivo ;
		private string Z246FERechazoEEMotivo ;
		private string A247FERechazoEEGlosa ;
		private string Z247FERechazoEEGlosa ;
		private string A259FEQRLink ;
		private string Z259FEQRLink ;
		private bool n259FEQRLink ;
		private string A296FERECPaisRecep ;
		private string Z296FERECPaisRecep ;
		private bool n296FERECPaisRecep ;
		private string A297FERECLugarDestEnt ;
		private string Z297FERECLugarDestEnt ;
		private bool n297FERECLugarDestEnt ;
		private string A298FERECCompraId ;
		private string Z298FERECCompraId ;
		private bool n298FERECCompraId ;
		private string A301FERechazoDescripcion ;
		private string Z301FERechazoDescripcion ;
		private string A302FERechazoEEDescripcion ;
		private string Z302FERechazoEEDescripcion ;
		private short A310FEFacturaEsExterna ;
		private short Z310FEFacturaEsExterna ;
		private bool n310FEFacturaEsExterna ;
		private string A311FEIDDocClauVenta ;
		private string Z311FEIDDocClauVenta ;
		private bool n311FEIDDocClauVenta ;
		private short A312FEIDDocModVenta ;
		private short Z312FEIDDocModVenta ;
		private bool n312FEIDDocModVenta ;
		private short A313FEIDDocViaTransp ;
		private short Z313FEIDDocViaTransp ;
		private bool n313FEIDDocViaTransp ;
		private string A314FEQRImage ;
		private string Z314FEQRImage ;
		private bool n314FEQRImage ;
		/// <summary>
		/// The file name and type beside FEQRImage have no Z copy or flag and are not passed to the
		/// insert or update.
		/// </summary>
		private string A314FEQRImage_Filename ;
		private string A314FEQRImage_Filetype ;
		private string A315FEQRImageName ;
		private string Z315FEQRImageName ;
		private bool n315FEQRImageName ;
		private string A316FEQRImageType ;
		private string Z316FEQRImageType ;
		private bool n316FEQRImageType ;
		private string A321FEFacturaIdUnico ;
		private string Z321FEFacturaIdUnico ;
		private bool n321FEFacturaIdUnico ;
		private short A324FEFacturaSincronizada ;
		private short Z324FEFacturaSincronizada ;
		private bool n324FEFacturaSincronizada ;
		private short A340FENroOrdId ;
		private short Z340FENroOrdId ;
		private bool n340FENroOrdId ;
		private short A341FENroOrdIdEE ;
		private short Z341FENroOrdIdEE ;
		private bool n341FENroOrdIdEE ;
		private string A344FEFinInterfase ;
		private string Z344FEFinInterfase ;
		private bool n344FEFinInterfase ;
		private string A378FEIDUnico ;
		private string Z378FEIDUnico ;
		private bool n378FEIDUnico ;
		/// <summary>
		/// For bool columns the value, its copy and its flag are all bool; the flag is separate, so
		/// a null column and false can be told apart.
		/// </summary>
		private bool A384FERespuestaConfirmada ;
		private bool Z384FERespuestaConfirmada ;
		private bool n384FERespuestaConfirmada ;
		private long A403FECFRucEmisor ;
		private long Z403FECFRucEmisor ;
		private bool n403FECFRucEmisor ;
		private short A404FECFTipoDocMdte ;
		private short Z404FECFTipoDocMdte ;
		private bool n404FECFTipoDocMdte ;
		private string A405FECFPais ;
		private string Z405FECFPais ;
		private bool n405FECFPais ;
		private string A406FECFDocMdte ;
		private string Z406FECFDocMdte ;
		private bool n406FECFDocMdte ;
		private string A407FECFNombreMdte ;
		private string Z407FECFNombreMdte ;
		private bool n407FECFNombreMdte ;
		private string A420FEPDF ;
		private string Z420FEPDF ;
		private bool n420FEPDF ;
		/// <summary>
		/// Like FEQRImage's, FEPDF's name and type companions are set only by initialize() among
		/// the methods of this class part.
		/// </summary>
		private string A420FEPDF_Filename ;
		private string A420FEPDF_Filetype ;
		private string A421FEPDFName ;
		private string Z421FEPDFName ;
		private bool n421FEPDFName ;
		private string A422FEPDFType ;
		private string Z422FEPDFType ;
		private bool n422FEPDFType ;
		private string A426FECorreoReceptorPDF ;
		private string Z426FECorreoReceptorPDF ;
		private bool n426FECorreoReceptorPDF ;
		private short A427FECorreoReceptorPDFEnviado ;
		private short Z427FECorreoReceptorPDFEnviado ;
		private bool n427FECorreoReceptorPDFEnviado ;
		private long A428FECorreoReceptorMailMensajeID ;
		private long Z428FECorreoReceptorMailMensajeID ;
		private bool n428FECorreoReceptorMailMensajeID ;
		private decimal A433FETOTMntTotCredFisc ;
		private decimal Z433FETOTMntTotCredFisc ;
		private bool n433FETOTMntTotCredFisc ;
		private string A435FEIDDocInfoAdicionalDoc ;
		private string Z435FEIDDocInfoAdicionalDoc ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private string A436FEEMIInfoAdicionalEmisor ;
		private string Z436FEEMIInfoAdicionalEmisor ;
		private bool n436FEEMIInfoAdicionalEmisor ;
		private short A493FEFacturaSincornizadaInstalaci ;
		private short Z493FEFacturaSincornizadaInstalaci ;
		private bool n493FEFacturaSincornizadaInstalaci ;
		private bool A494FECompSolucionado ;
		private bool Z494FECompSolucionado ;
		private bool n494FECompSolucionado ;
		private short A495FEIDDocOriginalTipoCFE ;
		private short Z495FEIDDocOriginalTipoCFE ;
		private bool n495FEIDDocOriginalTipoCFE ;
		private string A496FEIDDocOriginalSerie ;
		private string Z496FEIDDocOriginalSerie ;
		private bool n496FEIDDocOriginalSerie ;
		private int A497FEIDDocOriginalNro ;
		private int Z497FEIDDocOriginalNro ;
		private bool n497FEIDDocOriginalNro ;
		private long A500FECARUCEmisor ;
		private long Z500FECARUCEmisor ;
		private bool n500FECARUCEmisor ;
		private short A501FECATipoDocMdte ;
		private short Z501FECATipoDocMdte ;
		private bool n501FECATipoDocMdte ;
		private string A502FECAPais ;
		private string Z502FECAPais ;
		private bool n502FECAPais ;
		private string A503FECADocMdte ;
		private string Z503FECADocMdte ;
		private bool n503FECADocMdte ;
		private string A504FECANombreMdte ;
		private string Z504FECANombreMdte ;
		private bool n504FECANombreMdte ;
		private short A505FECAEncriptada ;
		private short Z505FECAEncriptada ;
		private bool n505FECAEncriptada ;
		private string A512FECertificadoThumbPrint ;
		private string Z512FECertificadoThumbPrint ;
		private bool n512FECertificadoThumbPrint ;
		private bool A513FEFacturaEnUso ;
		private bool Z513FEFacturaEnUso ;
		private bool n513FEFacturaEnUso ;
		private short A516FEIDDOCIndIVAalDiaType ;
		private short Z516FEIDDOCIndIVAalDiaType ;
		private bool n516FEIDDOCIndIVAalDiaType ;
		private short A517FEIDDOCSecProf ;
		private short Z517FEIDDOCSecProf ;
		private bool n517FEIDDOCSecProf ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short Z518FEIDDOCIndPagCta3ros ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private short A519FEIDDOCIndCobPropia ;
		private short Z519FEIDDOCIndCobPropia ;
		private bool n519FEIDDOCIndCobPropia ;
		private short A520FEIDDOCIndPropiedadType ;
		private short Z520FEIDDOCIndPropiedadType ;
		private bool n520FEIDDOCIndPropiedadType ;
		private short A521FEIDDOCTipoDocProp ;
		private short Z521FEIDDOCTipoDocProp ;
		private bool n521FEIDDOCTipoDocProp ;
		private string A522FEIDDOCCodPaisProp ;
		private string Z522FEIDDOCCodPaisProp ;
		private bool n522FEIDDOCCodPaisProp ;
		private string A523FEIDDOCDocProp ;
		private string Z523FEIDDOCDocProp ;
		private bool n523FEIDDOCDocProp ;
		private string A524FEIDDOCDocPropExt ;
		private string Z524FEIDDOCDocPropExt ;
		private bool n524FEIDDOCDocPropExt ;
		private string A525FEIDDOCRznSocType ;
		private string Z525FEIDDOCRznSocType ;
		private bool n525FEIDDOCRznSocType ;
		private string A526DETInfoAdicionalRet ;
		private string Z526DETInfoAdicionalRet ;
		private short A527FECAEEspecial ;
		private short Z527FECAEEspecial ;
		private bool n527FECAEEspecial ;
		private short A528FECAECausalCAEEsp ;
		private short Z528FECAECausalCAEEsp ;
		private bool n528FECAECausalCAEEsp ;
		private string A542FEFacturaEstacionTrabajo ;
		private string Z542FEFacturaEstacionTrabajo ;
		private bool n542FEFacturaEstacionTrabajo ;
		private string A543FEFacturaUsuarioGenera ;
		private string Z543FEFacturaUsuarioGenera ;
		private bool n543FEFacturaUsuarioGenera ;
		private string A571FEIDDocNroInterno ;
		private string Z571FEIDDocNroInterno ;
		private bool n571FEIDDocNroInterno ;
		private DateTime A572FEIDDocFchValor ;
		private DateTime Z572FEIDDocFchValor ;
		private bool n572FEIDDocFchValor ;
		private short A587FEIDDOCIndCompraMEReventa ;
		private short Z587FEIDDOCIndCompraMEReventa ;
		private bool n587FEIDDOCIndCompraMEReventa ;
		private string A608DETNCM ;
		private string Z608DETNCM ;
		private decimal A613FEREPTpoCambio ;
		private decimal Z613FEREPTpoCambio ;
		private bool n613FEREPTpoCambio ;
		/// <summary>
		/// Cursor 26's buffers in declaration order; what matters to the reader is only their order
		/// in the provider's array, where the document fields come first.
		/// </summary>
		private short[] BC000128_A4FEIDDocTipoCFE ;
		private string[] BC000128_A5FEIDDocSerie ;
		private int[] BC000128_A6FEIDDocNro ;
		private string[] BC000128_A571FEIDDocNroInterno ;
		private DateTime[] BC000128_A7FEIDDocFchEmis ;
		private DateTime[] BC000128_A572FEIDDocFchValor ;
		private short[] BC000128_A8FEIDDocTipoTraslado ;
		private short[] BC000128_A520FEIDDOCIndPropiedadType ;
		private short[] BC000128_A521FEIDDOCTipoDocProp ;
		private string[] BC000128_A522FEIDDOCCodPaisProp ;
		private string[] BC000128_A523FEIDDOCDocProp ;
		private string[] BC000128_A524FEIDDOCDocPropExt ;
		private string[] BC000128_A525FEIDDOCRznSocType ;
		private DateTime[] BC000128_A9FEIDDocPeriodoDesde ;
		private DateTime[] BC000128_A10FEIDDocPeriodoHasta ;
		private short[] BC000128_A11FEIDDocMntBruto ;
		private short[] BC000128_A12FEIDDocFmaPago ;
		private DateTime[] BC000128_A13FEIDDocFchVenc ;
		private string[] BC000128_A311FEIDDocClauVenta ;
		private short[] BC000128_A312FEIDDocModVenta ;
		private short[] BC000128_A313FEIDDocViaTransp ;
		private string[] BC000128_A435FEIDDocInfoAdicionalDoc ;
		private short[] BC000128_A516FEIDDOCIndIVAalDiaType ;
		private short[] BC000128_A517FEIDDOCSecProf ;
		private short[] BC000128_A518FEIDDOCIndPagCta3ros ;
		private short[] BC000128_A519FEIDDOCIndCobPropia ;
		private short[] BC000128_A587FEIDDOCIndCompraMEReventa ;
		private long[] BC000128_A14FEEMIRUCEmisor ;
		private string[] BC000128_A15FEEMIRznSoc ;
		private string[] BC000128_A16FEEMINomComercial ;
		private string[] BC000128_A17FEEMIGiroEmis ;
		private string[] BC000128_A19FEEMICorreoEmisor ;
		private string[] BC000128_A20FEEMIEmiSucursal ;
		private short[] BC000128_A21FEEMICdgDGISucur ;
		private string[] BC000128_A22FEEMIDomFiscal ;
		private string[] BC000128_A23FEEMICiudad ;
		private string[] BC000128_A24FEEMIDepartamento ;
		private string[] BC000128_A436FEEMIInfoAdicionalEmisor ;
		private short[] BC000128_A25FERECTipoDocRecep ;
		private string[] BC000128_A26FERECCodPaisRecep ;
		private string[] BC000128_A27FERECDocRecep ;
		private string[] BC000128_A28FERECRznSocRecep ;
		private string[] BC000128_A29FERECDirRecep ;
		private string[] BC000128_A30FERECCiudadRecep ;
		private string[] BC000128_A31FERECDeptoRecep ;
		private string[] BC000128_A296FERECPaisRecep ;
		private int[] BC000128_A32FERECCP ;
		private string[] BC000128_A33FERECInfoAdicional ;
		private string[] BC000128_A297FERECLugarDestEnt ;
		private string[] BC000128_A298FERECCompraId ;
		private string[] BC000128_A34FETOTTpoMoneda ;
		private decimal[] BC000128_A35FETOTTpoCambio ;
		private decimal[] BC000128_A36FETOTMntNoGrv ;
		private decimal[] BC000128_A37FETOTMntExpoyAsim ;
		private decimal[] BC000128_A38FETOTMntImpuestoPerc ;
		private decimal[] BC000128_A39FETOTMntIVaenSusp ;
		private decimal[] BC000128_A40FETOTMntNetoIvaTasaMin ;
		private decimal[] BC000128_A41FETOTMntNetoIVATasaBasica ;
		private decimal[] BC000128_A42FETOTMntNetoIVAOtra ;
		private decimal[] BC000128_A43FETOTIVATasaMin ;
		private decimal[] BC000128_A44FETOTIVATasaBasica ;
		private decimal[] BC000128_A45FETOTMntIVATasaMin ;
		private decimal[] BC000128_A46FETOTMntIVATasaBasica ;
		private decimal[] BC000128_A47FETOTMntIVAOtra ;
		private decimal[] BC000128_A48FETOTMntTotal ;
		private decimal[] BC000128_A49FETOTMntTotRetenido ;
		private decimal[] BC000128_A433FETOTMntTotCredFisc ;
		private short[] BC000128_A50FETOTCantLinDet ;
		private decimal[] BC000128_A54FETOTMontoNF ;
		private decimal[] BC000128_A55FETOTMntPagar ;
		private DateTime[] BC000128_A102FECabTmstFirma ;
		private string[] BC000128_A103FECabEstadoFactura ;
		private short[] BC000128_A224FECabAptaResumen ;
		private DateTime[] BC000128_A104FECabFechaResumen ;
		private short[] BC000128_A225FECabSuperaTope ;
		private long[] BC000128_A107FECAENA ;
		private int[] BC000128_A105FECAEDnro ;
		private int[] BC000128_A106FECAEHnro ;
		private DateTime[] BC000128_A108FECAEFA ;
		private DateTime[] BC000128_A109FECAEFVD ;
		private short[] BC000128_A527FECAEEspecial ;
		private short[] BC000128_A528FECAECausalCAEEsp ;
		private long[] BC000128_A403FECFRucEmisor ;
		private short[] BC000128_A404FECFTipoDocMdte ;
		private string[] BC000128_A405FECFPais ;
		private string[] BC000128_A406FECFDocMdte ;
		private string[] BC000128_A407FECFNombreMdte ;
		private string[] BC000128_A154FEError ;
		private short[] BC000128_A340FENroOrdId ;
		private short[] BC000128_A341FENroOrdIdEE ;
		private string[] BC000128_A179FEAdenda ;
		private string[] BC000128_A180FECorreoReceptor ;
		private string[] BC000128_A231FEHash ;
		private string[] BC000128_A259FEQRLink ;
		private string[] BC000128_A232FEEstadoEntreEmpresas ;
		private short[] BC000128_A310FEFacturaEsExterna ;
		private string[] BC000128_A426FECorreoReceptorPDF ;
		private short[] BC000128_A427FECorreoReceptorPDFEnviado ;
		private long[] BC000128_A428FECorreoReceptorMailMensajeID ;
		private string[] BC000128_A321FEFacturaIdUnico ;
		private short[] BC000128_A324FEFacturaSincronizada ;
		private short[] BC000128_A493FEFacturaSincornizadaInstalaci ;
		private string[] BC000128_A344FEFinInterfase ;
		private string[] BC000128_A378FEIDUnico ;
		private bool[] BC000128_A384FERespuestaConfirmada ;
		private bool[] BC000128_A494FECompSolucionado ;
		private short[] BC000128_A495FEIDDocOriginalTipoCFE ;
		private string[] BC000128_A496FEIDDocOriginalSerie ;
		private int[] BC000128_A497FEIDDocOriginalNro ;
		private long[] BC000128_A500FECARUCEmisor ;
		private short[] BC000128_A501FECATipoDocMdte ;
		private string[] BC000128_A502FECAPais ;
		private string[] BC000128_A503FECADocMdte ;
		private string[] BC000128_A504FECANombreMdte ;
		private short[] BC000128_A505FECAEncriptada ;
		private string[] BC000128_A512FECertificadoThumbPrint ;
		private bool[] BC000128_A513FEFacturaEnUso ;
		private string[] BC000128_A542FEFacturaEstacionTrabajo ;
		private string[] BC000128_A543FEFacturaUsuarioGenera ;
		private decimal[] BC000128_A613FEREPTpoCambio ;
		/// <summary>
		/// SobreId and SobreEEId close cursor 26's list, while in cursors 27 and 39 they sit beside
		/// the company id.
		/// </summary>
		private long[] BC000128_A157SobreId ;
		private long[] BC000128_A236SobreEEId ;
		/// <summary>
		/// Cursor 27's buffers: value and flag alternate for each nullable column, keys excepted.
		/// </summary>
		private string[] BC000129_A426FECorreoReceptorPDF ;
		private bool[] BC000129_n426FECorreoReceptorPDF ;
		private short[] BC000129_A427FECorreoReceptorPDFEnviado ;
		private bool[] BC000129_n427FECorreoReceptorPDFEnviado ;
		private long[] BC000129_A428FECorreoReceptorMailMensajeID ;
		private bool[] BC000129_n428FECorreoReceptorMailMensajeID ;
		private string[] BC000129_A321FEFacturaIdUnico ;
		private bool[] BC000129_n321FEFacturaIdUnico ;
		private short[] BC000129_A324FEFacturaSincronizada ;
		private bool[] BC000129_n324FEFacturaSincronizada ;
		private short[] BC000129_A493FEFacturaSincornizadaInstalaci ;
		private bool[] BC000129_n493FEFacturaSincornizadaInstalaci ;
		private string[] BC000129_A344FEFinInterfase ;
		private bool[] BC000129_n344FEFinInterfase ;
		private string[] BC000129_A378FEIDUnico ;
		private bool[] BC000129_n378FEIDUnico ;
		private bool[] BC000129_A384FERespuestaConfirmada ;
		private bool[] BC000129_n384FERespuestaConfirmada ;
		private bool[] BC000129_A494FECompSolucionado ;
		private bool[] BC000129_n494FECompSolucionado ;
		private short[] BC000129_A495FEIDDocOriginalTipoCFE ;
		private bool[] BC000129_n495FEIDDocOriginalTipoCFE ;
		private string[] BC000129_A496FEIDDocOriginalSerie ;
		private bool[] BC000129_n496FEIDDocOriginalSerie ;
		private int[] BC000129_A497FEIDDocOriginalNro ;
		private bool[] BC000129_n497FEIDDocOriginalNro ;
		private long[] BC000129_A500FECARUCEmisor ;
		private bool[] BC000129_n500FECARUCEmisor ;
		private short[] BC000129_A501FECATipoDocMdte ;
		private bool[] BC000129_n501FECATipoDocMdte ;
		private string[] BC000129_A502FECAPais ;
		private bool[] BC000129_n502FECAPais ;
		private string[] BC000129_A503FECADocMdte ;
		private bool[] BC000129_n503FECADocMdte ;
		private string[] BC000129_A504FECANombreMdte ;
		private bool[] BC000129_n504FECANombreMdte ;
		private short[] BC000129_A505FECAEncriptada ;
		private bool[] BC000129_n505FECAEncriptada ;
		private string[] BC000129_A512FECertificadoThumbPrint ;
		private bool[] BC000129_n512FECertificadoThumbPrint ;
		private bool[] BC000129_A513FEFacturaEnUso ;
		private bool[] BC000129_n513FEFacturaEnUso ;
		private string[] BC000129_A542FEFacturaEstacionTrabajo ;
		private bool[] BC000129_n542FEFacturaEstacionTrabajo ;
		private string[] BC000129_A543FEFacturaUsuarioGenera ;
		private bool[] BC000129_n543FEFacturaUsuarioGenera ;
		private decimal[] BC000129_A613FEREPTpoCambio ;
		private bool[] BC000129_n613FEREPTpoCambio ;
		private string[] BC000129_A315FEQRImageName ;
		private bool[] BC000129_n315FEQRImageName ;
		private string[] BC000129_A422FEPDFType ;
		private bool[] BC000129_n422FEPDFType ;
		private string[] BC000129_A316FEQRImageType ;
		private bool[] BC000129_n316FEQRImageType ;
		private string[] BC000129_A421FEPDFName ;
		private bool[] BC000129_n421FEPDFName ;
		/// <summary>
		/// The company id of cursor 27, read without a flag; on the provider's list it follows
		/// FEPDFName's flag.
		/// </summary>
		private long[] BC000129_A1EmpresaId ;
		private long[] BC000129_A157SobreId ;
		private bool[] BC000129_n157SobreId ;
		private long[] BC000129_A236SobreEEId ;
		private bool[] BC000129_n236SobreEEId ;
		/// <summary>
		/// Registration date and header id, the other two key columns of cursor 27, with no flag
		/// arrays.
		/// </summary>
		private DateTime[] BC000129_A2FEFechaAlta ;
		private long[] BC000129_A3FECabId ;
		private short[] BC000129_A4FEIDDocTipoCFE ;
		private bool[] BC000129_n4FEIDDocTipoCFE ;
		private string[] BC000129_A5FEIDDocSerie ;
		private bool[] BC000129_n5FEIDDocSerie ;
		private int[] BC000129_A6FEIDDocNro ;
		private bool[] BC000129_n6FEIDDocNro ;
		private string[] BC000129_A571FEIDDocNroInterno ;
		private bool[] BC000129_n571FEIDDocNroInterno ;
		private DateTime[] BC000129_A7FEIDDocFchEmis ;
		private bool[] BC000129_n7FEIDDocFchEmis ;
		private DateTime[] BC000129_A572FEIDDocFchValor ;
		private bool[] BC000129_n572FEIDDocFchValor ;
		private short[] BC000129_A8FEIDDocTipoTraslado ;
		private bool[] BC000129_n8FEIDDocTipoTraslado ;
		private short[] BC000129_A520FEIDDOCIndPropiedadType ;
		private bool[] BC000129_n520FEIDDOCIndPropiedadType ;
		private short[] BC000129_A521FEIDDOCTipoDocProp ;
		private bool[] BC000129_n521FEIDDOCTipoDocProp ;
		private string[] BC000129_A522FEIDDOCCodPaisProp ;
		private bool[] BC000129_n522FEIDDOCCodPaisProp ;
		private string[] BC000129_A523FEIDDOCDocProp ;
		private bool[] BC000129_n523FEIDDOCDocProp ;
		private string[] BC000129_A524FEIDDOCDocPropExt ;
		private bool[] BC000129_n524FEIDDOCDocPropExt ;
		private string[] BC000129_A525FEIDDOCRznSocType ;
		private bool[] BC000129_n525FEIDDOCRznSocType ;
		private DateTime[] BC000129_A9FEIDDocPeriodoDesde ;
		private bool[] BC000129_n9FEIDDocPeriodoDesde ;
		private DateTime[] BC000129_A10FEIDDocPeriodoHasta ;
		private bool[] BC000129_n10FEIDDocPeriodoHasta ;
		private short[] BC000129_A11FEIDDocMntBruto ;
		private bool[] BC000129_n11FEIDDocMntBruto ;
		private short[] BC000129_A12FEIDDocFmaPago ;
		private bool[] BC000129_n12FEIDDocFmaPago ;
		private DateTime[] BC000129_A13FEIDDocFchVenc ;
		private bool[] BC000129_n13FEIDDocFchVenc ;
		private string[] BC000129_A311FEIDDocClauVenta ;
		private bool[] BC000129_n311FEIDDocClauVenta ;
		private short[] BC000129_A312FEIDDocModVenta ;
		private bool[] BC000129_n312FEIDDocModVenta ;
		private short[] BC000129_A313FEIDDocViaTransp ;
		private bool[] BC000129_n313FEIDDocViaTransp ;
		private string[] BC000129_A435FEIDDocInfoAdicionalDoc ;
		private bool[] BC000129_n435FEIDDocInfoAdicionalDoc ;
		private short[] BC000129_A516FEIDDOCIndIVAalDiaType ;
		private bool[] BC000129_n516FEIDDOCIndIVAalDiaType ;
		private short[] BC000129_A517FEIDDOCSecProf ;
		private bool[] BC000129_n517FEIDDOCSecProf ;
		private short[] BC000129_A518FEIDDOCIndPagCta3ros ;
		private bool[] BC000129_n518FEIDDOCIndPagCta3ros ;
		private short[] BC000129_A519FEIDDOCIndCobPropia ;
		private bool[] BC000129_n519FEIDDOCIndCobPropia ;
		private short[] BC000129_A587FEIDDOCIndCompraMEReventa ;
		private bool[] BC000129_n587FEIDDOCIndCompraMEReventa ;
		private long[] BC000129_A14FEEMIRUCEmisor ;
		private bool[] BC000129_n14FEEMIRUCEmisor ;
		private string[] BC000129_A15FEEMIRznSoc ;
		private bool[] BC000129_n15FEEMIRznSoc ;
		private string[] BC000129_A16FEEMINomComercial ;
		private bool[] BC000129_n16FEEMINomComercial ;
		private string[] BC000129_A17FEEMIGiroEmis ;
		private bool[] BC000129_n17FEEMIGiroEmis ;
		private string[] BC000129_A19FEEMICorreoEmisor ;
		private bool[] BC000129_n19FEEMICorreoEmisor ;
		private string[] BC000129_A20FEEMIEmiSucursal ;
		private bool[] BC000129_n20FEEMIEmiSucursal ;
		private short[] BC000129_A21FEEMICdgDGISucur ;
		private bool[] BC000129_n21FEEMICdgDGISucur ;
		private string[] BC000129_A22FEEMIDomFiscal ;
		private bool[] BC000129_n22FEEMIDomFiscal ;
		private string[] BC000129_A23FEEMICiudad ;
		private bool[] BC000129_n23FEEMICiudad ;
		private string[] BC000129_A24FEEMIDepartamento ;
		private bool[] BC000129_n24FEEMIDepartamento ;
		private string[] BC000129_A436FEEMIInfoAdicionalEmisor ;
		private bool[] BC000129_n436FEEMIInfoAdicionalEmisor ;
		private short[] BC000129_A25FERECTipoDocRecep ;
		private bool[] BC000129_n25FERECTipoDocRecep ;
		private string[] BC000129_A26FERECCodPaisRecep ;
		private bool[] BC000129_n26FERECCodPaisRecep ;
		private string[] BC000129_A27FERECDocRecep ;
		private bool[] BC000129_n27FERECDocRecep ;
		private string[] BC000129_A28FERECRznSocRecep ;
		private bool[] BC000129_n28FERECRznSocRecep ;
		private string[] BC000129_A29FERECDirRecep ;
		private bool[] BC000129_n29FERECDirRecep ;
		private string[] BC000129_A30FERECCiudadRecep ;
		private bool[] BC000129_n30FERECCiudadRecep ;
		private string[] BC000129_A31FERECDeptoRecep ;
		private bool[] BC000129_n31FERECDeptoRecep ;
		private string[] BC000129_A296FERECPaisRecep ;
		private bool[] BC000129_n296FERECPaisRecep ;
		private int[] BC000129_A32FERECCP ;
		private bool[] BC000129_n32FERECCP ;
		private string[] BC000129_A33FERECInfoAdicional ;
		private bool[] BC000129_n33FERECInfoAdicional ;
		private string[] BC000129_A297FERECLugarDestEnt ;
		private bool[] BC000129_n297FERECLugarDestEnt ;
		private string[] BC000129_A298FERECCompraId ;
		private bool[] BC000129_n298FERECCompraId ;
		private string[] BC000129_A34FETOTTpoMoneda ;
		private bool[] BC000129_n34FETOTTpoMoneda ;
		private decimal[] BC000129_A35FETOTTpoCambio ;
		private bool[] BC000129_n35FETOTTpoCambio ;
		private decimal[] BC000129_A36FETOTMntNoGrv ;
		private bool[] BC000129_n36FETOTMntNoGrv ;
		private decimal[] BC000129_A37FETOTMntExpoyAsim ;
		private bool[] BC000129_n37FETOTMntExpoyAsim ;
		private decimal[] BC000129_A38FETOTMntImpuestoPerc ;
		private bool[] BC000129_n38FETOTMntImpuestoPerc ;
		private decimal[] BC000129_A39FETOTMntIVaenSusp ;
		private bool[] BC000129_n39FETOTMntIVaenSusp ;
		private decimal[] BC000129_A40FETOTMntNetoIvaTasaMin ;
		private bool[] BC000129_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] BC000129_A41FETOTMntNetoIVATasaBasica ;
		private bool[] BC000129_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] BC000129_A42FETOTMntNetoIVAOtra ;
		private bool[] BC000129_n42FETOTMntNetoIVAOtra ;
		private decimal[] BC000129_A43FETOTIVATasaMin ;
		private bool[] BC000129_n43FETOTIVATasaMin ;
		private decimal[] BC000129_A44FETOTIVATasaBasica ;
		private bool[] BC000129_n44FETOTIVATasaBasica ;
		private decimal[] BC000129_A45FETOTMntIVATasaMin ;
		private bool[] BC000129_n45FETOTMntIVATasaMin ;
		private decimal[] BC000129_A46FETOTMntIVATasaBasica ;
		private bool[] BC000129_n46FETOTMntIVATasaBasica ;
		private decimal[] BC000129_A47FETOTMntIVAOtra ;
		private bool[] BC000129_n47FETOTMntIVAOtra ;
		private decimal[] BC000129_A48FETOTMntTotal ;
		private bool[] BC000129_n48FETOTMntTotal ;
		private decimal[] BC000129_A49FETOTMntTotRetenido ;
		private bool[] BC000129_n49FETOTMntTotRetenido ;
		private decimal[] BC000129_A433FETOTMntTotCredFisc ;
		private bool[] BC000129_n433FETOTMntTotCredFisc ;
		private short[] BC000129_A50FETOTCantLinDet ;
		private bool[] BC000129_n50FETOTCantLinDet ;
		private decimal[] BC000129_A54FETOTMontoNF ;
		private bool[] BC000129_n54FETOTMontoNF ;
		private decimal[] BC000129_A55FETOTMntPagar ;
		private bool[] BC000129_n55FETOTMntPagar ;
		private DateTime[] BC000129_A102FECabTmstFirma ;
		private bool[] BC000129_n102FECabTmstFirma ;
		private string[] BC000129_A103FECabEstadoFactura ;
		private bool[] BC000129_n103FECabEstadoFactura ;
		private short[] BC000129_A224FECabAptaResumen ;
		private bool[] BC000129_n224FECabAptaResumen ;
		private DateTime[] BC000129_A104FECabFechaResumen ;
		private bool[] BC000129_n104FECabFechaResumen ;
		private short[] BC000129_A225FECabSuperaTope ;
		private bool[] BC000129_n225FECabSuperaTope ;
		private long[] BC000129_A107FECAENA ;
		private bool[] BC000129_n107FECAENA ;
		private int[] BC000129_A105FECAEDnro ;
		private bool[] BC000129_n105FECAEDnro ;
		private int[] BC000129_A106FECAEHnro ;
		private bool[] BC000129_n106FECAEHnro ;
		private DateTime[] BC000129_A108FECAEFA ;
		private bool[] BC000129_n108FECAEFA ;
		private DateTime[] BC000129_A109FECAEFVD ;
		private bool[] BC000129_n109FECAEFVD ;
		private short[] BC000129_A527FECAEEspecial ;
		private bool[] BC000129_n527FECAEEspecial ;
		private short[] BC000129_A528FECAECausalCAEEsp ;
		private bool[] BC000129_n528FECAECausalCAEEsp ;
		private long[] BC000129_A403FECFRucEmisor ;
		private bool[] BC000129_n403FECFRucEmisor ;
		private short[] BC000129_A404FECFTipoDocMdte ;
		private bool[] BC000129_n404FECFTipoDocMdte ;
		private string[] BC000129_A405FECFPais ;
		private bool[] BC000129_n405FECFPais ;
		private string[] BC000129_A406FECFDocMdte ;
		private bool[] BC000129_n406FECFDocMdte ;
		private string[] BC000129_A407FECFNombreMdte ;
		private bool[] BC000129_n407FECFNombreMdte ;
		private string[] BC000129_A154FEError ;
		private bool[] BC000129_n154FEError ;
		private string[] BC000129_A156FEXMLFirmadoSinSobre ;
		private bool[] BC000129_n156FEXMLFirmadoSinSobre ;
		private string[] BC000129_A209FEXMLFirmadoSinSobreAdenda ;
		private bool[] BC000129_n209FEXMLFirmadoSinSobreAdenda ;
		private short[] BC000129_A340FENroOrdId ;
		private bool[] BC000129_n340FENroOrdId ;
		private short[] BC000129_A341FENroOrdIdEE ;
		private bool[] BC000129_n341FENroOrdIdEE ;
		private string[] BC000129_A179FEAdenda ;
		private bool[] BC000129_n179FEAdenda ;
		private string[] BC000129_A180FECorreoReceptor ;
		private bool[] BC000129_n180FECorreoReceptor ;
		private string[] BC000129_A231FEHash ;
		private bool[] BC000129_n231FEHash ;
		private string[] BC000129_A259FEQRLink ;
		private bool[] BC000129_n259FEQRLink ;
		private string[] BC000129_A232FEEstadoEntreEmpresas ;
		private bool[] BC000129_n232FEEstadoEntreEmpresas ;
		private short[] BC000129_A310FEFacturaEsExterna ;
		private bool[] BC000129_n310FEFacturaEsExterna ;
		private string[] BC000129_A314FEQRImage ;
		private bool[] BC000129_n314FEQRImage ;
		private string[] BC000129_A420FEPDF ;
		private bool[] BC000129_n420FEPDF ;
		/// <summary>
		/// Cursor 39's buffers, in the same order as cursor 27's and with the same types.
		/// </summary>
		private string[] BC000141_A426FECorreoReceptorPDF ;
		private bool[] BC000141_n426FECorreoReceptorPDF ;
		private short[] BC000141_A427FECorreoReceptorPDFEnviado ;
		private bool[] BC000141_n427FECorreoReceptorPDFEnviado ;
		private long[] BC000141_A428FECorreoReceptorMailMensajeID ;
		private bool[] BC000141_n428FECorreoReceptorMailMensajeID ;
		private string[] BC000141_A321FEFacturaIdUnico ;
		private bool[] BC000141_n321FEFacturaIdUnico ;
		private short[] BC000141_A324FEFacturaSincronizada ;
		private bool[] BC000141_n324FEFacturaSincronizada ;
		private short[] BC000141_A493FEFacturaSincornizadaInstalaci ;
		private bool[] BC000141_n493FEFacturaSincornizadaInstalaci ;
		private string[] BC000141_A344FEFinInterfase ;
		private bool[] BC000141_n344FEFinInterfase ;
		private string[] BC000141_A378FEIDUnico ;
		private bool[] BC000141_n378FEIDUnico ;
		private bool[] BC000141_A384FERespuestaConfirmada ;
		private bool[] BC000141_n384FERespuestaConfirmada ;
		private bool[] BC000141_A494FECompSolucionado ;
		private bool[] BC000141_n494FECompSolucionado ;
		private short[] BC000141_A495FEIDDocOriginalTipoCFE ;
		private bool[] BC000141_n495FEIDDocOriginalTipoCFE ;
		private string[] BC000141_A496FEIDDocOriginalSerie ;
		private bool[] BC000141_n496FEIDDocOriginalSerie ;
		private int[] BC000141_A497FEIDDocOriginalNro ;
		private bool[] BC000141_n497FEIDDocOriginalNro ;
		private long[] BC000141_A500FECARUCEmisor ;
		private bool[] BC000141_n500FECARUCEmisor ;
		private short[] BC000141_A501FECATipoDocMdte ;
		private bool[] BC000141_n501FECATipoDocMdte ;
		private string[] BC000141_A502FECAPais ;
		private bool[] BC000141_n502FECAPais ;
		private string[] BC000141_A503FECADocMdte ;
		private bool[] BC000141_n503FECADocMdte ;
		private string[] BC000141_A504FECANombreMdte ;
		private bool[] BC000141_n504FECANombreMdte ;
		private short[] BC000141_A505FECAEncriptada ;
		private bool[] BC000141_n505FECAEncriptada ;
		private string[] BC000141_A512FECertificadoThumbPrint ;
		private bool[] BC000141_n512FECertificadoThumbPrint ;
		private bool[] BC000141_A513FEFacturaEnUso ;
		private bool[] BC000141_n513FEFacturaEnUso ;
		private string[] BC000141_A542FEFacturaEstacionTrabajo ;
		private bool[] BC000141_n542FEFacturaEstacionTrabajo ;
		private string[] BC000141_A543FEFacturaUsuarioGenera ;
		private bool[] BC000141_n543FEFacturaUsuarioGenera ;
		private decimal[] BC000141_A613FEREPTpoCambio ;
		private bool[] BC000141_n613FEREPTpoCambio ;
		private string[] BC000141_A315FEQRImageName ;
		private bool[] BC000141_n315FEQRImageName ;
		private string[] BC000141_A422FEPDFType ;
		private bool[] BC000141_n422FEPDFType ;
		private string[] BC000141_A316FEQRImageType ;
		private bool[] BC000141_n316FEQRImageType ;
		private string[] BC000141_A421FEPDFName ;
		private bool[] BC000141_n421FEPDFName ;
		/// <summary>
		/// The key columns of cursor 39, again without flag arrays.
		/// </summary>
		private long[] BC000141_A1EmpresaId ;
		private long[] BC000141_A157SobreId ;
		private bool[] BC000141_n157SobreId ;
		private long[] BC000141_A236SobreEEId ;
		private bool[] BC000141_n236SobreEEId ;
		private DateTime[] BC000141_A2FEFechaAlta ;
		private long[] BC000141_A3FECabId ;
		private short[] BC000141_A4FEIDDocTipoCFE ;
		private bool[] BC000141_n4FEIDDocTipoCFE ;
		private string[] BC000141_A5FEIDDocSerie ;
		private bool[] BC000141_n5FEIDDocSerie ;
		private int[] BC000141_A6FEIDDocNro ;
		private bool[] BC000141_n6FEIDDocNro ;
		private string[] BC000141_A571FEIDDocNroInterno ;
		private bool[] BC000141_n571FEIDDocNroInterno ;
		private DateTime[] BC000141_A7FEIDDocFchEmis ;
		private bool[] BC000141_n7FEIDDocFchEmis ;
		private DateTime[] BC000141_A572FEIDDocFchValor ;
		private bool[] BC000141_n572FEIDDocFchValor ;
		private short[] BC000141_A8FEIDDocTipoTraslado ;
		private bool[] BC000141_n8FEIDDocTipoTraslado ;
		private short[] BC000141_A520FEIDDOCIndPropiedadType ;
		private bool[] BC000141_n520FEIDDOCIndPropiedadType ;
		private short[] BC000141_A521FEIDDOCTipoDocProp ;
		private bool[] BC000141_n521FEIDDOCTipoDocProp ;
		private string[] BC000141_A522FEIDDOCCodPaisProp ;
		private bool[] BC000141_n522FEIDDOCCodPaisProp ;
		private string[] BC000141_A523FEIDDOCDocProp ;
		private bool[] BC000141_n523FEIDDOCDocProp ;
		private string[] BC000141_A524FEIDDOCDocPropExt ;
		private bool[] BC000141_n524FEIDDOCDocPropExt ;
		private string[] BC000141_A525FEIDDOCRznSocType ;
		private bool[] BC000141_n525FEIDDOCRznSocType ;
		private DateTime[] BC000141_A9FEIDDocPeriodoDesde ;
		private bool[] BC000141_n9FEIDDocPeriodoDesde ;
		private DateTime[] BC000141_A10FEIDDocPeriodoHasta ;
		private bool[] BC000141_n10FEIDDocPeriodoHasta ;
		private short[] BC000141_A11FEIDDocMntBruto ;
		private bool[] BC000141_n11FEIDDocMntBruto ;
		private short[] BC000141_A12FEIDDocFmaPago ;
		private bool[] BC000141_n12FEIDDocFmaPago ;
		private DateTime[] BC000141_A13FEIDDocFchVenc ;
		private bool[] BC000141_n13FEIDDocFchVenc ;
		private string[] BC000141_A311FEIDDocClauVenta ;
		private bool[] BC000141_n311FEIDDocClauVenta ;
		private short[] BC000141_A312FEIDDocModVenta ;
		private bool[] BC000141_n312FEIDDocModVenta ;
		private short[] BC000141_A313FEIDDocViaTransp ;
		private bool[] BC000141_n313FEIDDocViaTransp ;
		private string[] BC000141_A435FEIDDocInfoAdicionalDoc ;
		private bool[] BC000141_n435FEIDDocInfoAdicionalDoc ;
		private short[] BC000141_A516FEIDDOCIndIVAalDiaType ;
		private bool[] BC000141_n516FEIDDOCIndIVAalDiaType ;
		private short[] BC000141_A517FEIDDOCSecProf ;
		private bool[] BC000141_n517FEIDDOCSecProf ;
		private short[] BC000141_A518FEIDDOCIndPagCta3ros ;
		private bool[] BC000141_n518FEIDDOCIndPagCta3ros ;
		private short[] BC000141_A519FEIDDOCIndCobPropia ;
		private bool[] BC000141_n519FEIDDOCIndCobPropia ;
		private short[] BC000141_A587FEIDDOCIndCompraMEReventa ;
		private bool[] BC000141_n587FEIDDOCIndCompraMEReventa ;
		private long[] BC000141_A14FEEMIRUCEmisor ;
		private bool[] BC000141_n14FEEMIRUCEmisor ;
		private string[] BC000141_A15FEEMIRznSoc ;
		private bool[] BC000141_n15FEEMIRznSoc ;
		private string[] BC000141_A16FEEMINomComercial ;
		private bool[] BC000141_n16FEEMINomComercial ;
		private string[] BC000141_A17FEEMIGiroEmis ;
		private bool[] BC000141_n17FEEMIGiroEmis ;
		private string[] BC000141_A19FEEMICorreoEmisor ;
		private bool[] BC000141_n19FEEMICorreoEmisor ;
		private string[] BC000141_A20FEEMIEmiSucursal ;
		private bool[] BC000141_n20FEEMIEmiSucursal ;
		private short[] BC000141_A21FEEMICdgDGISucur ;
		private bool[] BC000141_n21FEEMICdgDGISucur ;
		private string[] BC000141_A22FEEMIDomFiscal ;
		private bool[] BC000141_n22FEEMIDomFiscal ;
		private string[] BC000141_A23FEEMICiudad ;
		private bool[] BC000141_n23FEEMICiudad ;
		private string[] BC000141_A24FEEMIDepartamento ;
		private bool[] BC000141_n24FEEMIDepartamento ;
		private string[] BC000141_A436FEEMIInfoAdicionalEmisor ;
		private bool[] BC000141_n436FEEMIInfoAdicionalEmisor ;
		private short[] BC000141_A25FERECTipoDocRecep ;
		private bool[] BC000141_n25FERECTipoDocRecep ;
		private string[] BC000141_A26FERECCodPaisRecep ;
		private bool[] BC000141_n26FERECCodPaisRecep ;
		private string[] BC000141_A27FERECDocRecep ;
		private bool[] BC000141_n27FERECDocRecep ;
		private string[] BC000141_A28FERECRznSocRecep ;
		private bool[] BC000141_n28FERECRznSocRecep ;
		private string[] BC000141_A29FERECDirRecep ;
		private bool[] BC000141_n29FERECDirRecep ;
		private string[] BC000141_A30FERECCiudadRecep ;
		private bool[] BC000141_n30FERECCiudadRecep ;
		private string[] BC000141_A31FERECDeptoRecep ;
		private bool[] BC000141_n31FERECDeptoRecep ;
		private string[] BC000141_A296FERECPaisRecep ;
		private bool[] BC000141_n296FERECPaisRecep ;
		private int[] BC000141_A32FERECCP ;
		private bool[] BC000141_n32FERECCP ;
		private string[] BC000141_A33FERECInfoAdicional ;
		private bool[] BC000141_n33FERECInfoAdicional ;
		private string[] BC000141_A297FERECLugarDestEnt ;
		private bool[] BC000141_n297FERECLugarDestEnt ;
		private string[] BC000141_A298FERECCompraId ;
		private bool[] BC000141_n298FERECCompraId ;
		private string[] BC000141_A34FETOTTpoMoneda ;
		private bool[] BC000141_n34FETOTTpoMoneda ;
		private decimal[] BC000141_A35FETOTTpoCambio ;
		private bool[] BC000141_n35FETOTTpoCambio ;
		private decimal[] BC000141_A36FETOTMntNoGrv ;
		private bool[] BC000141_n36FETOTMntNoGrv ;
		private decimal[] BC000141_A37FETOTMntExpoyAsim ;
		private bool[] BC000141_n37FETOTMntExpoyAsim ;
		private decimal[] BC000141_A38FETOTMntImpuestoPerc ;
		private bool[] BC000141_n38FETOTMntImpuestoPerc ;
		private decimal[] BC000141_A39FETOTMntIVaenSusp ;
		private bool[] BC000141_n39FETOTMntIVaenSusp ;
		private decimal[] BC000141_A40FETOTMntNetoIvaTasaMin ;
		private bool[] BC000141_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] BC000141_A41FETOTMntNetoIVATasaBasica ;
		private bool[] BC000141_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] BC000141_A42FETOTMntNetoIVAOtra ;
		private bool[] BC000141_n42FETOTMntNetoIVAOtra ;
		private decimal[] BC000141_A43FETOTIVATasaMin ;
		private bool[] BC000141_n43FETOTIVATasaMin ;
		private decimal[] BC000141_A44FETOTIVATasaBasica ;
		private bool[] BC000141_n44FETOTIVATasaBasica ;
		private decimal[] BC000141_A45FETOTMntIVATasaMin ;
		private bool[] BC000141_n45FETOTMntIVATasaMin ;
		private decimal[] BC000141_A46FETOTMntIVATasaBasica ;
		private bool[] BC000141_n46FETOTMntIVATasaBasica ;
		private decimal[] BC000141_A47FETOTMntIVAOtra ;
		private bool[] BC000141_n47FETOTMntIVAOtra ;
		private decimal[] BC000141_A48FETOTMntTotal ;
		private bool[] BC000141_n48FETOTMntTotal ;
		private decimal[] BC000141_A49FETOTMntTotRetenido ;
		private bool[] BC000141_n49FETOTMntTotRetenido ;
		private decimal[] BC000141_A433FETOTMntTotCredFisc ;
		private bool[] BC000141_n433FETOTMntTotCredFisc ;
		private short[] BC000141_A50FETOTCantLinDet ;
		private bool[] BC000141_n50FETOTCantLinDet ;
		private decimal[] BC000141_A54FETOTMontoNF ;
		private bool[] BC000141_n54FETOTMontoNF ;
		private decimal[] BC000141_A55FETOTMntPagar ;
		private bool[] BC000141_n55FETOTMntPagar ;
		private DateTime[] BC000141_A102FECabTmstFirma ;
		private bool[] BC000141_n102FECabTmstFirma ;
		private string[] BC000141_A103FECabEstadoFactura ;
		private bool[] BC000141_n103FECabEstadoFactura ;
		private short[] BC000141_A224FECabAptaResumen ;
		private bool[] BC000141_n224FECabAptaResumen ;
		private DateTime[] BC000141_A104FECabFechaResumen ;
		private bool[] BC000141_n104FECabFechaResumen ;
		private short[] BC000141_A225FECabSuperaTope ;
		private bool[] BC000141_n225FECabSuperaTope ;
		private long[] BC000141_A107FECAENA ;
		private bool[] BC000141_n107FECAENA ;
		private int[] BC000141_A105FECAEDnro ;
		private bool[] BC000141_n105FECAEDnro ;
		private int[] BC000141_A106FECAEHnro ;
		private bool[] BC000141_n106FECAEHnro ;
		private DateTime[] BC000141_A108FECAEFA ;
		private bool[] BC000141_n108FECAEFA ;
		private DateTime[] BC000141_A109FECAEFVD ;
		private bool[] BC000141_n109FECAEFVD ;
		private short[] BC000141_A527FECAEEspecial ;
		private bool[] BC000141_n527FECAEEspecial ;
		private short[] BC000141_A528FECAECausalCAEEsp ;
		private bool[] BC000141_n528FECAECausalCAEEsp ;
		private long[] BC000141_A403FECFRucEmisor ;
		private bool[] BC000141_n403FECFRucEmisor ;
		private short[] BC000141_A404FECFTipoDocMdte ;
		private bool[] BC000141_n404FECFTipoDocMdte ;
		private string[] BC000141_A405FECFPais ;
		private bool[] BC000141_n405FECFPais ;
		private string[] BC000141_A406FECFDocMdte ;
		private bool[] BC000141_n406FECFDocMdte ;
		private string[] BC000141_A407FECFNombreMdte ;
		private bool[] BC000141_n407FECFNombreMdte ;
		private string[] BC000141_A154FEError ;
		private bool[] BC000141_n154FEError ;
		private string[] BC000141_A156FEXMLFirmadoSinSobre ;
		private bool[] BC000141_n156FEXMLFirmadoSinSobre ;
		private string[] BC000141_A209FEXMLFirmadoSinSobreAdenda ;
		private bool[] BC000141_n209FEXMLFirmadoSinSobreAdenda ;
		private short[] BC000141_A340FENroOrdId ;
		private bool[] BC000141_n340FENroOrdId ;
		private short[] BC000141_A341FENroOrdIdEE ;
		private bool[] BC000141_n341FENroOrdIdEE ;
		private string[] BC000141_A179FEAdenda ;
		private bool[] BC000141_n179FEAdenda ;
		private string[] BC000141_A180FECorreoReceptor ;
		private bool[] BC000141_n180FECorreoReceptor ;
		private string[] BC000141_A231FEHash ;
		private bool[] BC000141_n231FEHash ;
		private string[] BC000141_A259FEQRLink ;
		private bool[] BC000141_n259FEQRLink ;
		private string[] BC000141_A232FEEstadoEntreEmpresas ;
		private bool[] BC000141_n232FEEstadoEntreEmpresas ;
		private short[] BC000141_A310FEFacturaEsExterna ;
		private bool[] BC000141_n310FEFacturaEsExterna ;
		private string[] BC000141_A314FEQRImage ;
		private bool[] BC000141_n314FEQRImage ;
		private string[] BC000141_A420FEPDF ;
		/// <summary>
		/// The last flag of cursor 39, matching the last pair of the insert's parameters and the
		/// last pair before the keys in the update's.
		/// </summary>
		private bool[] BC000141_n420FEPDF ;
	}
}
