-- Schema of the application's database, in SQLite's dialect. A new database file is created from
-- this file. Tables keep the names and columns that the cursors use; where the given SQL names one
-- table under another name, a view carries that name.

-- Global and per-company settings (prcgetparm, prcgetempresaparm).
CREATE TABLE [Parametro] (
  [ParametroId] TEXT PRIMARY KEY,
  [ParametroValor] TEXT
);

CREATE TABLE [EmpresaParametro] (
  [EmpresaId] INTEGER,
  [ParametroId] TEXT,
  [ParametroValor] TEXT,
  PRIMARY KEY (EmpresaId, ParametroId)
);

CREATE TABLE [FEFactura] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [FEIDDocTipoCFE] INTEGER,
  [FEIDDocSerie] TEXT,
  [FEIDDocNro] INTEGER,
  [FEIDDocFchEmis] DATETIME,
  [FEIDDocTipoTraslado] INTEGER,
  [FEIDDocPeriodoDesde] DATETIME,
  [FEIDDocPeriodoHasta] DATETIME,
  [FEIDDocMntBruto] INTEGER,
  [FEIDDocFmaPago] INTEGER,
  [FEIDDocFchVenc] DATETIME,
  [FEEMIRUCEmisor] INTEGER,
  [FEEMIRznSoc] TEXT,
  [FEEMINomComercial] TEXT,
  [FEEMIGiroEmis] TEXT,
  [FEEMICorreoEmisor] TEXT,
  [FEEMIEmiSucursal] TEXT,
  [FEEMICdgDGISucur] INTEGER,
  [FEEMIDomFiscal] TEXT,
  [FEEMICiudad] TEXT,
  [FEEMIDepartamento] TEXT,
  [FERECTipoDocRecep] INTEGER,
  [FERECCodPaisRecep] TEXT,
  [FERECDocRecep] TEXT,
  [FERECRznSocRecep] TEXT,
  [FERECDirRecep] TEXT,
  [FERECCiudadRecep] TEXT,
  [FERECDeptoRecep] TEXT,
  [FERECCP] INTEGER,
  [FERECInfoAdicional] TEXT,
  [FETOTTpoMoneda] TEXT,
  [FETOTTpoCambio] NUMERIC,
  [FETOTMntNoGrv] NUMERIC,
  [FETOTMntExpoyAsim] NUMERIC,
  [FETOTMntImpuestoPerc] NUMERIC,
  [FETOTMntIVaenSusp] NUMERIC,
  [FETOTMntNetoIvaTasaMin] NUMERIC,
  [FETOTMntNetoIVATasaBasica] NUMERIC,
  [FETOTMntNetoIVAOtra] NUMERIC,
  [FETOTIVATasaMin] NUMERIC,
  [FETOTIVATasaBasica] NUMERIC,
  [FETOTMntIVATasaMin] NUMERIC,
  [FETOTMntIVATasaBasica] NUMERIC,
  [FETOTMntIVAOtra] NUMERIC,
  [FETOTMntTotal] NUMERIC,
  [FETOTMntTotRetenido] NUMERIC,
  [FETOTCantLinDet] INTEGER,
  [FETOTMontoNF] NUMERIC,
  [FETOTMntPagar] NUMERIC,
  [FECabTmstFirma] DATETIME,
  [FECabEstadoFactura] TEXT,
  [FECabFechaResumen] DATETIME,
  [FECAEDnro] INTEGER,
  [FECAEHnro] INTEGER,
  [FECAENA] INTEGER,
  [FECAEFA] DATETIME,
  [FECAEFVD] DATETIME,
  [FEError] TEXT,
  [FEXMLFirmadoSinSobre] TEXT,
  [SobreId] INTEGER,
  [FEAdenda] TEXT,
  [FECorreoReceptor] TEXT,
  [FEXMLFirmadoSinSobreAdenda] TEXT,
  [FECabAptaResumen] INTEGER,
  [FECabSuperaTope] INTEGER,
  [FEHash] TEXT,
  [FEEstadoEntreEmpresas] TEXT,
  [SobreEEId] INTEGER,
  [FEQRLink] TEXT,
  [FERECPaisRecep] TEXT,
  [FERECLugarDestEnt] TEXT,
  [FERECCompraId] TEXT,
  [FEFacturaEsExterna] INTEGER,
  [FEIDDocClauVenta] TEXT,
  [FEIDDocModVenta] INTEGER,
  [FEIDDocViaTransp] INTEGER,
  [FEQRImage] TEXT,
  [FEQRImageName] TEXT,
  [FEQRImageType] TEXT,
  [FEFacturaIdUnico] TEXT,
  [FEFacturaSincronizada] INTEGER,
  [FENroOrdId] INTEGER,
  [FENroOrdIdEE] INTEGER,
  [FEFinInterfase] TEXT,
  [FEIDUnico] TEXT,
  [FERespuestaConfirmada] INTEGER,
  [FECFRucEmisor] INTEGER,
  [FECFTipoDocMdte] INTEGER,
  [FECFPais] TEXT,
  [FECFDocMdte] TEXT,
  [FECFNombreMdte] TEXT,
  [FEPDF] TEXT,
  [FEPDFName] TEXT,
  [FEPDFType] TEXT,
  [FECorreoReceptorPDF] TEXT,
  [FECorreoReceptorPDFEnviado] INTEGER,
  [FECorreoReceptorMailMensajeID] INTEGER,
  [FETOTMntTotCredFisc] NUMERIC,
  [FEIDDocInfoAdicionalDoc] TEXT,
  [FEEMIInfoAdicionalEmisor] TEXT,
  [FEFacturaSincornizadaInstalaci] INTEGER,
  [FECompSolucionado] INTEGER,
  [FEIDDocOriginalTipoCFE] INTEGER,
  [FEIDDocOriginalSerie] TEXT,
  [FEIDDocOriginalNro] INTEGER,
  [FECARUCEmisor] INTEGER,
  [FECATipoDocMdte] INTEGER,
  [FECAPais] TEXT,
  [FECADocMdte] TEXT,
  [FECANombreMdte] TEXT,
  [FECAEncriptada] INTEGER,
  [FECertificadoThumbPrint] TEXT,
  [FEFacturaEnUso] INTEGER,
  [FEIDDOCIndIVAalDiaType] INTEGER,
  [FEIDDOCSecProf] INTEGER,
  [FEIDDOCIndPagCta3ros] INTEGER,
  [FEIDDOCIndCobPropia] INTEGER,
  [FEIDDOCIndPropiedadType] INTEGER,
  [FEIDDOCTipoDocProp] INTEGER,
  [FEIDDOCCodPaisProp] TEXT,
  [FEIDDOCDocProp] TEXT,
  [FEIDDOCDocPropExt] TEXT,
  [FEIDDOCRznSocType] TEXT,
  [FECAEEspecial] INTEGER,
  [FECAECausalCAEEsp] INTEGER,
  [FEFacturaEstacionTrabajo] TEXT,
  [FEFacturaUsuarioGenera] TEXT,
  [FEIDDocNroInterno] TEXT,
  [FEIDDocFchValor] DATETIME,
  [FEIDDOCIndCompraMEReventa] INTEGER,
  [FEREPTpoCambio] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE [Empresa] (
  [EmpresaId] INTEGER,
  [EmpresaRUC] INTEGER,
  [EmpresaNomComercial] TEXT,
  [EmpresaCorreo] TEXT,
  [EmpresaCorreoUsuario] TEXT,
  [EmpresaInstalacionID] TEXT,
  PRIMARY KEY (EmpresaId)
);

CREATE TABLE [Sobre] (
  [EmpresaId] INTEGER,
  [SobreId] INTEGER,
  [SobreFecha] DATETIME,
  [SobreFechaHora] DATETIME,
  [SobreXMLGenerado] TEXT,
  [SobreIdReceptor] INTEGER,
  [SobreConsultaParm] TEXT,
  [SobreConsultaFechaHora] DATETIME,
  [SobreConsultaRealizada] INTEGER,
  [SobreEnviado] INTEGER,
  [SobreRespuestaDGI] TEXT,
  [SobreEstado] TEXT,
  [SobreConsultaRespuestaDGI] TEXT,
  [SobreErrorWS] TEXT,
  [SobreIdUnico] TEXT,
  [SobreFechaInvocaWS] DATETIME,
  PRIMARY KEY (EmpresaId, SobreId)
);

CREATE TABLE [CAES] (
  [EmpresaId] INTEGER,
  [CAERucE] INTEGER,
  [CAETCFE] INTEGER,
  [CAESerie] TEXT,
  [CAEDNro] INTEGER,
  [CAEHNro] INTEGER,
  [CAENA] INTEGER,
  [CAEFA] DATETIME,
  [CAEFVD] DATETIME,
  [CAEUAS] INTEGER,
  [CAESincronizado] INTEGER,
  [CAESucursalDgiCod] INTEGER,
  [CAESCausalCAEEsp] INTEGER,
  [CAESCAEEspecial] INTEGER,
  [CAEFmaPago] INTEGER,
  [CAEEstacionTrabajo] TEXT,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro)
);

CREATE TABLE [CAESCAESAsign] (
  [EmpresaId] INTEGER,
  [CAERucE] INTEGER,
  [CAETCFE] INTEGER,
  [CAESerie] TEXT,
  [CAEDNro] INTEGER,
  [CAEEmpresaInstalacionId] TEXT,
  [CAEInstalacionDNumero] INTEGER,
  [CAEInstalacionHNumero] INTEGER,
  [CAEInstalacionUAS] INTEGER,
  [CAEInstalacionSincronizado] INTEGER,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEEmpresaInstalacionId, CAEInstalacionDNumero)
);

CREATE TABLE [CAESCAESUtilizados] (
  [EmpresaId] INTEGER,
  [CAERucE] INTEGER,
  [CAETCFE] INTEGER,
  [CAESerie] TEXT,
  [CAEDNro] INTEGER,
  [CAEUtilizadoFecha] DATETIME,
  [CAEUtilizadoNro] INTEGER,
  [CAEUtilizadoEstado] TEXT,
  [CAEUtilizadoSincronizado] INTEGER,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoNro)
);

CREATE TABLE [Cotizacion] (
  [CotizacionMoneda] TEXT,
  [CotizacionFecha] DATETIME,
  [CotizacionTipoCambio] NUMERIC,
  PRIMARY KEY (CotizacionMoneda, CotizacionFecha)
);

CREATE TABLE [UnidadesIndexadas] (
  [UIFechaCotizacion] DATETIME,
  [UIMontoCotizacion] NUMERIC,
  PRIMARY KEY (UIFechaCotizacion)
);

CREATE TABLE [eFacRUTEmisorMailList] (
  [eFacRUTEmisorDocNro] TEXT,
  [eFacRUTEmisorMail] TEXT,
  PRIMARY KEY (eFacRUTEmisorDocNro)
);

-- The branches of a company and the invoice's child tables, one per level of the invoice.
CREATE TABLE [Sucursal] (
  [EmpresaId] INTEGER,
  [SucursalId] INTEGER,
  [SucursalNombre] TEXT,
  [SucursalDireccion] TEXT,
  [SucursalCodDgiSuc] INTEGER,
  [SucursalDepartamento] TEXT,
  [SucursalCiudad] TEXT,
  PRIMARY KEY (EmpresaId, SucursalId)
);

CREATE TABLE [FacturaElectronicaEMITel] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [FEEMITelefono] TEXT,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FEEMITelefono)
);

CREATE TABLE [FacturaElectronicaRetencPercep] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [TOTRetencPercepsId] INTEGER,
  [TOTCodRet] TEXT,
  [TOTValRetPerc] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, TOTRetencPercepsId)
);

CREATE TABLE [FacturaElectronicaDET] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DETNroLinDet] INTEGER,
  [DETIndFact] INTEGER,
  [DETIndAgenteResp] TEXT,
  [DETNomItem] TEXT,
  [DETNCM] TEXT,
  [DETDscItem] TEXT,
  [DETCantidad] NUMERIC,
  [DETUniMed] TEXT,
  [DETPrecioUnitario] NUMERIC,
  [DETDescuentoPct] NUMERIC,
  [DETDescuentoMonto] NUMERIC,
  [DETRecargoPct] NUMERIC,
  [DETRecargoMnt] NUMERIC,
  [DETMontoItem] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet)
);

CREATE TABLE [FacturaElectronicaDETCodItem] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DETNroLinDet] INTEGER,
  [DETCodItemId] INTEGER,
  [DETTpoCod] TEXT,
  [DETCod] TEXT,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodItemId)
);

CREATE TABLE [FacturaElectronicaDETDescuentos] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DETNroLinDet] INTEGER,
  [DETDescId] INTEGER,
  [DETDescTipo] INTEGER,
  [DETDescVal] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescId)
);

CREATE TABLE [FacturaElectronicaDETRecargos] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DETNroLinDet] INTEGER,
  [DetRecargoId] INTEGER,
  [DETRecargoTipo] INTEGER,
  [DETRecargoVal] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRecargoId)
);

CREATE TABLE [FacturaElectronicaDETRetPerc] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DETNroLinDet] INTEGER,
  [DetRetPercId] INTEGER,
  [DETCodRet] TEXT,
  [DETTasa] NUMERIC,
  [DETMntSujetoaRet] NUMERIC,
  [DETInfoAdicionalRet] TEXT,
  [DETValRetPerc] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId)
);

CREATE TABLE [FacturaElectronicaSubTot] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [SUBNroSTI] INTEGER,
  [SUBGlosaSTI] TEXT,
  [SUBOrdenSTI] INTEGER,
  [SUBValSubtotSTI] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, SUBNroSTI)
);

CREATE TABLE [FacturaElectronicaDR] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [DRGNroLinDR] INTEGER,
  [DRGTpoMovDR] TEXT,
  [DRGTpoDR] INTEGER,
  [DRGCodDR] INTEGER,
  [DRGGlosaDR] TEXT,
  [DRGValorDR] NUMERIC,
  [DRGIndFactDR] INTEGER,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR)
);

CREATE TABLE [FacturaElectronicaMP] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [MPNroLinMP] INTEGER,
  [MPCodMP] INTEGER,
  [MPGlosaMP] TEXT,
  [MPOrdenMP] INTEGER,
  [MPValorPago] NUMERIC,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, MPNroLinMP)
);

CREATE TABLE [FacturaElectronicaREF] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [REFNroLinRef] INTEGER,
  [REFIndGlobal] INTEGER,
  [REFTpoDocRef] INTEGER,
  [REFSerie] TEXT,
  [REFNroCFERef] INTEGER,
  [REFRazonRef] TEXT,
  [REFFechaCFEref] DATETIME,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef)
);

-- Other names under which the XML builders read the invoice and its child tables (views).
-- The e-Ticket builder (facturabdaetckxml) reads the header split in six WK_ tables, one per part
-- of the document, and the company and branch under other names.
CREATE VIEW [WK_FEConfEmpresa] AS SELECT * FROM [Empresa];
CREATE VIEW [WK_FECabezaCFE] AS SELECT [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura];
CREATE VIEW [WK_FEEncabezadoCFE] AS
  SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro],
    [FEIDDocFchEmis], [FEIDDocTipoTraslado], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta],
    [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta],
    [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEIDDocOriginalTipoCFE],
    [FEIDDocOriginalSerie], [FEIDDocOriginalNro], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf],
    [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FEIDDOCIndPropiedadType],
    [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt],
    [FEIDDOCRznSocType], [FEIDDocNroInterno], [FEIDDocFchValor], [FEIDDOCIndCompraMEReventa]
  FROM [FEFactura];
CREATE VIEW [WK_FEEmisor] AS
  SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMIRUCEmisor], [FEEMIRznSoc],
    [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal],
    [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento],
    [FEEMIInfoAdicionalEmisor]
  FROM [FEFactura];
CREATE VIEW [WK_FEReceptor] AS
  SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FERECTipoDocRecep], [FERECCodPaisRecep],
    [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep],
    [FERECCP], [FERECInfoAdicional], [FERECPaisRecep], [FERECLugarDestEnt], [FERECCompraId]
  FROM [FEFactura];
CREATE VIEW [WK_FETotales] AS
  SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FETOTTpoMoneda], [FETOTTpoCambio],
    [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp],
    [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra],
    [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica],
    [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTCantLinDet], [FETOTMontoNF],
    [FETOTMntPagar], [FETOTMntTotCredFisc]
  FROM [FEFactura];
CREATE VIEW [WK_FECompFiscalData] AS
  SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FECARUCEmisor], [FECATipoDocMdte], [FECAPais],
    [FECADocMdte], [FECANombreMdte]
  FROM [FEFactura];
CREATE VIEW [WK_FEEmisorTelefono] AS SELECT * FROM [FacturaElectronicaEMITel];
CREATE VIEW [FESucursal] AS SELECT * FROM [Sucursal];
CREATE VIEW [WK_FETotalesRETPERC] AS SELECT * FROM [FacturaElectronicaRetencPercep];
CREATE VIEW [WK_FEReceptor_Detalle] AS SELECT * FROM [FacturaElectronicaDET];
CREATE VIEW [WK_FEReceptor_Detalle_Items] AS SELECT * FROM [FacturaElectronicaDETCodItem];
CREATE VIEW [WK_FEReceptor_Detalle_Items_Subdescuentos] AS SELECT * FROM [FacturaElectronicaDETDescuentos];
CREATE VIEW [WK_FEReceptor_Detalle_Items_Subrecargos] AS SELECT * FROM [FacturaElectronicaDETRecargos];
CREATE VIEW [WK_FEReceptor_Detalle_Items_RetencPercep] AS SELECT * FROM [FacturaElectronicaDETRetPerc];
CREATE VIEW [WK_FESubTotInfo] AS SELECT * FROM [FacturaElectronicaSubTot];
CREATE VIEW [WK_FEDscRcgGlobal] AS SELECT * FROM [FacturaElectronicaDR];
-- P000Z13 reads the payment order as MPOrden.
CREATE VIEW [WK_FEMediosPago] AS SELECT *, [MPOrdenMP] AS [MPOrden] FROM [FacturaElectronicaMP];
CREATE VIEW [WK_FEReferencia] AS SELECT * FROM [FacturaElectronicaREF];

-- The export invoice builder (facturabdaefact_expxml).
CREATE VIEW [FECab] AS SELECT * FROM [FEFactura];
CREATE VIEW [EMP] AS SELECT * FROM [Empresa];
CREATE VIEW [CABTEL] AS SELECT * FROM [FacturaElectronicaEMITel];
CREATE VIEW [SUC] AS SELECT * FROM [Sucursal];
-- P002Q4 joins SUCACEMPRDGI on its parameters only (the branch codes of the companies).
CREATE VIEW [SUCACEMPRDGI] AS SELECT [EmpresaId], [SucursalCodDgiSuc] FROM [Sucursal];
-- P002Q5 takes the line number from FEDETITEM and every other line column from ITEM, joined on
-- EmpresaId and ItemId = DETCodItemId. Both views carry the line's own key in those columns, so
-- each line meets itself.
CREATE VIEW [FEDETITEM] AS SELECT *, [FEFechaAlta] || '/' || [FECabId] || '/' || [DETNroLinDet] AS [DETCodItemId] FROM [FacturaElectronicaDET];
CREATE VIEW [ITEM] AS SELECT *, [FEFechaAlta] || '/' || [FECabId] || '/' || [DETNroLinDet] AS [ItemId] FROM [FacturaElectronicaDET];
CREATE VIEW [FEDETITEMCOD] AS SELECT * FROM [FacturaElectronicaDETCodItem];
CREATE VIEW [FEDETSUBDESC] AS SELECT * FROM [FacturaElectronicaDETDescuentos];
CREATE VIEW [FEDETSUBREC] AS SELECT * FROM [FacturaElectronicaDETRecargos];
CREATE VIEW [SUBTOT] AS SELECT * FROM [FacturaElectronicaSubTot];
CREATE VIEW [DSCRGGLOBAL] AS SELECT * FROM [FacturaElectronicaDR];
CREATE VIEW [MEDSPAGO] AS SELECT * FROM [FacturaElectronicaMP];
CREATE VIEW [REFERENCIA] AS SELECT * FROM [FacturaElectronicaREF];

-- The export delivery note builder (facturabdaerem_expxml). EMPRESA and SUCURSAL are the tables
-- Empresa and Sucursal (names are not case-sensitive). P002R3 orders the phones by FEEMITelNro,
-- so that view carries the column.
CREATE VIEW [FECABREM] AS SELECT * FROM [FEFactura];
CREATE VIEW [FEEMITELEM] AS SELECT *, [FEEMITelefono] AS [FEEMITelNro] FROM [FacturaElectronicaEMITel];
CREATE VIEW [FEDETREM] AS SELECT * FROM [FacturaElectronicaDET];
CREATE VIEW [FEDETCODITEMREM] AS SELECT * FROM [FacturaElectronicaDETCodItem];
CREATE VIEW [FESUBTOTINFOREM] AS SELECT * FROM [FacturaElectronicaSubTot];
CREATE VIEW [FEREFERENCIAREM] AS SELECT * FROM [FacturaElectronicaREF];

-- The delivery note builder (facturabdaeremxml), whose names carry a schema prefix that the data
-- layer drops. Empresa and Sucursal are the tables.
CREATE VIEW [FEEncabezado] AS SELECT * FROM [FEFactura];
CREATE VIEW [FEEmisorCAT] AS SELECT * FROM [FacturaElectronicaEMITel];
CREATE VIEW [FEDetalle] AS SELECT * FROM [FacturaElectronicaDET];
CREATE VIEW [FECodItems] AS SELECT * FROM [FacturaElectronicaDETCodItem];
CREATE VIEW [FESubTotInfo] AS SELECT * FROM [FacturaElectronicaSubTot];
CREATE VIEW [FEReferencia] AS SELECT * FROM [FacturaElectronicaREF];

-- Names under which the validation and the CAE procedures read their tables (views).
-- prcvalidadatos reads the invoice header as FacturaElectronica.
CREATE VIEW [FacturaElectronica] AS SELECT * FROM [FEFactura];

-- prcvalidadatos (P001A6) reads the billing indicator of a line's retention rows from the
-- retention table itself.
ALTER TABLE [FacturaElectronicaDETRetPerc] ADD COLUMN [DETIndFact] INTEGER;

-- A company's daily summary (report) by date and its state; marcarresumencomopendiente sets
-- "PE" (pending) on the days whose summary must be built again.
CREATE TABLE [Resumen] (
  [EmpresaId] INTEGER,
  [ResumenFecha] DATETIME,
  [ResumenEstado] TEXT,
  PRIMARY KEY (EmpresaId, ResumenFecha)
);

-- Signing: the signed CFE and its QR image when they are kept apart from the invoice
-- (FIRMARDOCUMENTOSENTABLAEXTERNA), and the certificates of each company.
CREATE TABLE [FEFacturaFirmas] (
  [EmpresaId] INTEGER,
  [FirmaFEFechaAlta] DATETIME,
  [FirmaFECabID] INTEGER,
  [FirmaFEXMLFirmadoSinSobre] TEXT,
  [FirmaFEQRImage] BLOB,
  [FirmaFEQRImageType] TEXT,
  [FirmaFEQRImageName] TEXT,
  [FirmaFEXMLFirmadoSinSobreAdend] TEXT,
  PRIMARY KEY (EmpresaId, FirmaFEFechaAlta, FirmaFECabID)
);

CREATE TABLE [CertificadosElectronicos] (
  [EmpresaId] INTEGER,
  [CertificadoThumbPrint] TEXT,
  [CertificadoSubject] TEXT,
  PRIMARY KEY (EmpresaId, CertificadoThumbPrint)
);

-- Envelopes: the tax authority's rejection reasons and the inter-company envelopes.
CREATE TABLE [SobreRechazoDGI] (
  [EmpresaId] INTEGER,
  [SobreId] INTEGER,
  [SobreMotivo] TEXT,
  [SobreGlosa] TEXT,
  PRIMARY KEY (EmpresaId, SobreId, SobreMotivo)
);

CREATE TABLE [SobreEE] (
  [EmpresaId] INTEGER,
  [SobreEEId] INTEGER,
  [SobreEEXMLGenerado] TEXT,
  [SobreEEFecha] DATETIME,
  [SobreEEFechaHora] DATETIME,
  [SobreEEIdReceptor] INTEGER,
  [SobreEEEnviado] INTEGER,
  [SobreEEEstado] TEXT,
  [SobreEEACKSobreRecGen] INTEGER,
  [SobreEEACKCFERecGen] INTEGER,
  [SobreEEACKSobre] TEXT,
  [SobreEEACKCFE] TEXT,
  [SobreEECorreoDestinatario] TEXT,
  [SobreEEEnvioError] TEXT,
  [SobreEERUTReceptor] INTEGER,
  [SobreEERUTEmisor] INTEGER,
  [SobreEECantCFE] INTEGER,
  [SobreEECorreoOrigen] TEXT,
  [SobreeEENomArch] TEXT,
  [SobreEEIdEmisor] INTEGER,
  [SobreEEExterno] INTEGER,
  [SobreEEACKCFEEnviado] INTEGER,
  [SobreEEACKSobreEnviado] INTEGER,
  [SobreEEMailMensajeID] INTEGER,
  PRIMARY KEY (EmpresaId, SobreEEId)
);

-- Inter-company mail: the outbox and inbox messages and their attachments.
CREATE TABLE [MailMensaje] (
  [EmpresaId] INTEGER,
  [MailMensajeId] INTEGER,
  [MailMensajeFrom] TEXT,
  [MailMensajeTo] TEXT,
  [MailMensajeFechaHoraEnvio] DATETIME,
  [MailMensajeFechaHoraRecepcion] DATETIME,
  [MailMensajeEntradaSalida] TEXT,
  [MailMensajeProcesado] INTEGER,
  [MailMensajeSubject] TEXT,
  [MailMensajeBodyHTML] TEXT,
  [MailMensajeUniqueId] TEXT,
  [MailMensajeError] TEXT,
  [MailMensajeErrorBool] INTEGER,
  [MailMensajeRefInterna] TEXT,
  PRIMARY KEY (EmpresaId, MailMensajeId)
);

CREATE TABLE [MailMensajeAdjuntos] (
  [EmpresaId] INTEGER,
  [MailMensajeId] INTEGER,
  [MailMensajeBodyAttachmentId] INTEGER,
  [MailMensajeBodyAttachmentFile] BLOB,
  [MailMensajeBodyAttachmentFileN] TEXT,
  [MailMensajeBodyAttachmentFileT] TEXT,
  [MailMensajeBodyAttachmentFileP] INTEGER,
  PRIMARY KEY (EmpresaId, MailMensajeId, MailMensajeBodyAttachmentId)
);

-- The kind of a company's certificate: 1 its own (signs CFE), 2 the tax authority's.
ALTER TABLE [CertificadosElectronicos] ADD COLUMN [CertificadoTipo] INTEGER;

-- The rejection reasons of an invoice, of the tax authority and between companies, that
-- prcborrarmotivos deletes before the invoice is accepted.
CREATE TABLE [FacturaElectronicaRechazo] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [FERechazoMotivo] TEXT,
  [FERechazoGlosa] TEXT,
  [FERechazoDescripcion] TEXT,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FERechazoMotivo)
);
CREATE TABLE [FacturaElectronicaRechazoEE] (
  [EmpresaId] INTEGER,
  [FEFechaAlta] DATETIME,
  [FECabId] INTEGER,
  [FERechazoEEMotivo] TEXT,
  [FERechazoEEGlosa] TEXT,
  [FERechazoEEDescripcion] TEXT,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FERechazoEEMotivo)
);

-- The CFE received for a company as the tax authority lists them (no name is given in the code):
-- the list export shows those with no recorded invoice, and the list page reads their state.
CREATE TABLE [CFERecibidos] (
  [EmpresaId] INTEGER,
  [CFERecRUCEmisor] INTEGER,
  [CFERecTipoCFE] INTEGER,
  [CFERecSerie] TEXT,
  [CFERecNro] INTEGER,
  [CFERecFechaHora] DATETIME,
  [CFERecEstado] TEXT,
  [CFERecMoneda] TEXT,
  [CFERecTotalNeto] NUMERIC,
  [CFERecTotalIva] NUMERIC,
  [CFERecMontoTotal] NUMERIC,
  [CFERecTotalRetenido] NUMERIC,
  PRIMARY KEY (EmpresaId, CFERecRUCEmisor, CFERecTipoCFE, CFERecSerie, CFERecNro)
);
