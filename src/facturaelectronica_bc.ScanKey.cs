/*
 * Loads one record of the facturaelectronica business component through database cursor 39 and
 * steps through further rows of that same cursor. ScanKeyStart0173 runs the cursor with the key
 * fields A1EmpresaId, A2FEFechaAlta and A3FECabId and sets RcdFound73 to show whether a row came
 * back. On a hit it copies every column from position 0 of the BC000141 result buffers into the
 * matching A-prefixed field and its n-prefixed companion. ScanKeyNext0173 advances the same cursor
 * and hands the loading to ScanKeyLoad0173, so it only makes sense after ScanKeyStart0173 has run.
 * Both methods share pr_default, the RcdFound73 flag and the attribute fields with the rest of the
 * partial class.
 */
using System;
namespace GeneXus.Programs {
	public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
	{
      /// <summary>
      /// Opens the key scan and, when a row exists, fills the class's attribute fields from it. It
      /// returns nothing, so callers read RcdFound73 and the A- and n-prefixed fields afterwards.
      /// The three key fields must already hold the values to look up before this method is called.
      /// </summary>
      public void ScanKeyStart0173( )
      {
         /* Using cursor BC000141 */
         pr_default.execute(39, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cleared before the status check so that a miss leaves a clear result. Example: when
         // getStatus(39) returns 101, RcdFound73 stays 0 and the copy block is skipped entirely,
         // so every A- and n-prefixed field keeps whatever it held before the call; nothing is
         // reset on a miss.
         RcdFound73 = 0 ;
         // Status 101 is the only value treated as no row; any other status value is taken as a
         // hit and leads into the copy block.
         if ( (pr_default.getStatus(39) != 101) )
         {
            // Set before any copying starts and never set back to 0 inside this branch, so a hit
            // always leaves the flag at 1.
            RcdFound73 = 1 ;
            // Every value in this block is read from index 0 of its BC000141 buffer, which is the
            // current row of cursor 39. Most values are followed by the n-prefixed value from the
            // buffer of the same name, so a value and its companion come from the same row.
            A426FECorreoReceptorPDF = BC000141_A426FECorreoReceptorPDF[0] ;
            n426FECorreoReceptorPDF = BC000141_n426FECorreoReceptorPDF[0] ;
            A427FECorreoReceptorPDFEnviado = BC000141_A427FECorreoReceptorPDFEnviado[0] ;
            n427FECorreoReceptorPDFEnviado = BC000141_n427FECorreoReceptorPDFEnviado[0] ;
            A428FECorreoReceptorMailMensajeID = BC000141_A428FECorreoReceptorMailMensajeID[0] ;
            n428FECorreoReceptorMailMensajeID = BC000141_n428FECorreoReceptorMailMensajeID[0] ;
            A321FEFacturaIdUnico = BC000141_A321FEFacturaIdUnico[0] ;
            n321FEFacturaIdUnico = BC000141_n321FEFacturaIdUnico[0] ;
            A324FEFacturaSincronizada = BC000141_A324FEFacturaSincronizada[0] ;
            n324FEFacturaSincronizada = BC000141_n324FEFacturaSincronizada[0] ;
            A493FEFacturaSincornizadaInstalaci = BC000141_A493FEFacturaSincornizadaInstalaci[0] ;
            n493FEFacturaSincornizadaInstalaci = BC000141_n493FEFacturaSincornizadaInstalaci[0] ;
            A344FEFinInterfase = BC000141_A344FEFinInterfase[0] ;
            n344FEFinInterfase = BC000141_n344FEFinInterfase[0] ;
            A378FEIDUnico = BC000141_A378FEIDUnico[0] ;
            n378FEIDUnico = BC000141_n378FEIDUnico[0] ;
            A384FERespuestaConfirmada = BC000141_A384FERespuestaConfirmada[0] ;
            n384FERespuestaConfirmada = BC000141_n384FERespuestaConfirmada[0] ;
            A494FECompSolucionado = BC000141_A494FECompSolucionado[0] ;
            n494FECompSolucionado = BC000141_n494FECompSolucionado[0] ;
            A495FEIDDocOriginalTipoCFE = BC000141_A495FEIDDocOriginalTipoCFE[0] ;
            n495FEIDDocOriginalTipoCFE = BC000141_n495FEIDDocOriginalTipoCFE[0] ;
            A496FEIDDocOriginalSerie = BC000141_A496FEIDDocOriginalSerie[0] ;
            n496FEIDDocOriginalSerie = BC000141_n496FEIDDocOriginalSerie[0] ;
            A497FEIDDocOriginalNro = BC000141_A497FEIDDocOriginalNro[0] ;
            n497FEIDDocOriginalNro = BC000141_n497FEIDDocOriginalNro[0] ;
            A500FECARUCEmisor = BC000141_A500FECARUCEmisor[0] ;
            n500FECARUCEmisor = BC000141_n500FECARUCEmisor[0] ;
            A501FECATipoDocMdte = BC000141_A501FECATipoDocMdte[0] ;
            n501FECATipoDocMdte = BC000141_n501FECATipoDocMdte[0] ;
            A502FECAPais = BC000141_A502FECAPais[0] ;
            n502FECAPais = BC000141_n502FECAPais[0] ;
            A503FECADocMdte = BC000141_A503FECADocMdte[0] ;
            n503FECADocMdte = BC000141_n503FECADocMdte[0] ;
            A504FECANombreMdte = BC000141_A504FECANombreMdte[0] ;
            n504FECANombreMdte = BC000141_n504FECANombreMdte[0] ;
            A505FECAEncriptada = BC000141_A505FECAEncriptada[0] ;
            n505FECAEncriptada = BC000141_n505FECAEncriptada[0] ;
            A512FECertificadoThumbPrint = BC000141_A512FECertificadoThumbPrint[0] ;
            n512FECertificadoThumbPrint = BC000141_n512FECertificadoThumbPrint[0] ;
            A513FEFacturaEnUso = BC000141_A513FEFacturaEnUso[0] ;
            n513FEFacturaEnUso = BC000141_n513FEFacturaEnUso[0] ;
            A542FEFacturaEstacionTrabajo = BC000141_A542FEFacturaEstacionTrabajo[0] ;
            n542FEFacturaEstacionTrabajo = BC000141_n542FEFacturaEstacionTrabajo[0] ;
            A543FEFacturaUsuarioGenera = BC000141_A543FEFacturaUsuarioGenera[0] ;
            n543FEFacturaUsuarioGenera = BC000141_n543FEFacturaUsuarioGenera[0] ;
            A613FEREPTpoCambio = BC000141_A613FEREPTpoCambio[0] ;
            n613FEREPTpoCambio = BC000141_n613FEREPTpoCambio[0] ;
            // FEQRImageName is loaded here, ahead of the QR image itself, because the derived
            // assignment that follows reads it. Moving that assignment above this line would copy
            // the value left over from before this load instead of the row's value.
            A315FEQRImageName = BC000141_A315FEQRImageName[0] ;
            n315FEQRImageName = BC000141_n315FEQRImageName[0] ;
            // The QR image's Filename takes the value of FEQRImageName, and its Filetype takes the
            // value of FEQRImageType. Both are derived from the row and have no null flag of their own.
            A314FEQRImage_Filename = A315FEQRImageName;
            // The copies in this stretch alternate between a source column and the field derived
            // from it. Each derived assignment sits after its source, and that is the only
            // ordering these values depend on.
            A422FEPDFType = BC000141_A422FEPDFType[0] ;
            n422FEPDFType = BC000141_n422FEPDFType[0] ;
            // The PDF's Filetype is copied from FEPDFType and its Filename from FEPDFName. These
            // two are paired the same way as the QR pair.
            A420FEPDF_Filetype = A422FEPDFType;
            // The derived copy that follows ignores n316FEQRImageType. If the type column is null,
            // A314FEQRImage_Filetype still receives whatever value the buffer holds at index 0.
            A316FEQRImageType = BC000141_A316FEQRImageType[0] ;
            n316FEQRImageType = BC000141_n316FEQRImageType[0] ;
            A314FEQRImage_Filetype = A316FEQRImageType;
            // As with the QR type, the PDF name is copied into A420FEPDF_Filename without looking
            // at n421FEPDFName.
            A421FEPDFName = BC000141_A421FEPDFName[0] ;
            n421FEPDFName = BC000141_n421FEPDFName[0] ;
            A420FEPDF_Filename = A421FEPDFName;
            // The key fields are refilled from the row, replacing the values that were passed to
            // the cursor. After the scan they describe the row that was actually loaded. Unlike
            // most columns, A1EmpresaId, A2FEFechaAlta and A3FECabId have no n-prefixed companion
            // in this block.
            A1EmpresaId = BC000141_A1EmpresaId[0] ;
            // SobreId and SobreEEId each carry an n-prefixed companion, so, unlike the key fields,
            // they are loaded as columns that may be null.
            A157SobreId = BC000141_A157SobreId[0] ;
            n157SobreId = BC000141_n157SobreId[0] ;
            A236SobreEEId = BC000141_A236SobreEEId[0] ;
            n236SobreEEId = BC000141_n236SobreEEId[0] ;
            A2FEFechaAlta = BC000141_A2FEFechaAlta[0] ;
            A3FECabId = BC000141_A3FECabId[0] ;
            A4FEIDDocTipoCFE = BC000141_A4FEIDDocTipoCFE[0] ;
            n4FEIDDocTipoCFE = BC000141_n4FEIDDocTipoCFE[0] ;
            A5FEIDDocSerie = BC000141_A5FEIDDocSerie[0] ;
            n5FEIDDocSerie = BC000141_n5FEIDDocSerie[0] ;
            A6FEIDDocNro = BC000141_A6FEIDDocNro[0] ;
            n6FEIDDocNro = BC000141_n6FEIDDocNro[0] ;
            A571FEIDDocNroInterno = BC000141_A571FEIDDocNroInterno[0] ;
            n571FEIDDocNroInterno = BC000141_n571FEIDDocNroInterno[0] ;
            A7FEIDDocFchEmis = BC000141_A7FEIDDocFchEmis[0] ;
            n7FEIDDocFchEmis = BC000141_n7FEIDDocFchEmis[0] ;
            A572FEIDDocFchValor = BC000141_A572FEIDDocFchValor[0] ;
            n572FEIDDocFchValor = BC000141_n572FEIDDocFchValor[0] ;
            A8FEIDDocTipoTraslado = BC000141_A8FEIDDocTipoTraslado[0] ;
            n8FEIDDocTipoTraslado = BC000141_n8FEIDDocTipoTraslado[0] ;
            A520FEIDDOCIndPropiedadType = BC000141_A520FEIDDOCIndPropiedadType[0] ;
            n520FEIDDOCIndPropiedadType = BC000141_n520FEIDDOCIndPropiedadType[0] ;
            A521FEIDDOCTipoDocProp = BC000141_A521FEIDDOCTipoDocProp[0] ;
            n521FEIDDOCTipoDocProp = BC000141_n521FEIDDOCTipoDocProp[0] ;
            A522FEIDDOCCodPaisProp = BC000141_A522FEIDDOCCodPaisProp[0] ;
            n522FEIDDOCCodPaisProp = BC000141_n522FEIDDOCCodPaisProp[0] ;
            A523FEIDDOCDocProp = BC000141_A523FEIDDOCDocProp[0] ;
            n523FEIDDOCDocProp = BC000141_n523FEIDDOCDocProp[0] ;
            A524FEIDDOCDocPropExt = BC000141_A524FEIDDOCDocPropExt[0] ;
            n524FEIDDOCDocPropExt = BC000141_n524FEIDDOCDocPropExt[0] ;
            A525FEIDDOCRznSocType = BC000141_A525FEIDDOCRznSocType[0] ;
            n525FEIDDOCRznSocType = BC000141_n525FEIDDOCRznSocType[0] ;
            A9FEIDDocPeriodoDesde = BC000141_A9FEIDDocPeriodoDesde[0] ;
            n9FEIDDocPeriodoDesde = BC000141_n9FEIDDocPeriodoDesde[0] ;
            A10FEIDDocPeriodoHasta = BC000141_A10FEIDDocPeriodoHasta[0] ;
            n10FEIDDocPeriodoHasta = BC000141_n10FEIDDocPeriodoHasta[0] ;
            A11FEIDDocMntBruto = BC000141_A11FEIDDocMntBruto[0] ;
            n11FEIDDocMntBruto = BC000141_n11FEIDDocMntBruto[0] ;
            A12FEIDDocFmaPago = BC000141_A12FEIDDocFmaPago[0] ;
            n12FEIDDocFmaPago = BC000141_n12FEIDDocFmaPago[0] ;
            A13FEIDDocFchVenc = BC000141_A13FEIDDocFchVenc[0] ;
            n13FEIDDocFchVenc = BC000141_n13FEIDDocFchVenc[0] ;
            A311FEIDDocClauVenta = BC000141_A311FEIDDocClauVenta[0] ;
            n311FEIDDocClauVenta = BC000141_n311FEIDDocClauVenta[0] ;
            A312FEIDDocModVenta = BC000141_A312FEIDDocModVenta[0] ;
            n312FEIDDocModVenta = BC000141_n312FEIDDocModVenta[0] ;
            A313FEIDDocViaTransp = BC000141_A313FEIDDocViaTransp[0] ;
            n313FEIDDocViaTransp = BC000141_n313FEIDDocViaTransp[0] ;
            A435FEIDDocInfoAdicionalDoc = BC000141_A435FEIDDocInfoAdicionalDoc[0] ;
            n435FEIDDocInfoAdicionalDoc = BC000141_n435FEIDDocInfoAdicionalDoc[0] ;
            A516FEIDDOCIndIVAalDiaType = BC000141_A516FEIDDOCIndIVAalDiaType[0] ;
            n516FEIDDOCIndIVAalDiaType = BC000141_n516FEIDDOCIndIVAalDiaType[0] ;
            A517FEIDDOCSecProf = BC000141_A517FEIDDOCSecProf[0] ;
            n517FEIDDOCSecProf = BC000141_n517FEIDDOCSecProf[0] ;
            A518FEIDDOCIndPagCta3ros = BC000141_A518FEIDDOCIndPagCta3ros[0] ;
            n518FEIDDOCIndPagCta3ros = BC000141_n518FEIDDOCIndPagCta3ros[0] ;
            A519FEIDDOCIndCobPropia = BC000141_A519FEIDDOCIndCobPropia[0] ;
            n519FEIDDOCIndCobPropia = BC000141_n519FEIDDOCIndCobPropia[0] ;
            A587FEIDDOCIndCompraMEReventa = BC000141_A587FEIDDOCIndCompraMEReventa[0] ;
            n587FEIDDOCIndCompraMEReventa = BC000141_n587FEIDDOCIndCompraMEReventa[0] ;
            // Like the lines above, each of these copies keeps its value and n-prefixed companion
            // on adjacent lines. Adding a column means adding both lines; otherwise the companion
            // keeps the value from an earlier load.
            A14FEEMIRUCEmisor = BC000141_A14FEEMIRUCEmisor[0] ;
            n14FEEMIRUCEmisor = BC000141_n14FEEMIRUCEmisor[0] ;
            A15FEEMIRznSoc = BC000141_A15FEEMIRznSoc[0] ;
            n15FEEMIRznSoc = BC000141_n15FEEMIRznSoc[0] ;
            A16FEEMINomComercial = BC000141_A16FEEMINomComercial[0] ;
            n16FEEMINomComercial = BC000141_n16FEEMINomComercial[0] ;
            A17FEEMIGiroEmis = BC000141_A17FEEMIGiroEmis[0] ;
            n17FEEMIGiroEmis = BC000141_n17FEEMIGiroEmis[0] ;
            A19FEEMICorreoEmisor = BC000141_A19FEEMICorreoEmisor[0] ;
            n19FEEMICorreoEmisor = BC000141_n19FEEMICorreoEmisor[0] ;
            A20FEEMIEmiSucursal = BC000141_A20FEEMIEmiSucursal[0] ;
            n20FEEMIEmiSucursal = BC000141_n20FEEMIEmiSucursal[0] ;
            A21FEEMICdgDGISucur = BC000141_A21FEEMICdgDGISucur[0] ;
            n21FEEMICdgDGISucur = BC000141_n21FEEMICdgDGISucur[0] ;
            A22FEEMIDomFiscal = BC000141_A22FEEMIDomFiscal[0] ;
            n22FEEMIDomFiscal = BC000141_n22FEEMIDomFiscal[0] ;
            A23FEEMICiudad = BC000141_A23FEEMICiudad[0] ;
            n23FEEMICiudad = BC000141_n23FEEMICiudad[0] ;
            A24FEEMIDepartamento = BC000141_A24FEEMIDepartamento[0] ;
            n24FEEMIDepartamento = BC000141_n24FEEMIDepartamento[0] ;
            A436FEEMIInfoAdicionalEmisor = BC000141_A436FEEMIInfoAdicionalEmisor[0] ;
            n436FEEMIInfoAdicionalEmisor = BC000141_n436FEEMIInfoAdicionalEmisor[0] ;
            A25FERECTipoDocRecep = BC000141_A25FERECTipoDocRecep[0] ;
            n25FERECTipoDocRecep = BC000141_n25FERECTipoDocRecep[0] ;
            A26FERECCodPaisRecep = BC000141_A26FERECCodPaisRecep[0] ;
            n26FERECCodPaisRecep = BC000141_n26FERECCodPaisRecep[0] ;
            A27FERECDocRecep = BC000141_A27FERECDocRecep[0] ;
            n27FERECDocRecep = BC000141_n27FERECDocRecep[0] ;
            A28FERECRznSocRecep = BC000141_A28FERECRznSocRecep[0] ;
            n28FERECRznSocRecep = BC000141_n28FERECRznSocRecep[0] ;
            A29FERECDirRecep = BC000141_A29FERECDirRecep[0] ;
            n29FERECDirRecep = BC000141_n29FERECDirRecep[0] ;
            A30FERECCiudadRecep = BC000141_A30FERECCiudadRecep[0] ;
            n30FERECCiudadRecep = BC000141_n30FERECCiudadRecep[0] ;
            A31FERECDeptoRecep = BC000141_A31FERECDeptoRecep[0] ;
            n31FERECDeptoRecep = BC000141_n31FERECDeptoRecep[0] ;
            A296FERECPaisRecep = BC000141_A296FERECPaisRecep[0] ;
            n296FERECPaisRecep = BC000141_n296FERECPaisRecep[0] ;
            A32FERECCP = BC000141_A32FERECCP[0] ;
            n32FERECCP = BC000141_n32FERECCP[0] ;
            A33FERECInfoAdicional = BC000141_A33FERECInfoAdicional[0] ;
            n33FERECInfoAdicional = BC000141_n33FERECInfoAdicional[0] ;
            A297FERECLugarDestEnt = BC000141_A297FERECLugarDestEnt[0] ;
            n297FERECLugarDestEnt = BC000141_n297FERECLugarDestEnt[0] ;
            A298FERECCompraId = BC000141_A298FERECCompraId[0] ;
            n298FERECCompraId = BC000141_n298FERECCompraId[0] ;
            // The FETOT columns are copied one by one with no arithmetic. Totals are taken exactly
            // as stored in the row and are not recomputed or cross-checked here.
            A34FETOTTpoMoneda = BC000141_A34FETOTTpoMoneda[0] ;
            n34FETOTTpoMoneda = BC000141_n34FETOTTpoMoneda[0] ;
            A35FETOTTpoCambio = BC000141_A35FETOTTpoCambio[0] ;
            n35FETOTTpoCambio = BC000141_n35FETOTTpoCambio[0] ;
            A36FETOTMntNoGrv = BC000141_A36FETOTMntNoGrv[0] ;
            n36FETOTMntNoGrv = BC000141_n36FETOTMntNoGrv[0] ;
            A37FETOTMntExpoyAsim = BC000141_A37FETOTMntExpoyAsim[0] ;
            n37FETOTMntExpoyAsim = BC000141_n37FETOTMntExpoyAsim[0] ;
            A38FETOTMntImpuestoPerc = BC000141_A38FETOTMntImpuestoPerc[0] ;
            n38FETOTMntImpuestoPerc = BC000141_n38FETOTMntImpuestoPerc[0] ;
            A39FETOTMntIVaenSusp = BC000141_A39FETOTMntIVaenSusp[0] ;
            n39FETOTMntIVaenSusp = BC000141_n39FETOTMntIVaenSusp[0] ;
            A40FETOTMntNetoIvaTasaMin = BC000141_A40FETOTMntNetoIvaTasaMin[0] ;
            n40FETOTMntNetoIvaTasaMin = BC000141_n40FETOTMntNetoIvaTasaMin[0] ;
            A41FETOTMntNetoIVATasaBasica = BC000141_A41FETOTMntNetoIVATasaBasica[0] ;
            n41FETOTMntNetoIVATasaBasica = BC000141_n41FETOTMntNetoIVATasaBasica[0] ;
            A42FETOTMntNetoIVAOtra = BC000141_A42FETOTMntNetoIVAOtra[0] ;
            n42FETOTMntNetoIVAOtra = BC000141_n42FETOTMntNetoIVAOtra[0] ;
            A43FETOTIVATasaMin = BC000141_A43FETOTIVATasaMin[0] ;
            n43FETOTIVATasaMin = BC000141_n43FETOTIVATasaMin[0] ;
            A44FETOTIVATasaBasica = BC000141_A44FETOTIVATasaBasica[0] ;
            n44FETOTIVATasaBasica = BC000141_n44FETOTIVATasaBasica[0] ;
            A45FETOTMntIVATasaMin = BC000141_A45FETOTMntIVATasaMin[0] ;
            n45FETOTMntIVATasaMin = BC000141_n45FETOTMntIVATasaMin[0] ;
            A46FETOTMntIVATasaBasica = BC000141_A46FETOTMntIVATasaBasica[0] ;
            n46FETOTMntIVATasaBasica = BC000141_n46FETOTMntIVATasaBasica[0] ;
            A47FETOTMntIVAOtra = BC000141_A47FETOTMntIVAOtra[0] ;
            n47FETOTMntIVAOtra = BC000141_n47FETOTMntIVAOtra[0] ;
            A48FETOTMntTotal = BC000141_A48FETOTMntTotal[0] ;
            n48FETOTMntTotal = BC000141_n48FETOTMntTotal[0] ;
            A49FETOTMntTotRetenido = BC000141_A49FETOTMntTotRetenido[0] ;
            n49FETOTMntTotRetenido = BC000141_n49FETOTMntTotRetenido[0] ;
            A433FETOTMntTotCredFisc = BC000141_A433FETOTMntTotCredFisc[0] ;
            n433FETOTMntTotCredFisc = BC000141_n433FETOTMntTotCredFisc[0] ;
            A50FETOTCantLinDet = BC000141_A50FETOTCantLinDet[0] ;
            n50FETOTCantLinDet = BC000141_n50FETOTCantLinDet[0] ;
            A54FETOTMontoNF = BC000141_A54FETOTMontoNF[0] ;
            n54FETOTMontoNF = BC000141_n54FETOTMontoNF[0] ;
            A55FETOTMntPagar = BC000141_A55FETOTMntPagar[0] ;
            n55FETOTMntPagar = BC000141_n55FETOTMntPagar[0] ;
            // The FECab and FECAE values are likewise copied straight from the row. Nothing in
            // this method checks or changes a status, a range or a date.
            A102FECabTmstFirma = BC000141_A102FECabTmstFirma[0] ;
            n102FECabTmstFirma = BC000141_n102FECabTmstFirma[0] ;
            A103FECabEstadoFactura = BC000141_A103FECabEstadoFactura[0] ;
            n103FECabEstadoFactura = BC000141_n103FECabEstadoFactura[0] ;
            A224FECabAptaResumen = BC000141_A224FECabAptaResumen[0] ;
            n224FECabAptaResumen = BC000141_n224FECabAptaResumen[0] ;
            A104FECabFechaResumen = BC000141_A104FECabFechaResumen[0] ;
            n104FECabFechaResumen = BC000141_n104FECabFechaResumen[0] ;
            A225FECabSuperaTope = BC000141_A225FECabSuperaTope[0] ;
            n225FECabSuperaTope = BC000141_n225FECabSuperaTope[0] ;
            A107FECAENA = BC000141_A107FECAENA[0] ;
            n107FECAENA = BC000141_n107FECAENA[0] ;
            A105FECAEDnro = BC000141_A105FECAEDnro[0] ;
            n105FECAEDnro = BC000141_n105FECAEDnro[0] ;
            A106FECAEHnro = BC000141_A106FECAEHnro[0] ;
            n106FECAEHnro = BC000141_n106FECAEHnro[0] ;
            A108FECAEFA = BC000141_A108FECAEFA[0] ;
            n108FECAEFA = BC000141_n108FECAEFA[0] ;
            A109FECAEFVD = BC000141_A109FECAEFVD[0] ;
            n109FECAEFVD = BC000141_n109FECAEFVD[0] ;
            A527FECAEEspecial = BC000141_A527FECAEEspecial[0] ;
            n527FECAEEspecial = BC000141_n527FECAEEspecial[0] ;
            A528FECAECausalCAEEsp = BC000141_A528FECAECausalCAEEsp[0] ;
            n528FECAECausalCAEEsp = BC000141_n528FECAECausalCAEEsp[0] ;
            A403FECFRucEmisor = BC000141_A403FECFRucEmisor[0] ;
            n403FECFRucEmisor = BC000141_n403FECFRucEmisor[0] ;
            A404FECFTipoDocMdte = BC000141_A404FECFTipoDocMdte[0] ;
            n404FECFTipoDocMdte = BC000141_n404FECFTipoDocMdte[0] ;
            A405FECFPais = BC000141_A405FECFPais[0] ;
            n405FECFPais = BC000141_n405FECFPais[0] ;
            A406FECFDocMdte = BC000141_A406FECFDocMdte[0] ;
            n406FECFDocMdte = BC000141_n406FECFDocMdte[0] ;
            A407FECFNombreMdte = BC000141_A407FECFNombreMdte[0] ;
            n407FECFNombreMdte = BC000141_n407FECFNombreMdte[0] ;
            // The FEError and XML columns are loaded the same way. This method only reads from
            // cursor 39 into fields and never writes anything back to the database.
            A154FEError = BC000141_A154FEError[0] ;
            n154FEError = BC000141_n154FEError[0] ;
            A156FEXMLFirmadoSinSobre = BC000141_A156FEXMLFirmadoSinSobre[0] ;
            n156FEXMLFirmadoSinSobre = BC000141_n156FEXMLFirmadoSinSobre[0] ;
            A209FEXMLFirmadoSinSobreAdenda = BC000141_A209FEXMLFirmadoSinSobreAdenda[0] ;
            n209FEXMLFirmadoSinSobreAdenda = BC000141_n209FEXMLFirmadoSinSobreAdenda[0] ;
            A340FENroOrdId = BC000141_A340FENroOrdId[0] ;
            n340FENroOrdId = BC000141_n340FENroOrdId[0] ;
            A341FENroOrdIdEE = BC000141_A341FENroOrdIdEE[0] ;
            n341FENroOrdIdEE = BC000141_n341FENroOrdIdEE[0] ;
            A179FEAdenda = BC000141_A179FEAdenda[0] ;
            n179FEAdenda = BC000141_n179FEAdenda[0] ;
            A180FECorreoReceptor = BC000141_A180FECorreoReceptor[0] ;
            n180FECorreoReceptor = BC000141_n180FECorreoReceptor[0] ;
            A231FEHash = BC000141_A231FEHash[0] ;
            n231FEHash = BC000141_n231FEHash[0] ;
            A259FEQRLink = BC000141_A259FEQRLink[0] ;
            n259FEQRLink = BC000141_n259FEQRLink[0] ;
            A232FEEstadoEntreEmpresas = BC000141_A232FEEstadoEntreEmpresas[0] ;
            n232FEEstadoEntreEmpresas = BC000141_n232FEEstadoEntreEmpresas[0] ;
            A310FEFacturaEsExterna = BC000141_A310FEFacturaEsExterna[0] ;
            n310FEFacturaEsExterna = BC000141_n310FEFacturaEsExterna[0] ;
            // A314FEQRImage and A420FEPDF are copied last. Their Filename and Filetype fields were
            // already set from separate columns, so those names and types come from the row's own
            // columns and not from the content loaded here.
            A314FEQRImage = BC000141_A314FEQRImage[0] ;
            n314FEQRImage = BC000141_n314FEQRImage[0] ;
            A420FEPDF = BC000141_A420FEPDF[0] ;
            n420FEPDF = BC000141_n420FEPDF[0] ;
         }
      }

      /// <summary>
      /// Advances the scan that ScanKeyStart0173 opened; it has no execute call of its own, so it
      /// depends on that method having run first. It is protected, unlike the public start method,
      /// so only this class and its subclasses can step the scan.
      /// </summary>
      protected void ScanKeyNext0173( )
      {
         // Moves cursor 39 to its next row. Unlike the start method, this method does not check
         // getStatus itself.
         pr_default.readNext(39);
         // Resets the found flag so the 1 set for the previous row does not carry over into this
         // step. What the flag holds afterwards is left to ScanKeyLoad0173.
         RcdFound73 = 0 ;
         // All field copying for the new row is handed to ScanKeyLoad0173 rather than repeated
         // here, so the copy block in ScanKeyStart0173 runs only for the first row.
         ScanKeyLoad0173( ) ;
      }
      }
}
