/*
 * Detects whether a stored invoice row has been locked or altered by someone else before this
 * business component writes to it. The single method rereads the row by its three-part key through
 * the shared pr_default data provider. It then compares every Z-prefixed field held on the
 * instance with the first element of the matching BC000128 buffer read after statement 26 runs.
 * Results leave only through the shared message list and the AnyError flag, so callers must
 * inspect AnyError after the call. Insert mode skips the check entirely, since no prior row exists
 * to compare.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Reports at most one error per call, either the lock message or the changed-row message,
		/// never both, because the comparison chain sits in the else branch of the lock test.
		/// </summary>
		protected void CheckOptimisticConcurrency0173( )
		{
			// Any mode other than "INS" takes this path. An insert returns with no message and
			// leaves AnyError untouched.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				// The key values A1EmpresaId, A2FEFechaAlta and A3FECabId are passed in this
				// order, and the statement's parameter order must match, or the reread targets a
				// different row.
				pr_default.execute(26, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Only status 103 produces the lock message. When it is returned, none of the
				// field comparisons below are attempted.
				if ( (pr_default.getStatus(26) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEFactura"}), "RecordIsLocked", 1, "");
					// Sets AnyError to 1 but never clears it here, so an earlier error stays
					// visible to the caller.
					AnyError = 1;
				}
				else
				{
					// The flag is reset on every call so a mismatch found in a previous check
					// cannot carry into this one.
					Gx_longc = false;
					// Status 101 counts as a change just like a field mismatch, so it is reported
					// as changed rather than locked. Text fields are compared with StrCmp, where a
					// nonzero result means the values differ, and all other fields with !=.
					if ( ( (pr_default.getStatus(26) == 101) || ( Z4FEIDDocTipoCFE != BC000128_A4FEIDDocTipoCFE[0] ) || ( StringUtil.StrCmp(Z5FEIDDocSerie, BC000128_A5FEIDDocSerie[0]) != 0 ) || ( Z6FEIDDocNro != BC000128_A6FEIDDocNro[0] ) || ( StringUtil.StrCmp(Z571FEIDDocNroInterno, BC000128_A571FEIDDocNroInterno[0]) != 0 ) || ( Z7FEIDDocFchEmis != BC000128_A7FEIDDocFchEmis[0] ) ) )
					{
						Gx_longc = true;
					}
					// Every later test starts with Gx_longc. Once any earlier group has found a
					// difference, the || short-circuits and the remaining comparisons are not
					// evaluated. The flag only ever goes from false to true.
					if ( Gx_longc || ( Z572FEIDDocFchValor != BC000128_A572FEIDDocFchValor[0] ) || ( Z8FEIDDocTipoTraslado != BC000128_A8FEIDDocTipoTraslado[0] ) || ( Z520FEIDDOCIndPropiedadType != BC000128_A520FEIDDOCIndPropiedadType[0] ) || ( Z521FEIDDOCTipoDocProp != BC000128_A521FEIDDOCTipoDocProp[0] ) || ( StringUtil.StrCmp(Z522FEIDDOCCodPaisProp, BC000128_A522FEIDDOCCodPaisProp[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z523FEIDDOCDocProp, BC000128_A523FEIDDOCDocProp[0]) != 0 ) || ( StringUtil.StrCmp(Z524FEIDDOCDocPropExt, BC000128_A524FEIDDOCDocPropExt[0]) != 0 ) || ( StringUtil.StrCmp(Z525FEIDDOCRznSocType, BC000128_A525FEIDDOCRznSocType[0]) != 0 ) || ( Z9FEIDDocPeriodoDesde != BC000128_A9FEIDDocPeriodoDesde[0] ) || ( Z10FEIDDocPeriodoHasta != BC000128_A10FEIDDocPeriodoHasta[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z11FEIDDocMntBruto != BC000128_A11FEIDDocMntBruto[0] ) || ( Z12FEIDDocFmaPago != BC000128_A12FEIDDocFmaPago[0] ) || ( Z13FEIDDocFchVenc != BC000128_A13FEIDDocFchVenc[0] ) || ( StringUtil.StrCmp(Z311FEIDDocClauVenta, BC000128_A311FEIDDocClauVenta[0]) != 0 ) || ( Z312FEIDDocModVenta != BC000128_A312FEIDDocModVenta[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z313FEIDDocViaTransp != BC000128_A313FEIDDocViaTransp[0] ) || ( StringUtil.StrCmp(Z435FEIDDocInfoAdicionalDoc, BC000128_A435FEIDDocInfoAdicionalDoc[0]) != 0 ) || ( Z516FEIDDOCIndIVAalDiaType != BC000128_A516FEIDDOCIndIVAalDiaType[0] ) || ( Z517FEIDDOCSecProf != BC000128_A517FEIDDOCSecProf[0] ) || ( Z518FEIDDOCIndPagCta3ros != BC000128_A518FEIDDOCIndPagCta3ros[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z519FEIDDOCIndCobPropia != BC000128_A519FEIDDOCIndCobPropia[0] ) || ( Z587FEIDDOCIndCompraMEReventa != BC000128_A587FEIDDOCIndCompraMEReventa[0] ) || ( Z14FEEMIRUCEmisor != BC000128_A14FEEMIRUCEmisor[0] ) || ( StringUtil.StrCmp(Z15FEEMIRznSoc, BC000128_A15FEEMIRznSoc[0]) != 0 ) || ( StringUtil.StrCmp(Z16FEEMINomComercial, BC000128_A16FEEMINomComercial[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z17FEEMIGiroEmis, BC000128_A17FEEMIGiroEmis[0]) != 0 ) || ( StringUtil.StrCmp(Z19FEEMICorreoEmisor, BC000128_A19FEEMICorreoEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z20FEEMIEmiSucursal, BC000128_A20FEEMIEmiSucursal[0]) != 0 ) || ( Z21FEEMICdgDGISucur != BC000128_A21FEEMICdgDGISucur[0] ) || ( StringUtil.StrCmp(Z22FEEMIDomFiscal, BC000128_A22FEEMIDomFiscal[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z23FEEMICiudad, BC000128_A23FEEMICiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z24FEEMIDepartamento, BC000128_A24FEEMIDepartamento[0]) != 0 ) || ( StringUtil.StrCmp(Z436FEEMIInfoAdicionalEmisor, BC000128_A436FEEMIInfoAdicionalEmisor[0]) != 0 ) || ( Z25FERECTipoDocRecep != BC000128_A25FERECTipoDocRecep[0] ) || ( StringUtil.StrCmp(Z26FERECCodPaisRecep, BC000128_A26FERECCodPaisRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z27FERECDocRecep, BC000128_A27FERECDocRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z28FERECRznSocRecep, BC000128_A28FERECRznSocRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z29FERECDirRecep, BC000128_A29FERECDirRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z30FERECCiudadRecep, BC000128_A30FERECCiudadRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z31FERECDeptoRecep, BC000128_A31FERECDeptoRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// The grouping into fives does not change the outcome, since every group sets
					// the same flag. Adding a checked column means adding its Z and BC000128 pair
					// to any group, with StrCmp for text and != otherwise.
					if ( Gx_longc || ( StringUtil.StrCmp(Z296FERECPaisRecep, BC000128_A296FERECPaisRecep[0]) != 0 ) || ( Z32FERECCP != BC000128_A32FERECCP[0] ) || ( StringUtil.StrCmp(Z33FERECInfoAdicional, BC000128_A33FERECInfoAdicional[0]) != 0 ) || ( StringUtil.StrCmp(Z297FERECLugarDestEnt, BC000128_A297FERECLugarDestEnt[0]) != 0 ) || ( StringUtil.StrCmp(Z298FERECCompraId, BC000128_A298FERECCompraId[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z34FETOTTpoMoneda, BC000128_A34FETOTTpoMoneda[0]) != 0 ) || ( Z35FETOTTpoCambio != BC000128_A35FETOTTpoCambio[0] ) || ( Z36FETOTMntNoGrv != BC000128_A36FETOTMntNoGrv[0] ) || ( Z37FETOTMntExpoyAsim != BC000128_A37FETOTMntExpoyAsim[0] ) || ( Z38FETOTMntImpuestoPerc != BC000128_A38FETOTMntImpuestoPerc[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z39FETOTMntIVaenSusp != BC000128_A39FETOTMntIVaenSusp[0] ) || ( Z40FETOTMntNetoIvaTasaMin != BC000128_A40FETOTMntNetoIvaTasaMin[0] ) || ( Z41FETOTMntNetoIVATasaBasica != BC000128_A41FETOTMntNetoIVATasaBasica[0] ) || ( Z42FETOTMntNetoIVAOtra != BC000128_A42FETOTMntNetoIVAOtra[0] ) || ( Z43FETOTIVATasaMin != BC000128_A43FETOTIVATasaMin[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z44FETOTIVATasaBasica != BC000128_A44FETOTIVATasaBasica[0] ) || ( Z45FETOTMntIVATasaMin != BC000128_A45FETOTMntIVATasaMin[0] ) || ( Z46FETOTMntIVATasaBasica != BC000128_A46FETOTMntIVATasaBasica[0] ) || ( Z47FETOTMntIVAOtra != BC000128_A47FETOTMntIVAOtra[0] ) || ( Z48FETOTMntTotal != BC000128_A48FETOTMntTotal[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z49FETOTMntTotRetenido != BC000128_A49FETOTMntTotRetenido[0] ) || ( Z433FETOTMntTotCredFisc != BC000128_A433FETOTMntTotCredFisc[0] ) || ( Z50FETOTCantLinDet != BC000128_A50FETOTCantLinDet[0] ) || ( Z54FETOTMontoNF != BC000128_A54FETOTMontoNF[0] ) || ( Z55FETOTMntPagar != BC000128_A55FETOTMntPagar[0] ) )
					{
						Gx_longc = true;
					}
					// Non-text fields such as timestamps, dates and amounts are compared with
					// plain !=, so any difference in value, however small, counts as a change.
					if ( Gx_longc || ( Z102FECabTmstFirma != BC000128_A102FECabTmstFirma[0] ) || ( StringUtil.StrCmp(Z103FECabEstadoFactura, BC000128_A103FECabEstadoFactura[0]) != 0 ) || ( Z224FECabAptaResumen != BC000128_A224FECabAptaResumen[0] ) || ( Z104FECabFechaResumen != BC000128_A104FECabFechaResumen[0] ) || ( Z225FECabSuperaTope != BC000128_A225FECabSuperaTope[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z107FECAENA != BC000128_A107FECAENA[0] ) || ( Z105FECAEDnro != BC000128_A105FECAEDnro[0] ) || ( Z106FECAEHnro != BC000128_A106FECAEHnro[0] ) || ( Z108FECAEFA != BC000128_A108FECAEFA[0] ) || ( Z109FECAEFVD != BC000128_A109FECAEFVD[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z527FECAEEspecial != BC000128_A527FECAEEspecial[0] ) || ( Z528FECAECausalCAEEsp != BC000128_A528FECAECausalCAEEsp[0] ) || ( Z403FECFRucEmisor != BC000128_A403FECFRucEmisor[0] ) || ( Z404FECFTipoDocMdte != BC000128_A404FECFTipoDocMdte[0] ) || ( StringUtil.StrCmp(Z405FECFPais, BC000128_A405FECFPais[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z406FECFDocMdte, BC000128_A406FECFDocMdte[0]) != 0 ) || ( StringUtil.StrCmp(Z407FECFNombreMdte, BC000128_A407FECFNombreMdte[0]) != 0 ) || ( StringUtil.StrCmp(Z154FEError, BC000128_A154FEError[0]) != 0 ) || ( Z340FENroOrdId != BC000128_A340FENroOrdId[0] ) || ( Z341FENroOrdIdEE != BC000128_A341FENroOrdIdEE[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z179FEAdenda, BC000128_A179FEAdenda[0]) != 0 ) || ( StringUtil.StrCmp(Z180FECorreoReceptor, BC000128_A180FECorreoReceptor[0]) != 0 ) || ( StringUtil.StrCmp(Z231FEHash, BC000128_A231FEHash[0]) != 0 ) || ( StringUtil.StrCmp(Z259FEQRLink, BC000128_A259FEQRLink[0]) != 0 ) || ( StringUtil.StrCmp(Z232FEEstadoEntreEmpresas, BC000128_A232FEEstadoEntreEmpresas[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z310FEFacturaEsExterna != BC000128_A310FEFacturaEsExterna[0] ) || ( StringUtil.StrCmp(Z426FECorreoReceptorPDF, BC000128_A426FECorreoReceptorPDF[0]) != 0 ) || ( Z427FECorreoReceptorPDFEnviado != BC000128_A427FECorreoReceptorPDFEnviado[0] ) || ( Z428FECorreoReceptorMailMensajeID != BC000128_A428FECorreoReceptorMailMensajeID[0] ) || ( StringUtil.StrCmp(Z321FEFacturaIdUnico, BC000128_A321FEFacturaIdUnico[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z324FEFacturaSincronizada != BC000128_A324FEFacturaSincronizada[0] ) || ( Z493FEFacturaSincornizadaInstalaci != BC000128_A493FEFacturaSincornizadaInstalaci[0] ) || ( StringUtil.StrCmp(Z344FEFinInterfase, BC000128_A344FEFinInterfase[0]) != 0 ) || ( StringUtil.StrCmp(Z378FEIDUnico, BC000128_A378FEIDUnico[0]) != 0 ) || ( Z384FERespuestaConfirmada != BC000128_A384FERespuestaConfirmada[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z494FECompSolucionado != BC000128_A494FECompSolucionado[0] ) || ( Z495FEIDDocOriginalTipoCFE != BC000128_A495FEIDDocOriginalTipoCFE[0] ) || ( StringUtil.StrCmp(Z496FEIDDocOriginalSerie, BC000128_A496FEIDDocOriginalSerie[0]) != 0 ) || ( Z497FEIDDocOriginalNro != BC000128_A497FEIDDocOriginalNro[0] ) || ( Z500FECARUCEmisor != BC000128_A500FECARUCEmisor[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z501FECATipoDocMdte != BC000128_A501FECATipoDocMdte[0] ) || ( StringUtil.StrCmp(Z502FECAPais, BC000128_A502FECAPais[0]) != 0 ) || ( StringUtil.StrCmp(Z503FECADocMdte, BC000128_A503FECADocMdte[0]) != 0 ) || ( StringUtil.StrCmp(Z504FECANombreMdte, BC000128_A504FECANombreMdte[0]) != 0 ) || ( Z505FECAEncriptada != BC000128_A505FECAEncriptada[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z512FECertificadoThumbPrint, BC000128_A512FECertificadoThumbPrint[0]) != 0 ) || ( Z513FEFacturaEnUso != BC000128_A513FEFacturaEnUso[0] ) || ( StringUtil.StrCmp(Z542FEFacturaEstacionTrabajo, BC000128_A542FEFacturaEstacionTrabajo[0]) != 0 ) || ( StringUtil.StrCmp(Z543FEFacturaUsuarioGenera, BC000128_A543FEFacturaUsuarioGenera[0]) != 0 ) || ( Z613FEREPTpoCambio != BC000128_A613FEREPTpoCambio[0] ) )
					{
						Gx_longc = true;
					}
					// The last group has only two comparisons and raises the error itself instead
					// of setting the flag. Example: if only Z157SobreId differs from
					// BC000128_A157SobreId[0], every earlier group leaves Gx_longc false and this
					// test alone fires. If the first group already found a mismatch, Gx_longc is
					// true and this test fires without reading either value.
					if ( Gx_longc || ( Z157SobreId != BC000128_A157SobreId[0] ) || ( Z236SobreEEId != BC000128_A236SobreEEId[0] ) )
					{
						// The message names the entity "FEFactura" and carries the id
						// "RecordWasChanged", which distinguishes this outcome from the
						// "RecordIsLocked" case above.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEFactura"}), "RecordWasChanged", 1, "");
						// As with the lock case, the method returns normally after setting the
						// flag, so nothing stops the caller from continuing unless it tests
						// AnyError.
						AnyError = 1;
					}
				}
			}
		}

	}

}
