/*
 * Supplies the SQL layer for invoice header rows in FEFactura: one keyed read that takes an update
 * lock, a full-row read, a key-only read, a lookup in Empresa, and one insert, one update and one
 * delete. getCursors first calls cursorDefinitions, which builds the static def array once, and
 * then places those definitions at fixed numbered slots in the array it returns. getResults is
 * later called with one of those slot numbers and copies the fetched row into the caller's typed
 * one-element buffers. The slot numbers in getCursors, the cases in getResults and the column
 * lists in the SQL must stay in step, because each one depends on positions the others set.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursors of the invoice business component on the header table FEFactura. Each cursor's
	/// number is its position (name BC0001 followed by the number plus 2); the numbers that the
	/// component does not use are left empty.
	/// </summary>
	public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a new 40-slot array on every call, but every cursor in it wraps one of the eight
		/// shared CursorDef objects held in def. Each SELECT is wrapped in a ForEachCursor, and
		/// each INSERT, UPDATE and DELETE is wrapped in an UpdateCursor. The slot number is the
		/// only thing that links a cursor to its case in getResults. A caller that asks for a slot
		/// holding null gets no cursor at all.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below. On the first call def is still null, and
			// def[0] would throw a NullReferenceException without this step. On later calls it
			// returns at once.
			cursorDefinitions();
			// The array holds 26 nulls at slots 0 to 25, then def[0] to def[2] at 26 to 28, nulls
			// at 29 to 31, def[3] to def[6] at 32 to 35, nulls at 36 to 38 and def[7] at 39,
			// giving 40 slots. For example, slot 33 holds def[4], whose name is BC000135, and 33 +
			// 2 = 35. Adding or removing a null shifts every later slot. The cases 26, 27, 28 and
			// 39 in getResults would then read rows with the wrong layout.
			return new Cursor[] {
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null, null, null, null, null,
				null, null, null, null, null, null
				,new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,null, null, null
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,null, null, null
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so one set of definitions is shared by every instance of this class. It stays
		/// null until the first cursorDefinitions call and is then kept for the life of the
		/// process.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def at most once, on the first call that finds it null. All parameter arrays are
		/// local to the first call and survive only through the CursorDef objects that hold them. A
		/// change to an SQL text or a parameter list here therefore takes effect only in a fresh
		/// process.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Acts as a null check and nothing more. No lock guards it, so the only rule it
			// enforces is that def is built before use.
			if ( def == null )
			{
				// Every cursor but the company's is keyed by company, registration date and header id.
				Object[] prmKey;
				// Used by five definitions: the locked read BC000128, the full read BC000129, the
				// key-only read BC000134, the delete BC000137 and the ordered read BC000141. Its
				// three entries follow the order of the WHERE clause in each of those statements.
				// None is marked Nullable, so the key is always given as plain values with no null
				// flag. Changing the key of FEFactura means editing this array and all five WHERE
				// clauses together.
				prmKey = new Object[] {
				new ParDef("EmpresaId",GXType.Int64,0,0) ,
				new ParDef("FEFechaAlta",GXType.Date,0,0) ,
				new ParDef("FECabId",GXType.Int64,0,0)
				};
				// Gets its own array because the Empresa lookup is keyed by the company alone.
				Object[] prmBC000130;
				// Holds a single non-nullable Int64 that matches the @EmpresaId placeholder of
				// BC000130.
				prmBC000130 = new Object[] {
				new ParDef("EmpresaId",GXType.Int64,0,0)
				};
				// A null-flagged value is given as its flag followed by the value.
				Object[] prmBC000135;
				// Holds 133 entries, one for each column in the INSERT list of BC000135, in
				// exactly the same order. The first 28 entries cover the mail, sync, CA and
				// file-name columns. Then come EmpresaId, SobreId, SobreEEId, FEFechaAlta and
				// FECabId, then the document, emitter, receiver, totals, CAE and CF groups, and
				// last the two Blob columns. Only EmpresaId, FEFechaAlta and FECabId lack
				// Nullable=true. To add a column, put its ParDef at the matching position here, in
				// the INSERT column list and in its VALUES list.
				prmBC000135 = new Object[] {
				new ParDef("FECorreoReceptorPDF",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptorPDFEnviado",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptorMailMensajeID",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEFacturaIdUnico",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaSincronizada",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEFacturaSincornizadaInstalaci",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEFinInterfase",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDUnico",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERespuestaConfirmada",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FECompSolucionado",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalTipoCFE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalSerie",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalNro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECARUCEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECATipoDocMdte",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAPais",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECADocMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECANombreMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECAEncriptada",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECertificadoThumbPrint",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaEnUso",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FEFacturaEstacionTrabajo",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaUsuarioGenera",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEREPTpoCambio",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FEQRImageName",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEPDFType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEQRImageType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEPDFName",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("EmpresaId",GXType.Int64,0,0) ,
				new ParDef("SobreId",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("SobreEEId",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEFechaAlta",GXType.Date,0,0) ,
				new ParDef("FECabId",GXType.Int64,0,0) ,
				new ParDef("FEIDDocTipoCFE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocSerie",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocNro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FEIDDocNroInterno",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchEmis",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchValor",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocTipoTraslado",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndPropiedadType",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCTipoDocProp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCCodPaisProp",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCDocProp",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCDocPropExt",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCRznSocType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocPeriodoDesde",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocPeriodoHasta",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocMntBruto",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocFmaPago",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchVenc",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocClauVenta",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocModVenta",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocViaTransp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocInfoAdicionalDoc",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndIVAalDiaType",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCSecProf",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndPagCta3ros",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndCobPropia",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndCompraMEReventa",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEEMIRUCEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEEMIRznSoc",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMINomComercial",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIGiroEmis",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICorreoEmisor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIEmiSucursal",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICdgDGISucur",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEEMIDomFiscal",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICiudad",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIDepartamento",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIInfoAdicionalEmisor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECTipoDocRecep",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FERECCodPaisRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDocRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECRznSocRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDirRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCiudadRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDeptoRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECPaisRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCP",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FERECInfoAdicional",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECLugarDestEnt",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCompraId",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FETOTTpoMoneda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FETOTTpoCambio",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNoGrv",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntExpoyAsim",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntImpuestoPerc",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVaenSusp",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIvaTasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIVAOtra",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTIVATasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVATasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVAOtra",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotal",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotRetenido",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotCredFisc",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTCantLinDet",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FETOTMontoNF",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntPagar",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FECabTmstFirma",GXType.DateTime,0,0){Nullable=true} ,
				new ParDef("FECabEstadoFactura",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECabAptaResumen",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECabFechaResumen",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECabSuperaTope",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAENA",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECAEDnro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECAEHnro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECAEFA",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECAEFVD",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECAEEspecial",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAECausalCAEEsp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECFRucEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECFTipoDocMdte",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECFPais",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECFDocMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECFNombreMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEError",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEXMLFirmadoSinSobre",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEXMLFirmadoSinSobreAdenda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FENroOrdId",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FENroOrdIdEE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEAdenda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEHash",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEQRLink",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEstadoEntreEmpresas",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaEsExterna",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEQRImage",GXType.Blob,0,0){Nullable=true} ,
				new ParDef("FEPDF",GXType.Blob,0,0){Nullable=true}
				};
				// Holds the UPDATE parameters. It differs from the insert list because the key
				// cannot appear in the SET clause.
				Object[] prmBC000136;
				// Has the same 133 entries as prmBC000135 in a different order. The 130 SET
				// columns come first, in SET-clause order, and EmpresaId, FEFechaAlta and FECabId
				// come last, matching the WHERE clause. Position 29 is therefore SobreId here but
				// EmpresaId in the insert list. This means a value list built for one statement
				// cannot be reused for the other. The two Blob columns, FEQRImage and FEPDF, are
				// written on every update, along with every other non-key column.
				prmBC000136 = new Object[] {
				new ParDef("FECorreoReceptorPDF",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptorPDFEnviado",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptorMailMensajeID",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEFacturaIdUnico",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaSincronizada",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEFacturaSincornizadaInstalaci",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEFinInterfase",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDUnico",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERespuestaConfirmada",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FECompSolucionado",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalTipoCFE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalSerie",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocOriginalNro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECARUCEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECATipoDocMdte",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAPais",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECADocMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECANombreMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECAEncriptada",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECertificadoThumbPrint",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaEnUso",GXType.Boolean,0,0){Nullable=true} ,
				new ParDef("FEFacturaEstacionTrabajo",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaUsuarioGenera",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEREPTpoCambio",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FEQRImageName",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEPDFType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEQRImageType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEPDFName",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("SobreId",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("SobreEEId",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEIDDocTipoCFE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocSerie",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocNro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FEIDDocNroInterno",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchEmis",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchValor",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocTipoTraslado",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndPropiedadType",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCTipoDocProp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCCodPaisProp",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCDocProp",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCDocPropExt",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCRznSocType",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocPeriodoDesde",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocPeriodoHasta",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocMntBruto",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocFmaPago",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocFchVenc",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FEIDDocClauVenta",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDocModVenta",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocViaTransp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDocInfoAdicionalDoc",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndIVAalDiaType",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCSecProf",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndPagCta3ros",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndCobPropia",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEIDDOCIndCompraMEReventa",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEEMIRUCEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FEEMIRznSoc",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMINomComercial",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIGiroEmis",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICorreoEmisor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIEmiSucursal",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICdgDGISucur",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEEMIDomFiscal",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMICiudad",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIDepartamento",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEMIInfoAdicionalEmisor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECTipoDocRecep",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FERECCodPaisRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDocRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECRznSocRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDirRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCiudadRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECDeptoRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECPaisRecep",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCP",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FERECInfoAdicional",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECLugarDestEnt",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FERECCompraId",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FETOTTpoMoneda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FETOTTpoCambio",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNoGrv",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntExpoyAsim",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntImpuestoPerc",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVaenSusp",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIvaTasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntNetoIVAOtra",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTIVATasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVATasaMin",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVATasaBasica",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntIVAOtra",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotal",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotRetenido",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntTotCredFisc",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTCantLinDet",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FETOTMontoNF",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FETOTMntPagar",GXType.Numeric,0,0){Nullable=true} ,
				new ParDef("FECabTmstFirma",GXType.DateTime,0,0){Nullable=true} ,
				new ParDef("FECabEstadoFactura",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECabAptaResumen",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECabFechaResumen",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECabSuperaTope",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAENA",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECAEDnro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECAEHnro",GXType.Int32,0,0){Nullable=true} ,
				new ParDef("FECAEFA",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECAEFVD",GXType.Date,0,0){Nullable=true} ,
				new ParDef("FECAEEspecial",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECAECausalCAEEsp",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECFRucEmisor",GXType.Int64,0,0){Nullable=true} ,
				new ParDef("FECFTipoDocMdte",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FECFPais",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECFDocMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECFNombreMdte",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEError",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEXMLFirmadoSinSobre",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEXMLFirmadoSinSobreAdenda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FENroOrdId",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FENroOrdIdEE",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEAdenda",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FECorreoReceptor",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEHash",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEQRLink",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEEstadoEntreEmpresas",GXType.NVarChar,0,0){Nullable=true} ,
				new ParDef("FEFacturaEsExterna",GXType.Int16,0,0){Nullable=true} ,
				new ParDef("FEQRImage",GXType.Blob,0,0){Nullable=true} ,
				new ParDef("FEPDF",GXType.Blob,0,0){Nullable=true} ,
				new ParDef("EmpresaId",GXType.Int64,0,0) ,
				new ParDef("FEFechaAlta",GXType.Date,0,0) ,
				new ParDef("FECabId",GXType.Int64,0,0)
				};
				// Maps index to statement as follows. Index 0 is BC000128, the locked read. Index
				// 1 is BC000129, the full-row read. Index 2 is BC000130, the company lookup. Index
				// 3 is BC000134, the key-only read. Indexes 4 to 6 are BC000135 (insert), BC000136
				// (update) and BC000137 (delete). Index 7 is BC000141. BC000141 selects the same
				// 133 columns as BC000129 in the same order, adds ORDER BY on the key, and passes
				// 100 where the other SELECTs pass 1. The four data-changing definitions use the
				// shorter constructor and take only an error mask and a parameter list.
				def= new CursorDef[] {
					new CursorDef("BC000128", "SELECT [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocNroInterno], [FEIDDocFchEmis], [FEIDDocFchValor], [FEIDDocTipoTraslado], [FEIDDOCIndPropiedadType], [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt], [FEIDDOCRznSocType], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf], [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FEIDDOCIndCompraMEReventa], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FEEMIInfoAdicionalEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTMntTotCredFisc], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFA], [FECAEFVD], [FECAEEspecial], [FECAECausalCAEEsp], [FECFRucEmisor], [FECFTipoDocMdte], [FECFPais], [FECFDocMdte], [FECFNombreMdte], [FEError], [FENroOrdId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], [FECorreoReceptorMailMensajeID], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFacturaSincornizadaInstalaci], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada], [FECompSolucionado], [FEIDDocOriginalTipoCFE], [FEIDDocOriginalSerie], [FEIDDocOriginalNro], [FECARUCEmisor], [FECATipoDocMdte], [FECAPais], [FECADocMdte], [FECANombreMdte], [FECAEncriptada], [FECertificadoThumbPrint], [FEFacturaEnUso], [FEFacturaEstacionTrabajo], [FEFacturaUsuarioGenera], [FEREPTpoCambio], [SobreId], [SobreEEId] FROM [FEFactura] WITH (UPDLOCK) WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000129", "SELECT [FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], [FECorreoReceptorMailMensajeID], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFacturaSincornizadaInstalaci], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada], [FECompSolucionado], [FEIDDocOriginalTipoCFE], [FEIDDocOriginalSerie], [FEIDDocOriginalNro], [FECARUCEmisor], [FECATipoDocMdte], [FECAPais], [FECADocMdte], [FECANombreMdte], [FECAEncriptada], [FECertificadoThumbPrint], [FEFacturaEnUso], [FEFacturaEstacionTrabajo], [FEFacturaUsuarioGenera], [FEREPTpoCambio], [FEQRImageName], [FEPDFType], [FEQRImageType], [FEPDFName], [EmpresaId], [SobreId], [SobreEEId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocNroInterno], [FEIDDocFchEmis], [FEIDDocFchValor], [FEIDDocTipoTraslado], [FEIDDOCIndPropiedadType], [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt], [FEIDDOCRznSocType], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf], [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FEIDDOCIndCompraMEReventa], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FEEMIInfoAdicionalEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTMntTotCredFisc], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFA], [FECAEFVD], [FECAEEspecial], [FECAECausalCAEEsp], [FECFRucEmisor], [FECFTipoDocMdte], [FECFPais], [FECFDocMdte], [FECFNombreMdte], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [FENroOrdId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FEQRImage], [FEPDF] FROM [FEFactura] WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000130", "SELECT [EmpresaId] FROM [Empresa] WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000130,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000134", "SELECT [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura] WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000135", "INSERT INTO [FEFactura]([FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], [FECorreoReceptorMailMensajeID], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFacturaSincornizadaInstalaci], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada], [FECompSolucionado], [FEIDDocOriginalTipoCFE], [FEIDDocOriginalSerie], [FEIDDocOriginalNro], [FECARUCEmisor], [FECATipoDocMdte], [FECAPais], [FECADocMdte], [FECANombreMdte], [FECAEncriptada], [FECertificadoThumbPrint], [FEFacturaEnUso], [FEFacturaEstacionTrabajo], [FEFacturaUsuarioGenera], [FEREPTpoCambio], [FEQRImageName], [FEPDFType], [FEQRImageType], [FEPDFName], [EmpresaId], [SobreId], [SobreEEId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocNroInterno], [FEIDDocFchEmis], [FEIDDocFchValor], [FEIDDocTipoTraslado], [FEIDDOCIndPropiedadType], [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt], [FEIDDOCRznSocType], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf], [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FEIDDOCIndCompraMEReventa], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FEEMIInfoAdicionalEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTMntTotCredFisc], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFA], [FECAEFVD], [FECAEEspecial], [FECAECausalCAEEsp], [FECFRucEmisor], [FECFTipoDocMdte], [FECFPais], [FECFDocMdte], [FECFNombreMdte], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [FENroOrdId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FEQRImage], [FEPDF]) VALUES(@FECorreoReceptorPDF, @FECorreoReceptorPDFEnviado, @FECorreoReceptorMailMensajeID, @FEFacturaIdUnico, @FEFacturaSincronizada, @FEFacturaSincornizadaInstalaci, @FEFinInterfase, @FEIDUnico, @FERespuestaConfirmada, @FECompSolucionado, @FEIDDocOriginalTipoCFE, @FEIDDocOriginalSerie, @FEIDDocOriginalNro, @FECARUCEmisor, @FECATipoDocMdte, @FECAPais, @FECADocMdte, @FECANombreMdte, @FECAEncriptada, @FECertificadoThumbPrint, @FEFacturaEnUso, @FEFacturaEstacionTrabajo, @FEFacturaUsuarioGenera, @FEREPTpoCambio, @FEQRImageName, @FEPDFType, @FEQRImageType, @FEPDFName, @EmpresaId, @SobreId, @SobreEEId, @FEFechaAlta, @FECabId, @FEIDDocTipoCFE, @FEIDDocSerie, @FEIDDocNro, @FEIDDocNroInterno, @FEIDDocFchEmis, @FEIDDocFchValor, @FEIDDocTipoTraslado, @FEIDDOCIndPropiedadType, @FEIDDOCTipoDocProp, @FEIDDOCCodPaisProp, @FEIDDOCDocProp, @FEIDDOCDocPropExt, @FEIDDOCRznSocType, @FEIDDocPeriodoDesde, @FEIDDocPeriodoHasta, @FEIDDocMntBruto, @FEIDDocFmaPago, @FEIDDocFchVenc, @FEIDDocClauVenta, @FEIDDocModVenta, @FEIDDocViaTransp, @FEIDDocInfoAdicionalDoc, @FEIDDOCIndIVAalDiaType, @FEIDDOCSecProf, @FEIDDOCIndPagCta3ros, @FEIDDOCIndCobPropia, @FEIDDOCIndCompraMEReventa, @FEEMIRUCEmisor, @FEEMIRznSoc, @FEEMINomComercial, @FEEMIGiroEmis, @FEEMICorreoEmisor, @FEEMIEmiSucursal, @FEEMICdgDGISucur, @FEEMIDomFiscal, @FEEMICiudad, @FEEMIDepartamento, @FEEMIInfoAdicionalEmisor, @FERECTipoDocRecep, @FERECCodPaisRecep, @FERECDocRecep, @FERECRznSocRecep, @FERECDirRecep, @FERECCiudadRecep, @FERECDeptoRecep, @FERECPaisRecep, @FERECCP, @FERECInfoAdicional, @FERECLugarDestEnt, @FERECCompraId, @FETOTTpoMoneda, @FETOTTpoCambio, @FETOTMntNoGrv, @FETOTMntExpoyAsim, @FETOTMntImpuestoPerc, @FETOTMntIVaenSusp, @FETOTMntNetoIvaTasaMin, @FETOTMntNetoIVATasaBasica, @FETOTMntNetoIVAOtra, @FETOTIVATasaMin, @FETOTIVATasaBasica, @FETOTMntIVATasaMin, @FETOTMntIVATasaBasica, @FETOTMntIVAOtra, @FETOTMntTotal, @FETOTMntTotRetenido, @FETOTMntTotCredFisc, @FETOTCantLinDet, @FETOTMontoNF, @FETOTMntPagar, @FECabTmstFirma, @FECabEstadoFactura, @FECabAptaResumen, @FECabFechaResumen, @FECabSuperaTope, @FECAENA, @FECAEDnro, @FECAEHnro, @FECAEFA, @FECAEFVD, @FECAEEspecial, @FECAECausalCAEEsp, @FECFRucEmisor, @FECFTipoDocMdte, @FECFPais, @FECFDocMdte, @FECFNombreMdte, @FEError, @FEXMLFirmadoSinSobre, @FEXMLFirmadoSinSobreAdenda, @FENroOrdId, @FENroOrdIdEE, @FEAdenda, @FECorreoReceptor, @FEHash, @FEQRLink, @FEEstadoEntreEmpresas, @FEFacturaEsExterna, @FEQRImage, @FEPDF)", GxErrorMask.GX_NOMASK,prmBC000135)
					,new CursorDef("BC000136", "UPDATE [FEFactura] SET [FECorreoReceptorPDF]=@FECorreoReceptorPDF, [FECorreoReceptorPDFEnviado]=@FECorreoReceptorPDFEnviado, [FECorreoReceptorMailMensajeID]=@FECorreoReceptorMailMensajeID, [FEFacturaIdUnico]=@FEFacturaIdUnico, [FEFacturaSincronizada]=@FEFacturaSincronizada, [FEFacturaSincornizadaInstalaci]=@FEFacturaSincornizadaInstalaci, [FEFinInterfase]=@FEFinInterfase, [FEIDUnico]=@FEIDUnico, [FERespuestaConfirmada]=@FERespuestaConfirmada, [FECompSolucionado]=@FECompSolucionado, [FEIDDocOriginalTipoCFE]=@FEIDDocOriginalTipoCFE, [FEIDDocOriginalSerie]=@FEIDDocOriginalSerie, [FEIDDocOriginalNro]=@FEIDDocOriginalNro, [FECARUCEmisor]=@FECARUCEmisor, [FECATipoDocMdte]=@FECATipoDocMdte, [FECAPais]=@FECAPais, [FECADocMdte]=@FECADocMdte, [FECANombreMdte]=@FECANombreMdte, [FECAEncriptada]=@FECAEncriptada, [FECertificadoThumbPrint]=@FECertificadoThumbPrint, [FEFacturaEnUso]=@FEFacturaEnUso, [FEFacturaEstacionTrabajo]=@FEFacturaEstacionTrabajo, [FEFacturaUsuarioGenera]=@FEFacturaUsuarioGenera, [FEREPTpoCambio]=@FEREPTpoCambio, [FEQRImageName]=@FEQRImageName, [FEPDFType]=@FEPDFType, [FEQRImageType]=@FEQRImageType, [FEPDFName]=@FEPDFName, [SobreId]=@SobreId, [SobreEEId]=@SobreEEId, [FEIDDocTipoCFE]=@FEIDDocTipoCFE, [FEIDDocSerie]=@FEIDDocSerie, [FEIDDocNro]=@FEIDDocNro, [FEIDDocNroInterno]=@FEIDDocNroInterno, [FEIDDocFchEmis]=@FEIDDocFchEmis, [FEIDDocFchValor]=@FEIDDocFchValor, [FEIDDocTipoTraslado]=@FEIDDocTipoTraslado, [FEIDDOCIndPropiedadType]=@FEIDDOCIndPropiedadType, [FEIDDOCTipoDocProp]=@FEIDDOCTipoDocProp, [FEIDDOCCodPaisProp]=@FEIDDOCCodPaisProp, [FEIDDOCDocProp]=@FEIDDOCDocProp, [FEIDDOCDocPropExt]=@FEIDDOCDocPropExt, [FEIDDOCRznSocType]=@FEIDDOCRznSocType, [FEIDDocPeriodoDesde]=@FEIDDocPeriodoDesde, [FEIDDocPeriodoHasta]=@FEIDDocPeriodoHasta, [FEIDDocMntBruto]=@FEIDDocMntBruto, [FEIDDocFmaPago]=@FEIDDocFmaPago, [FEIDDocFchVenc]=@FEIDDocFchVenc, [FEIDDocClauVenta]=@FEIDDocClauVenta, [FEIDDocModVenta]=@FEIDDocModVenta, [FEIDDocViaTransp]=@FEIDDocViaTransp, [FEIDDocInfoAdicionalDoc]=@FEIDDocInfoAdicionalDoc, [FEIDDOCIndIVAalDiaType]=@FEIDDOCIndIVAalDiaType, [FEIDDOCSecProf]=@FEIDDOCSecProf, [FEIDDOCIndPagCta3ros]=@FEIDDOCIndPagCta3ros, [FEIDDOCIndCobPropia]=@FEIDDOCIndCobPropia, [FEIDDOCIndCompraMEReventa]=@FEIDDOCIndCompraMEReventa, [FEEMIRUCEmisor]=@FEEMIRUCEmisor, [FEEMIRznSoc]=@FEEMIRznSoc, [FEEMINomComercial]=@FEEMINomComercial, [FEEMIGiroEmis]=@FEEMIGiroEmis, [FEEMICorreoEmisor]=@FEEMICorreoEmisor, [FEEMIEmiSucursal]=@FEEMIEmiSucursal, [FEEMICdgDGISucur]=@FEEMICdgDGISucur, [FEEMIDomFiscal]=@FEEMIDomFiscal, [FEEMICiudad]=@FEEMICiudad, [FEEMIDepartamento]=@FEEMIDepartamento, [FEEMIInfoAdicionalEmisor]=@FEEMIInfoAdicionalEmisor, [FERECTipoDocRecep]=@FERECTipoDocRecep, [FERECCodPaisRecep]=@FERECCodPaisRecep, [FERECDocRecep]=@FERECDocRecep, [FERECRznSocRecep]=@FERECRznSocRecep, [FERECDirRecep]=@FERECDirRecep, [FERECCiudadRecep]=@FERECCiudadRecep, [FERECDeptoRecep]=@FERECDeptoRecep, [FERECPaisRecep]=@FERECPaisRecep, [FERECCP]=@FERECCP, [FERECInfoAdicional]=@FERECInfoAdicional, [FERECLugarDestEnt]=@FERECLugarDestEnt, [FERECCompraId]=@FERECCompraId, [FETOTTpoMoneda]=@FETOTTpoMoneda, [FETOTTpoCambio]=@FETOTTpoCambio, [FETOTMntNoGrv]=@FETOTMntNoGrv, [FETOTMntExpoyAsim]=@FETOTMntExpoyAsim, [FETOTMntImpuestoPerc]=@FETOTMntImpuestoPerc, [FETOTMntIVaenSusp]=@FETOTMntIVaenSusp, [FETOTMntNetoIvaTasaMin]=@FETOTMntNetoIvaTasaMin, [FETOTMntNetoIVATasaBasica]=@FETOTMntNetoIVATasaBasica, [FETOTMntNetoIVAOtra]=@FETOTMntNetoIVAOtra, [FETOTIVATasaMin]=@FETOTIVATasaMin, [FETOTIVATasaBasica]=@FETOTIVATasaBasica, [FETOTMntIVATasaMin]=@FETOTMntIVATasaMin, [FETOTMntIVATasaBasica]=@FETOTMntIVATasaBasica, [FETOTMntIVAOtra]=@FETOTMntIVAOtra, [FETOTMntTotal]=@FETOTMntTotal, [FETOTMntTotRetenido]=@FETOTMntTotRetenido, [FETOTMntTotCredFisc]=@FETOTMntTotCredFisc, [FETOTCantLinDet]=@FETOTCantLinDet, [FETOTMontoNF]=@FETOTMontoNF, [FETOTMntPagar]=@FETOTMntPagar, [FECabTmstFirma]=@FECabTmstFirma, [FECabEstadoFactura]=@FECabEstadoFactura, [FECabAptaResumen]=@FECabAptaResumen, [FECabFechaResumen]=@FECabFechaResumen, [FECabSuperaTope]=@FECabSuperaTope, [FECAENA]=@FECAENA, [FECAEDnro]=@FECAEDnro, [FECAEHnro]=@FECAEHnro, [FECAEFA]=@FECAEFA, [FECAEFVD]=@FECAEFVD, [FECAEEspecial]=@FECAEEspecial, [FECAECausalCAEEsp]=@FECAECausalCAEEsp, [FECFRucEmisor]=@FECFRucEmisor, [FECFTipoDocMdte]=@FECFTipoDocMdte, [FECFPais]=@FECFPais, [FECFDocMdte]=@FECFDocMdte, [FECFNombreMdte]=@FECFNombreMdte, [FEError]=@FEError, [FEXMLFirmadoSinSobre]=@FEXMLFirmadoSinSobre, [FEXMLFirmadoSinSobreAdenda]=@FEXMLFirmadoSinSobreAdenda, [FENroOrdId]=@FENroOrdId, [FENroOrdIdEE]=@FENroOrdIdEE, [FEAdenda]=@FEAdenda, [FECorreoReceptor]=@FECorreoReceptor, [FEHash]=@FEHash, [FEQRLink]=@FEQRLink, [FEEstadoEntreEmpresas]=@FEEstadoEntreEmpresas, [FEFacturaEsExterna]=@FEFacturaEsExterna, [FEQRImage]=@FEQRImage, [FEPDF]=@FEPDF  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmBC000136)
					,new CursorDef("BC000137", "DELETE FROM [FEFactura]  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmKey)
					,new CursorDef("BC000141", "SELECT [FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], [FECorreoReceptorMailMensajeID], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFacturaSincornizadaInstalaci], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada], [FECompSolucionado], [FEIDDocOriginalTipoCFE], [FEIDDocOriginalSerie], [FEIDDocOriginalNro], [FECARUCEmisor], [FECATipoDocMdte], [FECAPais], [FECADocMdte], [FECANombreMdte], [FECAEncriptada], [FECertificadoThumbPrint], [FEFacturaEnUso], [FEFacturaEstacionTrabajo], [FEFacturaUsuarioGenera], [FEREPTpoCambio], [FEQRImageName], [FEPDFType], [FEQRImageType], [FEPDFName], [EmpresaId], [SobreId], [SobreEEId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocNroInterno], [FEIDDocFchEmis], [FEIDDocFchValor], [FEIDDocTipoTraslado], [FEIDDOCIndPropiedadType], [FEIDDOCTipoDocProp], [FEIDDOCCodPaisProp], [FEIDDOCDocProp], [FEIDDOCDocPropExt], [FEIDDOCRznSocType], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEIDDocInfoAdicionalDoc], [FEIDDOCIndIVAalDiaType], [FEIDDOCSecProf], [FEIDDOCIndPagCta3ros], [FEIDDOCIndCobPropia], [FEIDDOCIndCompraMEReventa], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FEEMIInfoAdicionalEmisor], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTMntTotCredFisc], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAENA], [FECAEDnro], [FECAEHnro], [FECAEFA], [FECAEFVD], [FECAEEspecial], [FECAECausalCAEEsp], [FECFRucEmisor], [FECFTipoDocMdte], [FECFPais], [FECFDocMdte], [FECFNombreMdte], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [FENroOrdId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FEQRImage], [FEPDF] FROM [FEFactura] WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills the buffers from a row. BC000129 and BC000141 read the same columns; each
		/// column of theirs but the key is followed by its null flag.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Switches on the slot number from getCursors, not on the def index. Slots 26, 27, 28
			// and 39 have cases. Any other number, including 32 for the key-only read BC000134,
			// leaves the switch without touching buf. Nothing is copied out of a BC000134 row.
			switch ( cursor )
			{
				// Handles BC000128, which reads one row by the full key using the SQL Server hint
				// WITH (UPDLOCK). That hint takes an update lock on the row read, and the lock
				// lasts for the transaction, so a second session trying to lock or change the same
				// row waits. Its 122 columns exclude the three key columns, the four file name and
				// type columns, the two signed XML columns and both blobs. Column n lands in
				// buf[n-1]. For example, column 120, FEREPTpoCambio, goes to buf[119] as a
				// decimal, and SobreId and SobreEEId go to buf[120] and buf[121].
				case 26 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((short[]) buf[8])[0] = rslt.getShort(9);
				((string[]) buf[9])[0] = rslt.getVarchar(10);
				((string[]) buf[10])[0] = rslt.getVarchar(11);
				((string[]) buf[11])[0] = rslt.getVarchar(12);
				((string[]) buf[12])[0] = rslt.getVarchar(13);
				((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
				((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
				((short[]) buf[15])[0] = rslt.getShort(16);
				((short[]) buf[16])[0] = rslt.getShort(17);
				((DateTime[]) buf[17])[0] = rslt.getGXDate(18);
				((string[]) buf[18])[0] = rslt.getVarchar(19);
				((short[]) buf[19])[0] = rslt.getShort(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((string[]) buf[21])[0] = rslt.getVarchar(22);
				((short[]) buf[22])[0] = rslt.getShort(23);
				((short[]) buf[23])[0] = rslt.getShort(24);
				((short[]) buf[24])[0] = rslt.getShort(25);
				((short[]) buf[25])[0] = rslt.getShort(26);
				((short[]) buf[26])[0] = rslt.getShort(27);
				((long[]) buf[27])[0] = rslt.getLong(28);
				((string[]) buf[28])[0] = rslt.getVarchar(29);
				((string[]) buf[29])[0] = rslt.getVarchar(30);
				((string[]) buf[30])[0] = rslt.getVarchar(31);
				((string[]) buf[31])[0] = rslt.getVarchar(32);
				((string[]) buf[32])[0] = rslt.getVarchar(33);
				((short[]) buf[33])[0] = rslt.getShort(34);
				((string[]) buf[34])[0] = rslt.getVarchar(35);
				((string[]) buf[35])[0] = rslt.getVarchar(36);
				((string[]) buf[36])[0] = rslt.getVarchar(37);
				((string[]) buf[37])[0] = rslt.getVarchar(38);
				((short[]) buf[38])[0] = rslt.getShort(39);
				((string[]) buf[39])[0] = rslt.getVarchar(40);
				((string[]) buf[40])[0] = rslt.getVarchar(41);
				((string[]) buf[41])[0] = rslt.getVarchar(42);
				((string[]) buf[42])[0] = rslt.getVarchar(43);
				((string[]) buf[43])[0] = rslt.getVarchar(44);
				((string[]) buf[44])[0] = rslt.getVarchar(45);
				((string[]) buf[45])[0] = rslt.getVarchar(46);
				((int[]) buf[46])[0] = rslt.getInt(47);
				((string[]) buf[47])[0] = rslt.getVarchar(48);
				((string[]) buf[48])[0] = rslt.getVarchar(49);
				((string[]) buf[49])[0] = rslt.getVarchar(50);
				((string[]) buf[50])[0] = rslt.getVarchar(51);
				((decimal[]) buf[51])[0] = rslt.getDecimal(52);
				((decimal[]) buf[52])[0] = rslt.getDecimal(53);
				((decimal[]) buf[53])[0] = rslt.getDecimal(54);
				((decimal[]) buf[54])[0] = rslt.getDecimal(55);
				((decimal[]) buf[55])[0] = rslt.getDecimal(56);
				((decimal[]) buf[56])[0] = rslt.getDecimal(57);
				((decimal[]) buf[57])[0] = rslt.getDecimal(58);
				((decimal[]) buf[58])[0] = rslt.getDecimal(59);
				((decimal[]) buf[59])[0] = rslt.getDecimal(60);
				((decimal[]) buf[60])[0] = rslt.getDecimal(61);
				((decimal[]) buf[61])[0] = rslt.getDecimal(62);
				((decimal[]) buf[62])[0] = rslt.getDecimal(63);
				((decimal[]) buf[63])[0] = rslt.getDecimal(64);
				((decimal[]) buf[64])[0] = rslt.getDecimal(65);
				((decimal[]) buf[65])[0] = rslt.getDecimal(66);
				((decimal[]) buf[66])[0] = rslt.getDecimal(67);
				((short[]) buf[67])[0] = rslt.getShort(68);
				((decimal[]) buf[68])[0] = rslt.getDecimal(69);
				((decimal[]) buf[69])[0] = rslt.getDecimal(70);
				((DateTime[]) buf[70])[0] = rslt.getGXDateTime(71);
				((string[]) buf[71])[0] = rslt.getVarchar(72);
				((short[]) buf[72])[0] = rslt.getShort(73);
				((DateTime[]) buf[73])[0] = rslt.getGXDate(74);
				((short[]) buf[74])[0] = rslt.getShort(75);
				((long[]) buf[75])[0] = rslt.getLong(76);
				((int[]) buf[76])[0] = rslt.getInt(77);
				((int[]) buf[77])[0] = rslt.getInt(78);
				((DateTime[]) buf[78])[0] = rslt.getGXDate(79);
				((DateTime[]) buf[79])[0] = rslt.getGXDate(80);
				((short[]) buf[80])[0] = rslt.getShort(81);
				((short[]) buf[81])[0] = rslt.getShort(82);
				((long[]) buf[82])[0] = rslt.getLong(83);
				((short[]) buf[83])[0] = rslt.getShort(84);
				((string[]) buf[84])[0] = rslt.getVarchar(85);
				((string[]) buf[85])[0] = rslt.getVarchar(86);
				((string[]) buf[86])[0] = rslt.getVarchar(87);
				((string[]) buf[87])[0] = rslt.getVarchar(88);
				((short[]) buf[88])[0] = rslt.getShort(89);
				((short[]) buf[89])[0] = rslt.getShort(90);
				((string[]) buf[90])[0] = rslt.getVarchar(91);
				((string[]) buf[91])[0] = rslt.getVarchar(92);
				((string[]) buf[92])[0] = rslt.getVarchar(93);
				((string[]) buf[93])[0] = rslt.getVarchar(94);
				((string[]) buf[94])[0] = rslt.getVarchar(95);
				((short[]) buf[95])[0] = rslt.getShort(96);
				((string[]) buf[96])[0] = rslt.getVarchar(97);
				((short[]) buf[97])[0] = rslt.getShort(98);
				((long[]) buf[98])[0] = rslt.getLong(99);
				((string[]) buf[99])[0] = rslt.getVarchar(100);
				((short[]) buf[100])[0] = rslt.getShort(101);
				((short[]) buf[101])[0] = rslt.getShort(102);
				((string[]) buf[102])[0] = rslt.getVarchar(103);
				((string[]) buf[103])[0] = rslt.getVarchar(104);
				((bool[]) buf[104])[0] = rslt.getBool(105);
				((bool[]) buf[105])[0] = rslt.getBool(106);
				((short[]) buf[106])[0] = rslt.getShort(107);
				((string[]) buf[107])[0] = rslt.getVarchar(108);
				((int[]) buf[108])[0] = rslt.getInt(109);
				((long[]) buf[109])[0] = rslt.getLong(110);
				((short[]) buf[110])[0] = rslt.getShort(111);
				((string[]) buf[111])[0] = rslt.getVarchar(112);
				((string[]) buf[112])[0] = rslt.getVarchar(113);
				((string[]) buf[113])[0] = rslt.getVarchar(114);
				((short[]) buf[114])[0] = rslt.getShort(115);
				((string[]) buf[115])[0] = rslt.getVarchar(116);
				((bool[]) buf[116])[0] = rslt.getBool(117);
				((string[]) buf[117])[0] = rslt.getVarchar(118);
				((string[]) buf[118])[0] = rslt.getVarchar(119);
				((decimal[]) buf[119])[0] = rslt.getDecimal(120);
				((long[]) buf[120])[0] = rslt.getLong(121);
				((long[]) buf[121])[0] = rslt.getLong(122);
					// Ends this case. No wasNull call is made anywhere in it, so the 122 buffers
					// hold only values and never flags. The caller sizes and types buf for this
					// layout alone.
					return;
				// Handles BC000129, the full-row read by key, whose 133 columns begin with the
				// mail and sync columns rather than the document columns used in case 26. Each
				// value is followed by a bool buffer that receives rslt.wasNull for the same
				// column. The exceptions are EmpresaId (column 29), FEFechaAlta (column 32) and
				// FECabId (column 33), which are read without a flag. Columns 1 to 28 therefore go
				// to buf[2n-2], with the flag in buf[2n-1], and columns from 34 on go to
				// buf[2n-5], with the flag in buf[2n-4].
				case 27 :
				// Shares the case above because BC000141 selects the same columns in the same
				// order. Any column added to or moved in one of the two SELECTs must be changed in
				// the other, or this shared mapping reads the wrong types. As a worked check of
				// the layout, column 24, FEREPTpoCambio, lands in buf[46] with its flag in
				// buf[47]. Column 30, SobreId, lands in buf[57] with its flag in buf[58], after
				// EmpresaId took buf[56] unflagged. Column 34, FEIDDocTipoCFE, lands in buf[63]
				// with its flag in buf[64], after the keys took buf[61] and buf[62].
				case 39 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((long[]) buf[4])[0] = rslt.getLong(3);
				((bool[]) buf[5])[0] = rslt.wasNull(3);
				((string[]) buf[6])[0] = rslt.getVarchar(4);
				((bool[]) buf[7])[0] = rslt.wasNull(4);
				((short[]) buf[8])[0] = rslt.getShort(5);
				((bool[]) buf[9])[0] = rslt.wasNull(5);
				((short[]) buf[10])[0] = rslt.getShort(6);
				((bool[]) buf[11])[0] = rslt.wasNull(6);
				((string[]) buf[12])[0] = rslt.getVarchar(7);
				((bool[]) buf[13])[0] = rslt.wasNull(7);
				((string[]) buf[14])[0] = rslt.getVarchar(8);
				((bool[]) buf[15])[0] = rslt.wasNull(8);
				((bool[]) buf[16])[0] = rslt.getBool(9);
				((bool[]) buf[17])[0] = rslt.wasNull(9);
				((bool[]) buf[18])[0] = rslt.getBool(10);
				((bool[]) buf[19])[0] = rslt.wasNull(10);
				((short[]) buf[20])[0] = rslt.getShort(11);
				((bool[]) buf[21])[0] = rslt.wasNull(11);
				((string[]) buf[22])[0] = rslt.getVarchar(12);
				((bool[]) buf[23])[0] = rslt.wasNull(12);
				((int[]) buf[24])[0] = rslt.getInt(13);
				((bool[]) buf[25])[0] = rslt.wasNull(13);
				((long[]) buf[26])[0] = rslt.getLong(14);
				((bool[]) buf[27])[0] = rslt.wasNull(14);
				((short[]) buf[28])[0] = rslt.getShort(15);
				((bool[]) buf[29])[0] = rslt.wasNull(15);
				((string[]) buf[30])[0] = rslt.getVarchar(16);
				((bool[]) buf[31])[0] = rslt.wasNull(16);
				((string[]) buf[32])[0] = rslt.getVarchar(17);
				((bool[]) buf[33])[0] = rslt.wasNull(17);
				((string[]) buf[34])[0] = rslt.getVarchar(18);
				((bool[]) buf[35])[0] = rslt.wasNull(18);
				((short[]) buf[36])[0] = rslt.getShort(19);
				((bool[]) buf[37])[0] = rslt.wasNull(19);
				((string[]) buf[38])[0] = rslt.getVarchar(20);
				((bool[]) buf[39])[0] = rslt.wasNull(20);
				((bool[]) buf[40])[0] = rslt.getBool(21);
				((bool[]) buf[41])[0] = rslt.wasNull(21);
				((string[]) buf[42])[0] = rslt.getVarchar(22);
				((bool[]) buf[43])[0] = rslt.wasNull(22);
				((string[]) buf[44])[0] = rslt.getVarchar(23);
				((bool[]) buf[45])[0] = rslt.wasNull(23);
				((decimal[]) buf[46])[0] = rslt.getDecimal(24);
				((bool[]) buf[47])[0] = rslt.wasNull(24);
				((string[]) buf[48])[0] = rslt.getVarchar(25);
				((bool[]) buf[49])[0] = rslt.wasNull(25);
				((string[]) buf[50])[0] = rslt.getVarchar(26);
				((bool[]) buf[51])[0] = rslt.wasNull(26);
				((string[]) buf[52])[0] = rslt.getVarchar(27);
				((bool[]) buf[53])[0] = rslt.wasNull(27);
				((string[]) buf[54])[0] = rslt.getVarchar(28);
				((bool[]) buf[55])[0] = rslt.wasNull(28);
				((long[]) buf[56])[0] = rslt.getLong(29);
				((long[]) buf[57])[0] = rslt.getLong(30);
				((bool[]) buf[58])[0] = rslt.wasNull(30);
				((long[]) buf[59])[0] = rslt.getLong(31);
				((bool[]) buf[60])[0] = rslt.wasNull(31);
				((DateTime[]) buf[61])[0] = rslt.getGXDate(32);
				((long[]) buf[62])[0] = rslt.getLong(33);
				((short[]) buf[63])[0] = rslt.getShort(34);
				((bool[]) buf[64])[0] = rslt.wasNull(34);
				((string[]) buf[65])[0] = rslt.getVarchar(35);
				((bool[]) buf[66])[0] = rslt.wasNull(35);
				((int[]) buf[67])[0] = rslt.getInt(36);
				((bool[]) buf[68])[0] = rslt.wasNull(36);
				((string[]) buf[69])[0] = rslt.getVarchar(37);
				((bool[]) buf[70])[0] = rslt.wasNull(37);
				((DateTime[]) buf[71])[0] = rslt.getGXDate(38);
				((bool[]) buf[72])[0] = rslt.wasNull(38);
				((DateTime[]) buf[73])[0] = rslt.getGXDate(39);
				((bool[]) buf[74])[0] = rslt.wasNull(39);
				((short[]) buf[75])[0] = rslt.getShort(40);
				((bool[]) buf[76])[0] = rslt.wasNull(40);
				((short[]) buf[77])[0] = rslt.getShort(41);
				((bool[]) buf[78])[0] = rslt.wasNull(41);
				((short[]) buf[79])[0] = rslt.getShort(42);
				((bool[]) buf[80])[0] = rslt.wasNull(42);
				((string[]) buf[81])[0] = rslt.getVarchar(43);
				((bool[]) buf[82])[0] = rslt.wasNull(43);
				((string[]) buf[83])[0] = rslt.getVarchar(44);
				((bool[]) buf[84])[0] = rslt.wasNull(44);
				((string[]) buf[85])[0] = rslt.getVarchar(45);
				((bool[]) buf[86])[0] = rslt.wasNull(45);
				((string[]) buf[87])[0] = rslt.getVarchar(46);
				((bool[]) buf[88])[0] = rslt.wasNull(46);
				((DateTime[]) buf[89])[0] = rslt.getGXDate(47);
				((bool[]) buf[90])[0] = rslt.wasNull(47);
				((DateTime[]) buf[91])[0] = rslt.getGXDate(48);
				((bool[]) buf[92])[0] = rslt.wasNull(48);
				((short[]) buf[93])[0] = rslt.getShort(49);
				((bool[]) buf[94])[0] = rslt.wasNull(49);
				((short[]) buf[95])[0] = rslt.getShort(50);
				((bool[]) buf[96])[0] = rslt.wasNull(50);
				((DateTime[]) buf[97])[0] = rslt.getGXDate(51);
				((bool[]) buf[98])[0] = rslt.wasNull(51);
				((string[]) buf[99])[0] = rslt.getVarchar(52);
				((bool[]) buf[100])[0] = rslt.wasNull(52);
				((short[]) buf[101])[0] = rslt.getShort(53);
				((bool[]) buf[102])[0] = rslt.wasNull(53);
				((short[]) buf[103])[0] = rslt.getShort(54);
				((bool[]) buf[104])[0] = rslt.wasNull(54);
				((string[]) buf[105])[0] = rslt.getVarchar(55);
				((bool[]) buf[106])[0] = rslt.wasNull(55);
				((short[]) buf[107])[0] = rslt.getShort(56);
				((bool[]) buf[108])[0] = rslt.wasNull(56);
				((short[]) buf[109])[0] = rslt.getShort(57);
				((bool[]) buf[110])[0] = rslt.wasNull(57);
				((short[]) buf[111])[0] = rslt.getShort(58);
				((bool[]) buf[112])[0] = rslt.wasNull(58);
				((short[]) buf[113])[0] = rslt.getShort(59);
				((bool[]) buf[114])[0] = rslt.wasNull(59);
				((short[]) buf[115])[0] = rslt.getShort(60);
				((bool[]) buf[116])[0] = rslt.wasNull(60);
				((long[]) buf[117])[0] = rslt.getLong(61);
				((bool[]) buf[118])[0] = rslt.wasNull(61);
				((string[]) buf[119])[0] = rslt.getVarchar(62);
				((bool[]) buf[120])[0] = rslt.wasNull(62);
				((string[]) buf[121])[0] = rslt.getVarchar(63);
				((bool[]) buf[122])[0] = rslt.wasNull(63);
				((string[]) buf[123])[0] = rslt.getVarchar(64);
				((bool[]) buf[124])[0] = rslt.wasNull(64);
				((string[]) buf[125])[0] = rslt.getVarchar(65);
				((bool[]) buf[126])[0] = rslt.wasNull(65);
				((string[]) buf[127])[0] = rslt.getVarchar(66);
				((bool[]) buf[128])[0] = rslt.wasNull(66);
				((short[]) buf[129])[0] = rslt.getShort(67);
				((bool[]) buf[130])[0] = rslt.wasNull(67);
				((string[]) buf[131])[0] = rslt.getVarchar(68);
				((bool[]) buf[132])[0] = rslt.wasNull(68);
				((string[]) buf[133])[0] = rslt.getVarchar(69);
				((bool[]) buf[134])[0] = rslt.wasNull(69);
				((string[]) buf[135])[0] = rslt.getVarchar(70);
				((bool[]) buf[136])[0] = rslt.wasNull(70);
				((string[]) buf[137])[0] = rslt.getVarchar(71);
				((bool[]) buf[138])[0] = rslt.wasNull(71);
				((short[]) buf[139])[0] = rslt.getShort(72);
				((bool[]) buf[140])[0] = rslt.wasNull(72);
				((string[]) buf[141])[0] = rslt.getVarchar(73);
				((bool[]) buf[142])[0] = rslt.wasNull(73);
				((string[]) buf[143])[0] = rslt.getVarchar(74);
				((bool[]) buf[144])[0] = rslt.wasNull(74);
				((string[]) buf[145])[0] = rslt.getVarchar(75);
				((bool[]) buf[146])[0] = rslt.wasNull(75);
				((string[]) buf[147])[0] = rslt.getVarchar(76);
				((bool[]) buf[148])[0] = rslt.wasNull(76);
				((string[]) buf[149])[0] = rslt.getVarchar(77);
				((bool[]) buf[150])[0] = rslt.wasNull(77);
				((string[]) buf[151])[0] = rslt.getVarchar(78);
				((bool[]) buf[152])[0] = rslt.wasNull(78);
				((string[]) buf[153])[0] = rslt.getVarchar(79);
				((bool[]) buf[154])[0] = rslt.wasNull(79);
				((int[]) buf[155])[0] = rslt.getInt(80);
				((bool[]) buf[156])[0] = rslt.wasNull(80);
				((string[]) buf[157])[0] = rslt.getVarchar(81);
				((bool[]) buf[158])[0] = rslt.wasNull(81);
				((string[]) buf[159])[0] = rslt.getVarchar(82);
				((bool[]) buf[160])[0] = rslt.wasNull(82);
				((string[]) buf[161])[0] = rslt.getVarchar(83);
				((bool[]) buf[162])[0] = rslt.wasNull(83);
				((string[]) buf[163])[0] = rslt.getVarchar(84);
				((bool[]) buf[164])[0] = rslt.wasNull(84);
				((decimal[]) buf[165])[0] = rslt.getDecimal(85);
				((bool[]) buf[166])[0] = rslt.wasNull(85);
				((decimal[]) buf[167])[0] = rslt.getDecimal(86);
				((bool[]) buf[168])[0] = rslt.wasNull(86);
				((decimal[]) buf[169])[0] = rslt.getDecimal(87);
				((bool[]) buf[170])[0] = rslt.wasNull(87);
				((decimal[]) buf[171])[0] = rslt.getDecimal(88);
				((bool[]) buf[172])[0] = rslt.wasNull(88);
				((decimal[]) buf[173])[0] = rslt.getDecimal(89);
				((bool[]) buf[174])[0] = rslt.wasNull(89);
				((decimal[]) buf[175])[0] = rslt.getDecimal(90);
				((bool[]) buf[176])[0] = rslt.wasNull(90);
				((decimal[]) buf[177])[0] = rslt.getDecimal(91);
				((bool[]) buf[178])[0] = rslt.wasNull(91);
				((decimal[]) buf[179])[0] = rslt.getDecimal(92);
				((bool[]) buf[180])[0] = rslt.wasNull(92);
				((decimal[]) buf[181])[0] = rslt.getDecimal(93);
				((bool[]) buf[182])[0] = rslt.wasNull(93);
				((decimal[]) buf[183])[0] = rslt.getDecimal(94);
				((bool[]) buf[184])[0] = rslt.wasNull(94);
				((decimal[]) buf[185])[0] = rslt.getDecimal(95);
				((bool[]) buf[186])[0] = rslt.wasNull(95);
				((decimal[]) buf[187])[0] = rslt.getDecimal(96);
				((bool[]) buf[188])[0] = rslt.wasNull(96);
				((decimal[]) buf[189])[0] = rslt.getDecimal(97);
				((bool[]) buf[190])[0] = rslt.wasNull(97);
				((decimal[]) buf[191])[0] = rslt.getDecimal(98);
				((bool[]) buf[192])[0] = rslt.wasNull(98);
				((decimal[]) buf[193])[0] = rslt.getDecimal(99);
				((bool[]) buf[194])[0] = rslt.wasNull(99);
				((decimal[]) buf[195])[0] = rslt.getDecimal(100);
				((bool[]) buf[196])[0] = rslt.wasNull(100);
				((short[]) buf[197])[0] = rslt.getShort(101);
				((bool[]) buf[198])[0] = rslt.wasNull(101);
				((decimal[]) buf[199])[0] = rslt.getDecimal(102);
				((bool[]) buf[200])[0] = rslt.wasNull(102);
				((decimal[]) buf[201])[0] = rslt.getDecimal(103);
				((bool[]) buf[202])[0] = rslt.wasNull(103);
				((DateTime[]) buf[203])[0] = rslt.getGXDateTime(104);
				((bool[]) buf[204])[0] = rslt.wasNull(104);
				((string[]) buf[205])[0] = rslt.getVarchar(105);
				((bool[]) buf[206])[0] = rslt.wasNull(105);
				((short[]) buf[207])[0] = rslt.getShort(106);
				((bool[]) buf[208])[0] = rslt.wasNull(106);
				((DateTime[]) buf[209])[0] = rslt.getGXDate(107);
				((bool[]) buf[210])[0] = rslt.wasNull(107);
				((short[]) buf[211])[0] = rslt.getShort(108);
				((bool[]) buf[212])[0] = rslt.wasNull(108);
				((long[]) buf[213])[0] = rslt.getLong(109);
				((bool[]) buf[214])[0] = rslt.wasNull(109);
				((int[]) buf[215])[0] = rslt.getInt(110);
				((bool[]) buf[216])[0] = rslt.wasNull(110);
				((int[]) buf[217])[0] = rslt.getInt(111);
				((bool[]) buf[218])[0] = rslt.wasNull(111);
				((DateTime[]) buf[219])[0] = rslt.getGXDate(112);
				((bool[]) buf[220])[0] = rslt.wasNull(112);
				((DateTime[]) buf[221])[0] = rslt.getGXDate(113);
				((bool[]) buf[222])[0] = rslt.wasNull(113);
				((short[]) buf[223])[0] = rslt.getShort(114);
				((bool[]) buf[224])[0] = rslt.wasNull(114);
				((short[]) buf[225])[0] = rslt.getShort(115);
				((bool[]) buf[226])[0] = rslt.wasNull(115);
				((long[]) buf[227])[0] = rslt.getLong(116);
				((bool[]) buf[228])[0] = rslt.wasNull(116);
				((short[]) buf[229])[0] = rslt.getShort(117);
				((bool[]) buf[230])[0] = rslt.wasNull(117);
				((string[]) buf[231])[0] = rslt.getVarchar(118);
				((bool[]) buf[232])[0] = rslt.wasNull(118);
				((string[]) buf[233])[0] = rslt.getVarchar(119);
				((bool[]) buf[234])[0] = rslt.wasNull(119);
				((string[]) buf[235])[0] = rslt.getVarchar(120);
				((bool[]) buf[236])[0] = rslt.wasNull(120);
				((string[]) buf[237])[0] = rslt.getVarchar(121);
				((bool[]) buf[238])[0] = rslt.wasNull(121);
				((string[]) buf[239])[0] = rslt.getVarchar(122);
				((bool[]) buf[240])[0] = rslt.wasNull(122);
				((string[]) buf[241])[0] = rslt.getVarchar(123);
				((bool[]) buf[242])[0] = rslt.wasNull(123);
				((short[]) buf[243])[0] = rslt.getShort(124);
				((bool[]) buf[244])[0] = rslt.wasNull(124);
				((short[]) buf[245])[0] = rslt.getShort(125);
				((bool[]) buf[246])[0] = rslt.wasNull(125);
				((string[]) buf[247])[0] = rslt.getVarchar(126);
				((bool[]) buf[248])[0] = rslt.wasNull(126);
				((string[]) buf[249])[0] = rslt.getVarchar(127);
				((bool[]) buf[250])[0] = rslt.wasNull(127);
				((string[]) buf[251])[0] = rslt.getVarchar(128);
				((bool[]) buf[252])[0] = rslt.wasNull(128);
				((string[]) buf[253])[0] = rslt.getVarchar(129);
				((bool[]) buf[254])[0] = rslt.wasNull(129);
				((string[]) buf[255])[0] = rslt.getVarchar(130);
				((bool[]) buf[256])[0] = rslt.wasNull(130);
				((short[]) buf[257])[0] = rslt.getShort(131);
				((bool[]) buf[258])[0] = rslt.wasNull(131);
				((string[]) buf[259])[0] = rslt.getBLOBFile(132, "tmp", "");
				((bool[]) buf[260])[0] = rslt.wasNull(132);
				((string[]) buf[261])[0] = rslt.getBLOBFile(133, "tmp", "");
				((bool[]) buf[262])[0] = rslt.wasNull(133);
					// Closes the full-row layout of 263 buffers, numbered 0 to 262. The last two
					// columns, FEQRImage (column 132) and FEPDF (column 133), are read through
					// getBLOBFile with the arguments "tmp" and an empty string. The string it
					// returns goes to buf[259] and buf[261], with null flags in buf[260] and
					// buf[262].
					return;
				// Handles BC000130, which looks up the given EmpresaId in Empresa and fills only
				// buf[0]. Whether a row came back is what shows that the company exists. The value
				// copied equals the parameter passed in.
				case 28 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					// After this return, getResults has nothing left to do for any cursor number.
					// A cursor number with no case is not an error here; its buffers simply stay
					// as the caller left them.
					return;
			}
		}
	}
}
