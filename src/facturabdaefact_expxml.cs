/*
 * Builds an electronic invoice document object, a Sdtcfe_dgi_gub_uyCFEDefType whose Efact_exp
 * section is filled, from one header row chosen by company id, registration date and header id,
 * plus that header's child rows. Each public entry point stores the three keys in fields, creates
 * an empty result, runs initialize and then executePrivate. executePrivate opens cursor 0 for the
 * header and fills the identification, issuer, receiver and totals sections, then opens cursors 1
 * to 10 in turn for phones, branch address, detail lines with their codes, discounts and
 * surcharges, subtotals, global discounts or surcharges, payment means and references. Almost
 * every optional column is copied only when its null flag is false, so missing data leaves the
 * target property as the new object had it. The nested helper class holds the SQL, the parameter
 * lists and the column-to-buffer mapping that fill this class's one-element arrays.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebLink;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.XML.Cryptography;
using System;
using System.Security;
using System.Threading;
using System.Web.UI;
namespace GeneXus.Programs {
/// <summary>
/// facturabdaefact_expxml
/// </summary>
public class facturabdaefact_expxml : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it builds its own context, registers the data stores on it and sets
   /// IsMain, so that cleanup later closes the connections this instance opened.
   /// </summary>
   public facturabdaefact_expxml( )
   {
      context = new GxContext(  );
      // The data stores are registered on the new context here, before the two named stores are
      // fetched from it below.
      DataStoreUtil.LoadDataStores( context);
      dsCouldAPP = context.GetDataStore("CouldAPP");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Classic");
   }

   /// <summary>
   /// Constructor for calls from another program: it reuses the caller's context, and IsMain false
   /// keeps cleanup from closing connections that belong to the caller.
   /// </summary>
   public facturabdaefact_expxml( IGxContext context )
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
   /// Synchronous entry point. The out parameter receives the filled document, or the empty object
   /// created below when no header row matches all three keys.
   /// </summary>
   public void execute( long aP0_EmpresaId ,
                        DateTime aP1_FEFechaAlta ,
                        long aP2_FECabId ,
                        out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
   {
      this.AV25EmpresaId = aP0_EmpresaId;
      this.AV26FEFechaAlta = aP1_FEFechaAlta;
      this.AV24FECabId = aP2_FECabId;
      // A new result object is made on every call, so running the same instance twice does not add
      // detail lines, phones or references to an earlier result.
      this.AV10cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
      // initialize must come before executePrivate: it creates the buffer arrays the cursors write
      // into and the data store provider that executePrivate uses for every query.
      initialize();
      executePrivate();
      // The out value is assigned only after executePrivate returns, so the caller gets the
      // document with every section that was found.
      aP3_cfe_dgi_gub_uyCFEDefType=this.AV10cfe_dgi_gub_uyCFEDefType;
   }

   /// <summary>
   /// Runs the same steps as execute but hands the document back as the return value instead of
   /// through an out parameter.
   /// </summary>
   public Sdtcfe_dgi_gub_uyCFEDefType executeUdp( long aP0_EmpresaId ,
                                                  DateTime aP1_FEFechaAlta ,
                                                  long aP2_FECabId )
   {
      this.AV25EmpresaId = aP0_EmpresaId;
      this.AV26FEFechaAlta = aP1_FEFechaAlta;
      this.AV24FECabId = aP2_FECabId;
      this.AV10cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
      initialize();
      executePrivate();
      aP3_cfe_dgi_gub_uyCFEDefType=this.AV10cfe_dgi_gub_uyCFEDefType;
      return AV10cfe_dgi_gub_uyCFEDefType ;
   }

   /// <summary>
   /// Asynchronous entry point: a separate instance is prepared and its work is queued on a
   /// thread-pool thread, so this method returns without waiting for any database read.
   /// </summary>
   public void executeSubmit( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId ,
                              out Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType )
   {
      facturabdaefact_expxml objfacturabdaefact_expxml;
      // The parameterless constructor is used, so the queued instance has its own context with
      // IsMain true, and its cleanup closes that context's connections when the background run
      // ends.
      objfacturabdaefact_expxml = new facturabdaefact_expxml();
      objfacturabdaefact_expxml.AV25EmpresaId = aP0_EmpresaId;
      objfacturabdaefact_expxml.AV26FEFechaAlta = aP1_FEFechaAlta;
      objfacturabdaefact_expxml.AV24FECabId = aP2_FECabId;
      // The background instance gets its own result object, and the keys are copied into its
      // fields before initialize, because executePrivate reads them from fields rather than from
      // parameters.
      objfacturabdaefact_expxml.AV10cfe_dgi_gub_uyCFEDefType = new Sdtcfe_dgi_gub_uyCFEDefType(context) ;
      objfacturabdaefact_expxml.context.SetSubmitInitialConfig(context);
      objfacturabdaefact_expxml.initialize();
      // The pool thread calls executePrivateCatch with the prepared instance as its state object;
      // nothing here waits for that call to finish.
      ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objfacturabdaefact_expxml);
      aP3_cfe_dgi_gub_uyCFEDefType=this.AV10cfe_dgi_gub_uyCFEDefType;
   }

   /// <summary>
   /// Pool-thread callback: the state object is the instance that executeSubmit prepared and
   /// initialized, cast back so its executePrivate can run.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((facturabdaefact_expxml)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log under "Design" and not rethrown, since no
         // caller waits on the pool thread to see it and an unhandled one ends the process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// Reads at most one header row: the outer loop ends with break after its first pass, so it acts
   /// as an if. When cursor 0 finds no row, the body is skipped and the result keeps only the empty
   /// object made by the caller. Every child query is bound with the header row's own EmpresaId,
   /// FEFechaAlta and FECabId, which equal the inputs because cursor 0 filters on all three.
   /// </summary>
   private void executePrivate( )
   {
      /* Using cursor P002Q2 */
      pr_default.execute(0, new Object[] {AV25EmpresaId, AV26FEFechaAlta, AV24FECabId});
      // The loop continues while the status differs from 101, the value every loop in this method
      // treats as the cursor having no current row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each one-element buffer filled by getResults is copied into a scalar field; A fields
         // hold the column value and n fields hold the null flag read right after it.
         A169EmpresaRUC = P002Q2_A169EmpresaRUC[0];
         A174EmpresaCorreo = P002Q2_A174EmpresaCorreo[0];
         A3FECabId = P002Q2_A3FECabId[0];
         A2FEFechaAlta = P002Q2_A2FEFechaAlta[0];
         A1EmpresaId = P002Q2_A1EmpresaId[0];
         A4FEIDDocTipoCFE = P002Q2_A4FEIDDocTipoCFE[0];
         n4FEIDDocTipoCFE = P002Q2_n4FEIDDocTipoCFE[0];
         A5FEIDDocSerie = P002Q2_A5FEIDDocSerie[0];
         n5FEIDDocSerie = P002Q2_n5FEIDDocSerie[0];
         A6FEIDDocNro = P002Q2_A6FEIDDocNro[0];
         n6FEIDDocNro = P002Q2_n6FEIDDocNro[0];
         A571FEIDDocNroInterno = P002Q2_A571FEIDDocNroInterno[0];
         n571FEIDDocNroInterno = P002Q2_n571FEIDDocNroInterno[0];
         A7FEIDDocFchEmis = P002Q2_A7FEIDDocFchEmis[0];
         n7FEIDDocFchEmis = P002Q2_n7FEIDDocFchEmis[0];
         A9FEIDDocPeriodoDesde = P002Q2_A9FEIDDocPeriodoDesde[0];
         n9FEIDDocPeriodoDesde = P002Q2_n9FEIDDocPeriodoDesde[0];
         A10FEIDDocPeriodoHasta = P002Q2_A10FEIDDocPeriodoHasta[0];
         n10FEIDDocPeriodoHasta = P002Q2_n10FEIDDocPeriodoHasta[0];
         A11FEIDDocMntBruto = P002Q2_A11FEIDDocMntBruto[0];
         n11FEIDDocMntBruto = P002Q2_n11FEIDDocMntBruto[0];
         A12FEIDDocFmaPago = P002Q2_A12FEIDDocFmaPago[0];
         n12FEIDDocFmaPago = P002Q2_n12FEIDDocFmaPago[0];
         A13FEIDDocFchVenc = P002Q2_A13FEIDDocFchVenc[0];
         n13FEIDDocFchVenc = P002Q2_n13FEIDDocFchVenc[0];
         A311FEIDDocClauVenta = P002Q2_A311FEIDDocClauVenta[0];
         n311FEIDDocClauVenta = P002Q2_n311FEIDDocClauVenta[0];
         A312FEIDDocModVenta = P002Q2_A312FEIDDocModVenta[0];
         n312FEIDDocModVenta = P002Q2_n312FEIDDocModVenta[0];
         A313FEIDDocViaTransp = P002Q2_A313FEIDDocViaTransp[0];
         n313FEIDDocViaTransp = P002Q2_n313FEIDDocViaTransp[0];
         A435FEIDDocInfoAdicionalDoc = P002Q2_A435FEIDDocInfoAdicionalDoc[0];
         n435FEIDDocInfoAdicionalDoc = P002Q2_n435FEIDDocInfoAdicionalDoc[0];
         A516FEIDDOCIndIVAalDiaType = P002Q2_A516FEIDDOCIndIVAalDiaType[0];
         n516FEIDDOCIndIVAalDiaType = P002Q2_n516FEIDDOCIndIVAalDiaType[0];
         A517FEIDDOCSecProf = P002Q2_A517FEIDDOCSecProf[0];
         n517FEIDDOCSecProf = P002Q2_n517FEIDDOCSecProf[0];
         A518FEIDDOCIndPagCta3ros = P002Q2_A518FEIDDOCIndPagCta3ros[0];
         n518FEIDDOCIndPagCta3ros = P002Q2_n518FEIDDOCIndPagCta3ros[0];
         A519FEIDDOCIndCobPropia = P002Q2_A519FEIDDOCIndCobPropia[0];
         n519FEIDDOCIndCobPropia = P002Q2_n519FEIDDOCIndCobPropia[0];
         A14FEEMIRUCEmisor = P002Q2_A14FEEMIRUCEmisor[0];
         n14FEEMIRUCEmisor = P002Q2_n14FEEMIRUCEmisor[0];
         A15FEEMIRznSoc = P002Q2_A15FEEMIRznSoc[0];
         n15FEEMIRznSoc = P002Q2_n15FEEMIRznSoc[0];
         A16FEEMINomComercial = P002Q2_A16FEEMINomComercial[0];
         n16FEEMINomComercial = P002Q2_n16FEEMINomComercial[0];
         A17FEEMIGiroEmis = P002Q2_A17FEEMIGiroEmis[0];
         n17FEEMIGiroEmis = P002Q2_n17FEEMIGiroEmis[0];
         A19FEEMICorreoEmisor = P002Q2_A19FEEMICorreoEmisor[0];
         n19FEEMICorreoEmisor = P002Q2_n19FEEMICorreoEmisor[0];
         A20FEEMIEmiSucursal = P002Q2_A20FEEMIEmiSucursal[0];
         n20FEEMIEmiSucursal = P002Q2_n20FEEMIEmiSucursal[0];
         A21FEEMICdgDGISucur = P002Q2_A21FEEMICdgDGISucur[0];
         n21FEEMICdgDGISucur = P002Q2_n21FEEMICdgDGISucur[0];
         A24FEEMIDepartamento = P002Q2_A24FEEMIDepartamento[0];
         n24FEEMIDepartamento = P002Q2_n24FEEMIDepartamento[0];
         A23FEEMICiudad = P002Q2_A23FEEMICiudad[0];
         n23FEEMICiudad = P002Q2_n23FEEMICiudad[0];
         A22FEEMIDomFiscal = P002Q2_A22FEEMIDomFiscal[0];
         n22FEEMIDomFiscal = P002Q2_n22FEEMIDomFiscal[0];
         A436FEEMIInfoAdicionalEmisor = P002Q2_A436FEEMIInfoAdicionalEmisor[0];
         n436FEEMIInfoAdicionalEmisor = P002Q2_n436FEEMIInfoAdicionalEmisor[0];
         A25FERECTipoDocRecep = P002Q2_A25FERECTipoDocRecep[0];
         n25FERECTipoDocRecep = P002Q2_n25FERECTipoDocRecep[0];
         A26FERECCodPaisRecep = P002Q2_A26FERECCodPaisRecep[0];
         n26FERECCodPaisRecep = P002Q2_n26FERECCodPaisRecep[0];
         A27FERECDocRecep = P002Q2_A27FERECDocRecep[0];
         n27FERECDocRecep = P002Q2_n27FERECDocRecep[0];
         A28FERECRznSocRecep = P002Q2_A28FERECRznSocRecep[0];
         n28FERECRznSocRecep = P002Q2_n28FERECRznSocRecep[0];
         A29FERECDirRecep = P002Q2_A29FERECDirRecep[0];
         n29FERECDirRecep = P002Q2_n29FERECDirRecep[0];
         A30FERECCiudadRecep = P002Q2_A30FERECCiudadRecep[0];
         n30FERECCiudadRecep = P002Q2_n30FERECCiudadRecep[0];
         A31FERECDeptoRecep = P002Q2_A31FERECDeptoRecep[0];
         n31FERECDeptoRecep = P002Q2_n31FERECDeptoRecep[0];
         A296FERECPaisRecep = P002Q2_A296FERECPaisRecep[0];
         n296FERECPaisRecep = P002Q2_n296FERECPaisRecep[0];
         A32FERECCP = P002Q2_A32FERECCP[0];
         n32FERECCP = P002Q2_n32FERECCP[0];
         A33FERECInfoAdicional = P002Q2_A33FERECInfoAdicional[0];
         n33FERECInfoAdicional = P002Q2_n33FERECInfoAdicional[0];
         A297FERECLugarDestEnt = P002Q2_A297FERECLugarDestEnt[0];
         n297FERECLugarDestEnt = P002Q2_n297FERECLugarDestEnt[0];
         A298FERECCompraId = P002Q2_A298FERECCompraId[0];
         n298FERECCompraId = P002Q2_n298FERECCompraId[0];
         A34FETOTTpoMoneda = P002Q2_A34FETOTTpoMoneda[0];
         n34FETOTTpoMoneda = P002Q2_n34FETOTTpoMoneda[0];
         A35FETOTTpoCambio = P002Q2_A35FETOTTpoCambio[0];
         n35FETOTTpoCambio = P002Q2_n35FETOTTpoCambio[0];
         A37FETOTMntExpoyAsim = P002Q2_A37FETOTMntExpoyAsim[0];
         n37FETOTMntExpoyAsim = P002Q2_n37FETOTMntExpoyAsim[0];
         A48FETOTMntTotal = P002Q2_A48FETOTMntTotal[0];
         n48FETOTMntTotal = P002Q2_n48FETOTMntTotal[0];
         A50FETOTCantLinDet = P002Q2_A50FETOTCantLinDet[0];
         n50FETOTCantLinDet = P002Q2_n50FETOTCantLinDet[0];
         A54FETOTMontoNF = P002Q2_A54FETOTMontoNF[0];
         n54FETOTMontoNF = P002Q2_n54FETOTMontoNF[0];
         A55FETOTMntPagar = P002Q2_A55FETOTMntPagar[0];
         n55FETOTMntPagar = P002Q2_n55FETOTMntPagar[0];
         A169EmpresaRUC = P002Q2_A169EmpresaRUC[0];
         A174EmpresaCorreo = P002Q2_A174EmpresaCorreo[0];
         // A new identification object is made for the header row; each optional field is set only
         // when its buffer null flag is false.
         AV13cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
         // The test reads the buffer flag P002Q2_n4FEIDDocTipoCFE directly; it holds the same
         // value as the scalar copied from it a few lines above.
         if ( ! P002Q2_n4FEIDDocTipoCFE[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Tipocfe = A4FEIDDocTipoCFE;
         }
         // The identification object is attached to the header before its remaining fields are
         // filled.
         AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Iddoc = AV13cfe_dgi_gub_uyIdDoc_Fact;
         if ( ! P002Q2_n5FEIDDocSerie[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Serie = A5FEIDDocSerie;
         }
         if ( ! P002Q2_n6FEIDDocNro[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nro = A6FEIDDocNro;
         }
         if ( ! P002Q2_n571FEIDDocNroInterno[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Nrointerno = A571FEIDDocNroInterno;
         }
         if ( ! P002Q2_n7FEIDDocFchEmis[0] )
         {
            // Dates are passed to prcfechaastring after DateTimeUtil.ResetTime clears their time
            // part, and the text it returns is trimmed before assignment; GXt_char1 and GXt_dtime2
            // are scratch fields shared by every date conversion in this method.
            GXt_char1 = "";
            GXt_dtime2 = DateTimeUtil.ResetTime( A7FEIDDocFchEmis ) ;
            new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchemis = StringUtil.Trim( GXt_char1);
         }
         if ( ! P002Q2_n9FEIDDocPeriodoDesde[0] )
         {
            // The period start goes through the same date-to-text conversion, reusing the same
            // scratch fields.
            GXt_char1 = "";
            GXt_dtime2 = DateTimeUtil.ResetTime( A9FEIDDocPeriodoDesde ) ;
            new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periododesde = StringUtil.Trim( GXt_char1);
         }
         if ( ! P002Q2_n10FEIDDocPeriodoHasta[0] )
         {
            // The period end is converted in the same way; each conversion finishes before the
            // scratch fields are used again.
            GXt_char1 = "";
            GXt_dtime2 = DateTimeUtil.ResetTime( A10FEIDDocPeriodoHasta ) ;
            new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Periodohasta = StringUtil.Trim( GXt_char1);
         }
         if ( ! P002Q2_n11FEIDDocMntBruto[0] )
         {
            // MntBruto is read as a short column and assigned without any conversion.
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Mntbruto = A11FEIDDocMntBruto;
         }
         if ( ! P002Q2_n12FEIDDocFmaPago[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fmapago = A12FEIDDocFmaPago;
         }
         if ( ! P002Q2_n13FEIDDocFchVenc[0] )
         {
            // The due date uses the same conversion as the issue date.
            GXt_char1 = "";
            GXt_dtime2 = DateTimeUtil.ResetTime( A13FEIDDocFchVenc ) ;
            new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Fchvenc = StringUtil.Trim( GXt_char1);
         }
         if ( ! P002Q2_n311FEIDDocClauVenta[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Clauventa = A311FEIDDocClauVenta;
         }
         if ( ! P002Q2_n312FEIDDocModVenta[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Modventa = A312FEIDDocModVenta;
         }
         if ( ! P002Q2_n313FEIDDocViaTransp[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Viatransp = A313FEIDDocViaTransp;
         }
         if ( ! P002Q2_n435FEIDDocInfoAdicionalDoc[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
         }
         if ( ! P002Q2_n435FEIDDocInfoAdicionalDoc[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Infoadicionaldoc = A435FEIDDocInfoAdicionalDoc;
         }
         if ( ! P002Q2_n516FEIDDOCIndIVAalDiaType[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Ivaaldia = A516FEIDDOCIndIVAalDiaType;
         }
         if ( ! P002Q2_n517FEIDDOCSecProf[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Secprof = A517FEIDDOCSecProf;
         }
         if ( ! P002Q2_n518FEIDDOCIndPagCta3ros[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Indpagcta3ros = A518FEIDDOCIndPagCta3ros;
         }
         if ( ! P002Q2_n519FEIDDOCIndCobPropia[0] )
         {
            AV13cfe_dgi_gub_uyIdDoc_Fact.gxTpr_Indcobpropia = A519FEIDDOCIndCobPropia;
         }
         // A new issuer object is created and attached to the header at once; the fields below
         // fill it from the header's own issuer columns, with company and branch data used where
         // those are null.
         AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
         AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Emisor = AV12cfe_dgi_gub_uyEmisor;
         if ( ! P002Q2_n14FEEMIRUCEmisor[0] )
         {
            GXt_char1 = "";
            // The issuer RUC is stored as a long and passed through numerica12string to get the
            // string that Rucemisor takes.
            new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
         }
         if ( ! P002Q2_n15FEEMIRznSoc[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Rznsoc = A15FEEMIRznSoc;
         }
         if ( ! P002Q2_n16FEEMINomComercial[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Nomcomercial = A16FEEMINomComercial;
         }
         if ( ! P002Q2_n17FEEMIGiroEmis[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Giroemis = A17FEEMIGiroEmis;
         }
         /* Using cursor P002Q3 */
         pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 1 lists every phone stored for this header, ordered by the phone value, and each
         // one is appended to the issuer's phone collection; with no phone rows the collection is
         // left as the new issuer object had it.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18FEEMITelefono = P002Q3_A18FEEMITelefono[0];
            // The second argument 0 gives no position, so each phone is added after the previous
            // one and the query's ORDER BY order is kept.
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Telefonos.Add(A18FEEMITelefono, 0);
            pr_default.readNext(1);
         }
         // Each child cursor is closed as soon as its loop ends, so only the header cursor, and
         // for detail lines the detail cursor, stay open while another query runs.
         pr_default.close(1);
         // CorreoEmisor is set here from the header column, but the company mail further down can
         // replace it when the header has no issuer RUC.
         if ( ! P002Q2_n19FEEMICorreoEmisor[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A19FEEMICorreoEmisor;
         }
         if ( ! P002Q2_n20FEEMIEmiSucursal[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Emisucursal = A20FEEMIEmiSucursal;
         }
         if ( ! P002Q2_n21FEEMICdgDGISucur[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Cdgdgisucur = A21FEEMICdgDGISucur;
         }
         // The branch code is copied to AV27FEEMICdgDGISucur whether or not its null flag is set;
         // cursor 2 binds that field as its second parameter.
         AV27FEEMICdgDGISucur = A21FEEMICdgDGISucur;
         // When the header has no issuer RUC, the company row joined into cursor 0 supplies both
         // the RUC and the mail for the issuer.
         if ( P002Q2_n14FEEMIRUCEmisor[0] )
         {
            // This inner loop looks again at the current header row: its conditions compare the
            // buffers with the scalars just copied from them, so they hold on entry, and the break
            // ends it after one pass without calling readNext.
            while ( (pr_default.getStatus(0) != 101) && ( P002Q2_A1EmpresaId[0] == A1EmpresaId ) && ( P002Q2_A2FEFechaAlta[0] == A2FEFechaAlta ) && ( P002Q2_A3FECabId[0] == A3FECabId ) )
            {
               A169EmpresaRUC = P002Q2_A169EmpresaRUC[0];
               A174EmpresaCorreo = P002Q2_A174EmpresaCorreo[0];
               A169EmpresaRUC = P002Q2_A169EmpresaRUC[0];
               A174EmpresaCorreo = P002Q2_A174EmpresaCorreo[0];
               // Cursor 0 already filters on EmpresaId equal to AV25EmpresaId, so this test is
               // true for any row it returned.
               if ( A1EmpresaId == AV25EmpresaId )
               {
                  GXt_char1 = "";
                  // The company RUC, also a long, goes through numerica12string as the issuer RUC
                  // does, and the company mail replaces any CorreoEmisor set above, even a
                  // non-null one.
                  new numerica12string(context ).execute(  A169EmpresaRUC, out  GXt_char1) ;
                  AV12cfe_dgi_gub_uyEmisor.gxTpr_Rucemisor = GXt_char1;
                  AV12cfe_dgi_gub_uyEmisor.gxTpr_Correoemisor = A174EmpresaCorreo;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
         }
         // The branch table supplies the address only when address, city and department are all
         // null; if any one of them is present, each non-null column is used and the null ones
         // stay unset.
         if ( P002Q2_n22FEEMIDomFiscal[0] && P002Q2_n23FEEMICiudad[0] && P002Q2_n24FEEMIDepartamento[0] )
         {
            /* Using cursor P002Q4 */
            pr_default.execute(2, new Object[] {AV25EmpresaId, AV27FEEMICdgDGISucur});
            // Cursor 2 selects TOP 1 branch of this company with the saved DGI branch code,
            // ordered by SucursalId, so the loop runs at most once. Example: branches with ids 3
            // and 7 that both carry code 2 give the address of branch 3.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A320SucursalCodDgiSuc = P002Q4_A320SucursalCodDgiSuc[0];
               A1EmpresaId = P002Q4_A1EmpresaId[0];
               A318SucursalDireccion = P002Q4_A318SucursalDireccion[0];
               A439SucursalCiudad = P002Q4_A439SucursalCiudad[0];
               A438SucursalDepartamento = P002Q4_A438SucursalDepartamento[0];
               A51SucursalId = P002Q4_A51SucursalId[0];
               // Values go into AV fields rather than straight onto the issuer, so they can be
               // assigned after the cursor is closed.
               AV30FEEmiDomFiscal = A318SucursalDireccion;
               AV29FEEmiCiudad = A439SucursalCiudad;
               AV28FEEmiDepartamento = A438SucursalDepartamento;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // When no branch matches, the three AV fields still hold the empty strings set in
            // initialize, and those empty strings are what gets assigned.
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = AV30FEEmiDomFiscal;
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = AV29FEEmiCiudad;
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = AV28FEEmiDepartamento;
         }
         else
         {
            if ( ! P002Q2_n22FEEMIDomFiscal[0] )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Domfiscal = A22FEEMIDomFiscal;
            }
            if ( ! P002Q2_n23FEEMICiudad[0] )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Ciudad = A23FEEMICiudad;
            }
            if ( ! P002Q2_n24FEEMIDepartamento[0] )
            {
               AV12cfe_dgi_gub_uyEmisor.gxTpr_Departamento = A24FEEMIDepartamento;
            }
         }
         // The issuer's extra-info text is read with getLongVarchar and copied only when it is not
         // null.
         if ( ! P002Q2_n436FEEMIInfoAdicionalEmisor[0] )
         {
            AV12cfe_dgi_gub_uyEmisor.gxTpr_Infoadicionalemisor = A436FEEMIInfoAdicionalEmisor;
         }
         // The receiver object is created and attached to the header only when TipoDocRecep is not
         // null; the receiver columns below are set on AV19cfe_dgi_gub_uyReceptor_Fact in either
         // case.
         if ( ! P002Q2_n25FERECTipoDocRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Receptor = AV19cfe_dgi_gub_uyReceptor_Fact;
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Tipodocrecep = A25FERECTipoDocRecep;
         }
         if ( ! P002Q2_n26FERECCodPaisRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Codpaisrecep = A26FERECCodPaisRecep;
         }
         if ( ! P002Q2_n27FERECDocRecep[0] )
         {
            // For receiver document types 4, 5, 6 and 7 the document number goes into Docrecepext;
            // any other type value puts it into Docrecep. Example: type 2 with document "123" sets
            // Docrecep to "123".
            if ( ( A25FERECTipoDocRecep == 4 ) || ( A25FERECTipoDocRecep == 5 ) || ( A25FERECTipoDocRecep == 6 ) || ( A25FERECTipoDocRecep == 7 ) )
            {
               AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecepext = A27FERECDocRecep;
            }
            else
            {
               AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Docrecep = A27FERECDocRecep;
            }
         }
         if ( ! P002Q2_n28FERECRznSocRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Rznsocrecep = A28FERECRznSocRecep;
         }
         if ( ! P002Q2_n29FERECDirRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Dirrecep = A29FERECDirRecep;
         }
         if ( ! P002Q2_n30FERECCiudadRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Ciudadrecep = A30FERECCiudadRecep;
         }
         if ( ! P002Q2_n31FERECDeptoRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Deptorecep = A31FERECDeptoRecep;
         }
         if ( ! P002Q2_n296FERECPaisRecep[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Paisrecep = A296FERECPaisRecep;
         }
         if ( ! P002Q2_n32FERECCP[0] )
         {
            // The postal code is an int column and is assigned as a number.
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Cp = A32FERECCP;
         }
         if ( ! P002Q2_n33FERECInfoAdicional[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Infoadicional = A33FERECInfoAdicional;
         }
         if ( ! P002Q2_n297FERECLugarDestEnt[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Lugardestent = A297FERECLugarDestEnt;
         }
         if ( ! P002Q2_n298FERECCompraId[0] )
         {
            AV19cfe_dgi_gub_uyReceptor_Fact.gxTpr_Compraid = A298FERECCompraId;
         }
         // The totals object is created and attached only when the currency column is not null;
         // the other totals below are set on AV9cfe_dgi_gub_uyTotales in either case.
         if ( ! P002Q2_n34FETOTTpoMoneda[0] )
         {
            AV9cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Encabezado.gxTpr_Totales = AV9cfe_dgi_gub_uyTotales;
            AV9cfe_dgi_gub_uyTotales.gxTpr_Tpomoneda = A34FETOTTpoMoneda;
         }
         if ( ! P002Q2_n35FETOTTpoCambio[0] )
         {
            // The exchange rate and the amounts below are decimal columns copied unchanged, with
            // no rounding in this method.
            AV9cfe_dgi_gub_uyTotales.gxTpr_Tpocambio = A35FETOTTpoCambio;
         }
         if ( ! P002Q2_n37FETOTMntExpoyAsim[0] )
         {
            AV9cfe_dgi_gub_uyTotales.gxTpr_Mntexpoyasim = A37FETOTMntExpoyAsim;
         }
         if ( ! P002Q2_n48FETOTMntTotal[0] )
         {
            AV9cfe_dgi_gub_uyTotales.gxTpr_Mnttotal = A48FETOTMntTotal;
         }
         if ( ! P002Q2_n50FETOTCantLinDet[0] )
         {
            AV9cfe_dgi_gub_uyTotales.gxTpr_Cantlindet = A50FETOTCantLinDet;
         }
         if ( ! P002Q2_n54FETOTMontoNF[0] )
         {
            AV9cfe_dgi_gub_uyTotales.gxTpr_Montonf = A54FETOTMontoNF;
         }
         if ( ! P002Q2_n55FETOTMntPagar[0] )
         {
            AV9cfe_dgi_gub_uyTotales.gxTpr_Mntpagar = A55FETOTMntPagar;
         }
         /* Using cursor P002Q5 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 3 walks the detail lines in DETNroLinDet order. The item columns come from a
         // LEFT JOIN on ITEM, so a line whose DETCodItemId matches no item gets null for each of
         // them, and only its line number and the lists from the nested cursors are filled.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A56DETNroLinDet = P002Q5_A56DETNroLinDet[0];
            A59DETIndFact = P002Q5_A59DETIndFact[0];
            n59DETIndFact = P002Q5_n59DETIndFact[0];
            A61DETNomItem = P002Q5_A61DETNomItem[0];
            n61DETNomItem = P002Q5_n61DETNomItem[0];
            A608DETNCM = P002Q5_A608DETNCM[0];
            n608DETNCM = P002Q5_n608DETNCM[0];
            A62DETDscItem = P002Q5_A62DETDscItem[0];
            n62DETDscItem = P002Q5_n62DETDscItem[0];
            A63DETCantidad = P002Q5_A63DETCantidad[0];
            n63DETCantidad = P002Q5_n63DETCantidad[0];
            A64DETUniMed = P002Q5_A64DETUniMed[0];
            n64DETUniMed = P002Q5_n64DETUniMed[0];
            A65DETPrecioUnitario = P002Q5_A65DETPrecioUnitario[0];
            n65DETPrecioUnitario = P002Q5_n65DETPrecioUnitario[0];
            A66DETDescuentoPct = P002Q5_A66DETDescuentoPct[0];
            n66DETDescuentoPct = P002Q5_n66DETDescuentoPct[0];
            A67DETDescuentoMonto = P002Q5_A67DETDescuentoMonto[0];
            n67DETDescuentoMonto = P002Q5_n67DETDescuentoMonto[0];
            A70DETRecargoPct = P002Q5_A70DETRecargoPct[0];
            n70DETRecargoPct = P002Q5_n70DETRecargoPct[0];
            A71DETRecargoMnt = P002Q5_A71DETRecargoMnt[0];
            n71DETRecargoMnt = P002Q5_n71DETRecargoMnt[0];
            A78DETMontoItem = P002Q5_A78DETMontoItem[0];
            n78DETMontoItem = P002Q5_n78DETMontoItem[0];
            // A new line object is made for each row, so values never carry over between lines; it
            // is added to the items only after its codes, sub-discounts and sub-surcharges are
            // collected.
            AV14cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
            // P002Q5_n56DETNroLinDet is not in the buffer group that getResults fills, so it keeps
            // the false set in initialize and the line number is assigned every time.
            if ( ! P002Q5_n56DETNroLinDet[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nrolindet = A56DETNroLinDet;
            }
            /* Using cursor P002Q6 */
            pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
            // Cursor 4 runs once per detail line in its own cursor number while cursor 3 stays
            // open; it returns that line's codes ordered by DETCodItemId, each put into a new code
            // object.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A58DETCod = P002Q6_A58DETCod[0];
               n58DETCod = P002Q6_n58DETCod[0];
               A57DETTpoCod = P002Q6_A57DETTpoCod[0];
               n57DETTpoCod = P002Q6_n57DETTpoCod[0];
               A165DETCodItemId = P002Q6_A165DETCodItemId[0];
               AV15cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
               if ( ! P002Q6_n58DETCod[0] )
               {
                  AV15cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Cod = A58DETCod;
               }
               if ( ! P002Q6_n57DETTpoCod[0] )
               {
                  AV15cfe_dgi_gub_uyItem_Det_FactCodItem.gxTpr_Tpocod = A57DETTpoCod;
               }
               // Codes are appended in query order; a line with no code rows keeps the Coditems
               // collection that the new line object had.
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Coditems.Add(AV15cfe_dgi_gub_uyItem_Det_FactCodItem, 0);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            if ( ! P002Q5_n59DETIndFact[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Indfact = A59DETIndFact;
            }
            if ( ! P002Q5_n61DETNomItem[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Nomitem = A61DETNomItem;
            }
            if ( ! P002Q5_n608DETNCM[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Ncm = A608DETNCM;
            }
            if ( ! P002Q5_n62DETDscItem[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Dscitem = A62DETDscItem;
            }
            if ( ! P002Q5_n63DETCantidad[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Cantidad = A63DETCantidad;
            }
            if ( ! P002Q5_n64DETUniMed[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Unimed = A64DETUniMed;
            }
            if ( ! P002Q5_n65DETPrecioUnitario[0] )
            {
               // The unit price is turned into text with StringUtil.Str, width 18 and 6 decimals,
               // so 12.5 becomes 12.500000 filled out to the width; unlike the dates, this text is
               // not trimmed.
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Preciounitario = StringUtil.Str( A65DETPrecioUnitario, 18, 6);
            }
            if ( ! P002Q5_n66DETDescuentoPct[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentopct = A66DETDescuentoPct;
            }
            if ( ! P002Q5_n67DETDescuentoMonto[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Descuentomonto = A67DETDescuentoMonto;
            }
            /* Using cursor P002Q7 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
            // Cursor 5 reads the line's sub-discounts ordered by DETDescId; each becomes a new
            // object holding only its non-null type and value.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A68DETDescTipo = P002Q7_A68DETDescTipo[0];
               n68DETDescTipo = P002Q7_n68DETDescTipo[0];
               A69DETDescVal = P002Q7_A69DETDescVal[0];
               n69DETDescVal = P002Q7_n69DETDescVal[0];
               A166DETDescId = P002Q7_A166DETDescId[0];
               AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
               if ( ! P002Q7_n68DETDescTipo[0] )
               {
                  AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Desctipo = A68DETDescTipo;
               }
               if ( ! P002Q7_n69DETDescVal[0] )
               {
                  AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos.gxTpr_Descval = A69DETDescVal;
               }
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subdescuentos.Add(AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // The surcharge percent and amount are taken from the detail row buffers, which keep
            // their values while cursor 5 runs because that cursor has buffers of its own.
            if ( ! P002Q5_n70DETRecargoPct[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargopct = A70DETRecargoPct;
            }
            if ( ! P002Q5_n71DETRecargoMnt[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Recargomnt = A71DETRecargoMnt;
            }
            /* Using cursor P002Q8 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
            // Cursor 6 reads the line's sub-surcharges ordered by DetRecargoId, in the same shape
            // as the sub-discounts.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A72DETRecargoTipo = P002Q8_A72DETRecargoTipo[0];
               n72DETRecargoTipo = P002Q8_n72DETRecargoTipo[0];
               A73DETRecargoVal = P002Q8_A73DETRecargoVal[0];
               n73DETRecargoVal = P002Q8_n73DETRecargoVal[0];
               A167DetRecargoId = P002Q8_A167DetRecargoId[0];
               AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
               if ( ! P002Q8_n72DETRecargoTipo[0] )
               {
                  AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargotipo = A72DETRecargoTipo;
               }
               if ( ! P002Q8_n73DETRecargoVal[0] )
               {
                  AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos.gxTpr_Recargoval = A73DETRecargoVal;
               }
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Subrecargos.Add(AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos, 0);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( ! P002Q5_n78DETMontoItem[0] )
            {
               AV14cfe_dgi_gub_uyItem_Det_Fact.gxTpr_Montoitem = A78DETMontoItem;
            }
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Detalle.gxTpr_Items.Add(AV14cfe_dgi_gub_uyItem_Det_Fact, 0);
            // readNext on cursor 3 comes only after cursors 4 to 6 are closed, so every nested
            // query for the line is done before the next detail row is read.
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor P002Q9 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 7 reads subtotal rows ordered by SUBNroSTI, each becoming a new subtotal entry
         // appended to Sti_item.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A79SUBNroSTI = P002Q9_A79SUBNroSTI[0];
            A80SUBGlosaSTI = P002Q9_A80SUBGlosaSTI[0];
            n80SUBGlosaSTI = P002Q9_n80SUBGlosaSTI[0];
            A81SUBOrdenSTI = P002Q9_A81SUBOrdenSTI[0];
            n81SUBOrdenSTI = P002Q9_n81SUBOrdenSTI[0];
            A82SUBValSubtotSTI = P002Q9_A82SUBValSubtotSTI[0];
            n82SUBValSubtotSTI = P002Q9_n82SUBValSubtotSTI[0];
            AV22cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
            // P002Q9_n79SUBNroSTI is never set by getResults, so it stays false and the subtotal
            // number is always assigned.
            if ( ! P002Q9_n79SUBNroSTI[0] )
            {
               AV22cfe_dgi_gub_uySubTotInfoItem.gxTpr_Nrosti = A79SUBNroSTI;
            }
            if ( ! P002Q9_n80SUBGlosaSTI[0] )
            {
               AV22cfe_dgi_gub_uySubTotInfoItem.gxTpr_Glosasti = A80SUBGlosaSTI;
            }
            if ( ! P002Q9_n81SUBOrdenSTI[0] )
            {
               AV22cfe_dgi_gub_uySubTotInfoItem.gxTpr_Ordensti = A81SUBOrdenSTI;
            }
            if ( ! P002Q9_n82SUBValSubtotSTI[0] )
            {
               AV22cfe_dgi_gub_uySubTotInfoItem.gxTpr_Valsubtotsti = A82SUBValSubtotSTI;
            }
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Subtotinfo.gxTpr_Sti_item.Add(AV22cfe_dgi_gub_uySubTotInfoItem, 0);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* Using cursor P002Q10 */
         pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 8 reads the global discount and surcharge rows ordered by DRGNroLinDR, and each
         // one is appended to Drg_item.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A83DRGNroLinDR = P002Q10_A83DRGNroLinDR[0];
            A84DRGTpoMovDR = P002Q10_A84DRGTpoMovDR[0];
            n84DRGTpoMovDR = P002Q10_n84DRGTpoMovDR[0];
            A85DRGTpoDR = P002Q10_A85DRGTpoDR[0];
            n85DRGTpoDR = P002Q10_n85DRGTpoDR[0];
            A86DRGCodDR = P002Q10_A86DRGCodDR[0];
            n86DRGCodDR = P002Q10_n86DRGCodDR[0];
            A87DRGGlosaDR = P002Q10_A87DRGGlosaDR[0];
            n87DRGGlosaDR = P002Q10_n87DRGGlosaDR[0];
            A88DRGValorDR = P002Q10_A88DRGValorDR[0];
            n88DRGValorDR = P002Q10_n88DRGValorDR[0];
            A89DRGIndFactDR = P002Q10_A89DRGIndFactDR[0];
            n89DRGIndFactDR = P002Q10_n89DRGIndFactDR[0];
            AV11cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
            // The line-number null flag for this cursor is not filled by getResults, so the line
            // number is always assigned.
            if ( ! P002Q10_n83DRGNroLinDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Nrolindr = A83DRGNroLinDR;
            }
            if ( ! P002Q10_n84DRGTpoMovDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpomovdr = A84DRGTpoMovDR;
            }
            if ( ! P002Q10_n85DRGTpoDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Tpodr = A85DRGTpoDR;
            }
            if ( ! P002Q10_n86DRGCodDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Coddr = A86DRGCodDR;
            }
            if ( ! P002Q10_n87DRGGlosaDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Glosadr = A87DRGGlosaDR;
            }
            if ( ! P002Q10_n88DRGValorDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Valordr = A88DRGValorDR;
            }
            if ( ! P002Q10_n89DRGIndFactDR[0] )
            {
               AV11cfe_dgi_gub_uyDscRcgGlobalItem.gxTpr_Indfactdr = A89DRGIndFactDR;
            }
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Dscrcgglobal.gxTpr_Drg_item.Add(AV11cfe_dgi_gub_uyDscRcgGlobalItem, 0);
            pr_default.readNext(8);
         }
         pr_default.close(8);
         /* Using cursor P002Q11 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 9 reads the payment means ordered by MPNroLinMP, each appended to Mediopago.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A90MPNroLinMP = P002Q11_A90MPNroLinMP[0];
            A91MPCodMP = P002Q11_A91MPCodMP[0];
            n91MPCodMP = P002Q11_n91MPCodMP[0];
            A92MPGlosaMP = P002Q11_A92MPGlosaMP[0];
            n92MPGlosaMP = P002Q11_n92MPGlosaMP[0];
            A93MPOrdenMP = P002Q11_A93MPOrdenMP[0];
            n93MPOrdenMP = P002Q11_n93MPOrdenMP[0];
            A94MPValorPago = P002Q11_A94MPValorPago[0];
            n94MPValorPago = P002Q11_n94MPValorPago[0];
            AV18cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
            // As with the other line numbers, P002Q11_n90MPNroLinMP stays false and the number is
            // always copied.
            if ( ! P002Q11_n90MPNroLinMP[0] )
            {
               AV18cfe_dgi_gub_uyMediosPagoItem.gxTpr_Nrolinmp = A90MPNroLinMP;
            }
            if ( ! P002Q11_n91MPCodMP[0] )
            {
               AV18cfe_dgi_gub_uyMediosPagoItem.gxTpr_Codmp = A91MPCodMP;
            }
            if ( ! P002Q11_n92MPGlosaMP[0] )
            {
               AV18cfe_dgi_gub_uyMediosPagoItem.gxTpr_Glosamp = A92MPGlosaMP;
            }
            if ( ! P002Q11_n93MPOrdenMP[0] )
            {
               AV18cfe_dgi_gub_uyMediosPagoItem.gxTpr_Ordenmp = A93MPOrdenMP;
            }
            if ( ! P002Q11_n94MPValorPago[0] )
            {
               AV18cfe_dgi_gub_uyMediosPagoItem.gxTpr_Valorpago = A94MPValorPago;
            }
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Mediospago.gxTpr_Mediopago.Add(AV18cfe_dgi_gub_uyMediosPagoItem, 0);
            pr_default.readNext(9);
         }
         pr_default.close(9);
         /* Using cursor P002Q12 */
         pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Cursor 10 reads references ordered by REFNroLinRef; their dates use the same trimmed
         // text conversion as the header dates.
         while ( (pr_default.getStatus(10) != 101) )
         {
            A95REFNroLinRef = P002Q12_A95REFNroLinRef[0];
            A96REFIndGlobal = P002Q12_A96REFIndGlobal[0];
            n96REFIndGlobal = P002Q12_n96REFIndGlobal[0];
            A97REFTpoDocRef = P002Q12_A97REFTpoDocRef[0];
            n97REFTpoDocRef = P002Q12_n97REFTpoDocRef[0];
            A98REFSerie = P002Q12_A98REFSerie[0];
            n98REFSerie = P002Q12_n98REFSerie[0];
            A99REFNroCFERef = P002Q12_A99REFNroCFERef[0];
            n99REFNroCFERef = P002Q12_n99REFNroCFERef[0];
            A100REFRazonRef = P002Q12_A100REFRazonRef[0];
            n100REFRazonRef = P002Q12_n100REFRazonRef[0];
            A101REFFechaCFEref = P002Q12_A101REFFechaCFEref[0];
            n101REFFechaCFEref = P002Q12_n101REFFechaCFEref[0];
            AV20cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
            // P002Q12_n95REFNroLinRef is not written by getResults, so the reference line number
            // is always assigned.
            if ( ! P002Q12_n95REFNroLinRef[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrolinref = A95REFNroLinRef;
            }
            if ( ! P002Q12_n96REFIndGlobal[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Indglobal = A96REFIndGlobal;
            }
            if ( ! P002Q12_n97REFTpoDocRef[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Tpodocref = A97REFTpoDocRef;
            }
            if ( ! P002Q12_n98REFSerie[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Serie = A98REFSerie;
            }
            if ( ! P002Q12_n99REFNroCFERef[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Nrocferef = A99REFNroCFERef;
            }
            if ( ! P002Q12_n100REFRazonRef[0] )
            {
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Razonref = A100REFRazonRef;
            }
            if ( ! P002Q12_n101REFFechaCFEref[0] )
            {
               GXt_char1 = "";
               GXt_dtime2 = DateTimeUtil.ResetTime( A101REFFechaCFEref ) ;
               new prcfechaastring(context ).execute(  GXt_dtime2, out  GXt_char1) ;
               AV20cfe_dgi_gub_uyReferenciaItem.gxTpr_Fechacferef = StringUtil.Trim( GXt_char1);
            }
            AV10cfe_dgi_gub_uyCFEDefType.gxTpr_Efact_exp.gxTpr_Referencia.gxTpr_Referencia.Add(AV20cfe_dgi_gub_uyReferenciaItem, 0);
            pr_default.readNext(10);
         }
         pr_default.close(10);
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         break;
      }
      // The header cursor is closed after the break or when it found no row, and cleanup runs in
      // both cases.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Runs at the end of every executePrivate, which also happens on the background thread; it
   /// closes the context's connections only for an instance that made its own context.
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

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Prepares everything executePrivate needs: the one-element buffer arrays each cursor writes
   /// into, empty strings and DateTime.MinValue in the scalar fields, fresh SDT objects, and the
   /// provider that binds buffer groups to cursor numbers. Each call builds a new provider.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      // Each buffer is a one-element array because a cursor exposes one current row; getResults
      // writes into index 0 and executePrivate reads index 0.
      P002Q2_A169EmpresaRUC = new long[1] ;
      P002Q2_A174EmpresaCorreo = new string[] {""} ;
      P002Q2_A3FECabId = new long[1] ;
      P002Q2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q2_A1EmpresaId = new long[1] ;
      P002Q2_A4FEIDDocTipoCFE = new short[1] ;
      P002Q2_n4FEIDDocTipoCFE = new bool[] {false} ;
      P002Q2_A5FEIDDocSerie = new string[] {""} ;
      P002Q2_n5FEIDDocSerie = new bool[] {false} ;
      P002Q2_A6FEIDDocNro = new int[1] ;
      P002Q2_n6FEIDDocNro = new bool[] {false} ;
      P002Q2_A571FEIDDocNroInterno = new string[] {""} ;
      P002Q2_n571FEIDDocNroInterno = new bool[] {false} ;
      P002Q2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
      P002Q2_n7FEIDDocFchEmis = new bool[] {false} ;
      P002Q2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
      P002Q2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
      P002Q2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
      P002Q2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
      P002Q2_A11FEIDDocMntBruto = new short[1] ;
      P002Q2_n11FEIDDocMntBruto = new bool[] {false} ;
      P002Q2_A12FEIDDocFmaPago = new short[1] ;
      P002Q2_n12FEIDDocFmaPago = new bool[] {false} ;
      P002Q2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
      P002Q2_n13FEIDDocFchVenc = new bool[] {false} ;
      P002Q2_A311FEIDDocClauVenta = new string[] {""} ;
      P002Q2_n311FEIDDocClauVenta = new bool[] {false} ;
      P002Q2_A312FEIDDocModVenta = new short[1] ;
      P002Q2_n312FEIDDocModVenta = new bool[] {false} ;
      P002Q2_A313FEIDDocViaTransp = new short[1] ;
      P002Q2_n313FEIDDocViaTransp = new bool[] {false} ;
      P002Q2_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
      P002Q2_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
      P002Q2_A516FEIDDOCIndIVAalDiaType = new short[1] ;
      P002Q2_n516FEIDDOCIndIVAalDiaType = new bool[] {false} ;
      P002Q2_A517FEIDDOCSecProf = new short[1] ;
      P002Q2_n517FEIDDOCSecProf = new bool[] {false} ;
      P002Q2_A518FEIDDOCIndPagCta3ros = new short[1] ;
      P002Q2_n518FEIDDOCIndPagCta3ros = new bool[] {false} ;
      P002Q2_A519FEIDDOCIndCobPropia = new short[1] ;
      P002Q2_n519FEIDDOCIndCobPropia = new bool[] {false} ;
      P002Q2_A14FEEMIRUCEmisor = new long[1] ;
      P002Q2_n14FEEMIRUCEmisor = new bool[] {false} ;
      P002Q2_A15FEEMIRznSoc = new string[] {""} ;
      P002Q2_n15FEEMIRznSoc = new bool[] {false} ;
      P002Q2_A16FEEMINomComercial = new string[] {""} ;
      P002Q2_n16FEEMINomComercial = new bool[] {false} ;
      P002Q2_A17FEEMIGiroEmis = new string[] {""} ;
      P002Q2_n17FEEMIGiroEmis = new bool[] {false} ;
      P002Q2_A19FEEMICorreoEmisor = new string[] {""} ;
      P002Q2_n19FEEMICorreoEmisor = new bool[] {false} ;
      P002Q2_A20FEEMIEmiSucursal = new string[] {""} ;
      P002Q2_n20FEEMIEmiSucursal = new bool[] {false} ;
      P002Q2_A21FEEMICdgDGISucur = new short[1] ;
      P002Q2_n21FEEMICdgDGISucur = new bool[] {false} ;
      P002Q2_A24FEEMIDepartamento = new string[] {""} ;
      P002Q2_n24FEEMIDepartamento = new bool[] {false} ;
      P002Q2_A23FEEMICiudad = new string[] {""} ;
      P002Q2_n23FEEMICiudad = new bool[] {false} ;
      P002Q2_A22FEEMIDomFiscal = new string[] {""} ;
      P002Q2_n22FEEMIDomFiscal = new bool[] {false} ;
      P002Q2_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
      P002Q2_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
      P002Q2_A25FERECTipoDocRecep = new short[1] ;
      P002Q2_n25FERECTipoDocRecep = new bool[] {false} ;
      P002Q2_A26FERECCodPaisRecep = new string[] {""} ;
      P002Q2_n26FERECCodPaisRecep = new bool[] {false} ;
      P002Q2_A27FERECDocRecep = new string[] {""} ;
      P002Q2_n27FERECDocRecep = new bool[] {false} ;
      P002Q2_A28FERECRznSocRecep = new string[] {""} ;
      P002Q2_n28FERECRznSocRecep = new bool[] {false} ;
      P002Q2_A29FERECDirRecep = new string[] {""} ;
      P002Q2_n29FERECDirRecep = new bool[] {false} ;
      P002Q2_A30FERECCiudadRecep = new string[] {""} ;
      P002Q2_n30FERECCiudadRecep = new bool[] {false} ;
      P002Q2_A31FERECDeptoRecep = new string[] {""} ;
      P002Q2_n31FERECDeptoRecep = new bool[] {false} ;
      P002Q2_A296FERECPaisRecep = new string[] {""} ;
      P002Q2_n296FERECPaisRecep = new bool[] {false} ;
      P002Q2_A32FERECCP = new int[1] ;
      P002Q2_n32FERECCP = new bool[] {false} ;
      P002Q2_A33FERECInfoAdicional = new string[] {""} ;
      P002Q2_n33FERECInfoAdicional = new bool[] {false} ;
      P002Q2_A297FERECLugarDestEnt = new string[] {""} ;
      P002Q2_n297FERECLugarDestEnt = new bool[] {false} ;
      P002Q2_A298FERECCompraId = new string[] {""} ;
      P002Q2_n298FERECCompraId = new bool[] {false} ;
      P002Q2_A34FETOTTpoMoneda = new string[] {""} ;
      P002Q2_n34FETOTTpoMoneda = new bool[] {false} ;
      P002Q2_A35FETOTTpoCambio = new decimal[1] ;
      P002Q2_n35FETOTTpoCambio = new bool[] {false} ;
      P002Q2_A37FETOTMntExpoyAsim = new decimal[1] ;
      P002Q2_n37FETOTMntExpoyAsim = new bool[] {false} ;
      P002Q2_A48FETOTMntTotal = new decimal[1] ;
      P002Q2_n48FETOTMntTotal = new bool[] {false} ;
      P002Q2_A50FETOTCantLinDet = new short[1] ;
      P002Q2_n50FETOTCantLinDet = new bool[] {false} ;
      P002Q2_A54FETOTMontoNF = new decimal[1] ;
      P002Q2_n54FETOTMontoNF = new bool[] {false} ;
      P002Q2_A55FETOTMntPagar = new decimal[1] ;
      P002Q2_n55FETOTMntPagar = new bool[] {false} ;
      A174EmpresaCorreo = "";
      A2FEFechaAlta = DateTime.MinValue;
      A5FEIDDocSerie = "";
      A571FEIDDocNroInterno = "";
      A7FEIDDocFchEmis = DateTime.MinValue;
      A9FEIDDocPeriodoDesde = DateTime.MinValue;
      A10FEIDDocPeriodoHasta = DateTime.MinValue;
      A13FEIDDocFchVenc = DateTime.MinValue;
      A311FEIDDocClauVenta = "";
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
      A296FERECPaisRecep = "";
      A33FERECInfoAdicional = "";
      A297FERECLugarDestEnt = "";
      A298FERECCompraId = "";
      A34FETOTTpoMoneda = "";
      // The section objects made here are replaced by new ones in executePrivate when a header row
      // exists; the receiver and totals keep these instances when their guarding column is null.
      AV13cfe_dgi_gub_uyIdDoc_Fact = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
      AV12cfe_dgi_gub_uyEmisor = new Sdtcfe_dgi_gub_uyEmisor(context);
      P002Q3_A1EmpresaId = new long[1] ;
      P002Q3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q3_A3FECabId = new long[1] ;
      P002Q3_A18FEEMITelefono = new string[] {""} ;
      A18FEEMITelefono = "";
      P002Q4_A320SucursalCodDgiSuc = new short[1] ;
      P002Q4_A1EmpresaId = new long[1] ;
      P002Q4_A318SucursalDireccion = new string[] {""} ;
      P002Q4_A439SucursalCiudad = new string[] {""} ;
      P002Q4_A438SucursalDepartamento = new string[] {""} ;
      P002Q4_A51SucursalId = new short[1] ;
      A318SucursalDireccion = "";
      A439SucursalCiudad = "";
      A438SucursalDepartamento = "";
      // These start as empty strings, and that matters: when cursor 2 finds no branch, these empty
      // values are what reach the issuer.
      AV30FEEmiDomFiscal = "";
      AV29FEEmiCiudad = "";
      AV28FEEmiDepartamento = "";
      AV19cfe_dgi_gub_uyReceptor_Fact = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
      AV9cfe_dgi_gub_uyTotales = new Sdtcfe_dgi_gub_uyTotales(context);
      P002Q5_A1EmpresaId = new long[1] ;
      P002Q5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q5_A3FECabId = new long[1] ;
      P002Q5_A56DETNroLinDet = new short[1] ;
      P002Q5_A59DETIndFact = new short[1] ;
      P002Q5_n59DETIndFact = new bool[] {false} ;
      P002Q5_A61DETNomItem = new string[] {""} ;
      P002Q5_n61DETNomItem = new bool[] {false} ;
      P002Q5_A608DETNCM = new string[] {""} ;
      P002Q5_n608DETNCM = new bool[] {false} ;
      P002Q5_A62DETDscItem = new string[] {""} ;
      P002Q5_n62DETDscItem = new bool[] {false} ;
      P002Q5_A63DETCantidad = new decimal[1] ;
      P002Q5_n63DETCantidad = new bool[] {false} ;
      P002Q5_A64DETUniMed = new string[] {""} ;
      P002Q5_n64DETUniMed = new bool[] {false} ;
      P002Q5_A65DETPrecioUnitario = new decimal[1] ;
      P002Q5_n65DETPrecioUnitario = new bool[] {false} ;
      P002Q5_A66DETDescuentoPct = new decimal[1] ;
      P002Q5_n66DETDescuentoPct = new bool[] {false} ;
      P002Q5_A67DETDescuentoMonto = new decimal[1] ;
      P002Q5_n67DETDescuentoMonto = new bool[] {false} ;
      P002Q5_A70DETRecargoPct = new decimal[1] ;
      P002Q5_n70DETRecargoPct = new bool[] {false} ;
      P002Q5_A71DETRecargoMnt = new decimal[1] ;
      P002Q5_n71DETRecargoMnt = new bool[] {false} ;
      P002Q5_A78DETMontoItem = new decimal[1] ;
      P002Q5_n78DETMontoItem = new bool[] {false} ;
      A61DETNomItem = "";
      A608DETNCM = "";
      A62DETDscItem = "";
      A64DETUniMed = "";
      AV14cfe_dgi_gub_uyItem_Det_Fact = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
      P002Q5_n56DETNroLinDet = new bool[] {false} ;
      P002Q6_A1EmpresaId = new long[1] ;
      P002Q6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q6_A3FECabId = new long[1] ;
      P002Q6_A56DETNroLinDet = new short[1] ;
      P002Q6_A58DETCod = new string[] {""} ;
      P002Q6_n58DETCod = new bool[] {false} ;
      P002Q6_A57DETTpoCod = new string[] {""} ;
      P002Q6_n57DETTpoCod = new bool[] {false} ;
      P002Q6_A165DETCodItemId = new short[1] ;
      A58DETCod = "";
      A57DETTpoCod = "";
      AV15cfe_dgi_gub_uyItem_Det_FactCodItem = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
      P002Q7_A1EmpresaId = new long[1] ;
      P002Q7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q7_A3FECabId = new long[1] ;
      P002Q7_A56DETNroLinDet = new short[1] ;
      P002Q7_A68DETDescTipo = new short[1] ;
      P002Q7_n68DETDescTipo = new bool[] {false} ;
      P002Q7_A69DETDescVal = new decimal[1] ;
      P002Q7_n69DETDescVal = new bool[] {false} ;
      P002Q7_A166DETDescId = new short[1] ;
      AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento(context);
      P002Q8_A1EmpresaId = new long[1] ;
      P002Q8_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q8_A3FECabId = new long[1] ;
      P002Q8_A56DETNroLinDet = new short[1] ;
      P002Q8_A72DETRecargoTipo = new short[1] ;
      P002Q8_n72DETRecargoTipo = new bool[] {false} ;
      P002Q8_A73DETRecargoVal = new decimal[1] ;
      P002Q8_n73DETRecargoVal = new bool[] {false} ;
      P002Q8_A167DetRecargoId = new short[1] ;
      AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos = new Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo(context);
      P002Q9_A1EmpresaId = new long[1] ;
      P002Q9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q9_A3FECabId = new long[1] ;
      P002Q9_A79SUBNroSTI = new short[1] ;
      P002Q9_A80SUBGlosaSTI = new string[] {""} ;
      P002Q9_n80SUBGlosaSTI = new bool[] {false} ;
      P002Q9_A81SUBOrdenSTI = new short[1] ;
      P002Q9_n81SUBOrdenSTI = new bool[] {false} ;
      P002Q9_A82SUBValSubtotSTI = new decimal[1] ;
      P002Q9_n82SUBValSubtotSTI = new bool[] {false} ;
      A80SUBGlosaSTI = "";
      AV22cfe_dgi_gub_uySubTotInfoItem = new Sdtcfe_dgi_gub_uySubTotInfo(context);
      P002Q9_n79SUBNroSTI = new bool[] {false} ;
      P002Q10_A1EmpresaId = new long[1] ;
      P002Q10_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q10_A3FECabId = new long[1] ;
      P002Q10_A83DRGNroLinDR = new short[1] ;
      P002Q10_A84DRGTpoMovDR = new string[] {""} ;
      P002Q10_n84DRGTpoMovDR = new bool[] {false} ;
      P002Q10_A85DRGTpoDR = new short[1] ;
      P002Q10_n85DRGTpoDR = new bool[] {false} ;
      P002Q10_A86DRGCodDR = new short[1] ;
      P002Q10_n86DRGCodDR = new bool[] {false} ;
      P002Q10_A87DRGGlosaDR = new string[] {""} ;
      P002Q10_n87DRGGlosaDR = new bool[] {false} ;
      P002Q10_A88DRGValorDR = new decimal[1] ;
      P002Q10_n88DRGValorDR = new bool[] {false} ;
      P002Q10_A89DRGIndFactDR = new short[1] ;
      P002Q10_n89DRGIndFactDR = new bool[] {false} ;
      A84DRGTpoMovDR = "";
      A87DRGGlosaDR = "";
      AV11cfe_dgi_gub_uyDscRcgGlobalItem = new Sdtcfe_dgi_gub_uyDscRcgGlobal(context);
      P002Q10_n83DRGNroLinDR = new bool[] {false} ;
      P002Q11_A1EmpresaId = new long[1] ;
      P002Q11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q11_A3FECabId = new long[1] ;
      P002Q11_A90MPNroLinMP = new short[1] ;
      P002Q11_A91MPCodMP = new short[1] ;
      P002Q11_n91MPCodMP = new bool[] {false} ;
      P002Q11_A92MPGlosaMP = new string[] {""} ;
      P002Q11_n92MPGlosaMP = new bool[] {false} ;
      P002Q11_A93MPOrdenMP = new short[1] ;
      P002Q11_n93MPOrdenMP = new bool[] {false} ;
      P002Q11_A94MPValorPago = new decimal[1] ;
      P002Q11_n94MPValorPago = new bool[] {false} ;
      A92MPGlosaMP = "";
      AV18cfe_dgi_gub_uyMediosPagoItem = new Sdtcfe_dgi_gub_uyMediosPago(context);
      P002Q11_n90MPNroLinMP = new bool[] {false} ;
      P002Q12_A1EmpresaId = new long[1] ;
      P002Q12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
      P002Q12_A3FECabId = new long[1] ;
      P002Q12_A95REFNroLinRef = new short[1] ;
      P002Q12_A96REFIndGlobal = new short[1] ;
      P002Q12_n96REFIndGlobal = new bool[] {false} ;
      P002Q12_A97REFTpoDocRef = new short[1] ;
      P002Q12_n97REFTpoDocRef = new bool[] {false} ;
      P002Q12_A98REFSerie = new string[] {""} ;
      P002Q12_n98REFSerie = new bool[] {false} ;
      P002Q12_A99REFNroCFERef = new int[1] ;
      P002Q12_n99REFNroCFERef = new bool[] {false} ;
      P002Q12_A100REFRazonRef = new string[] {""} ;
      P002Q12_n100REFRazonRef = new bool[] {false} ;
      P002Q12_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
      P002Q12_n101REFFechaCFEref = new bool[] {false} ;
      A98REFSerie = "";
      A100REFRazonRef = "";
      A101REFFechaCFEref = DateTime.MinValue;
      AV20cfe_dgi_gub_uyReferenciaItem = new Sdtcfe_dgi_gub_uyReferencia(context);
      P002Q12_n95REFNroLinRef = new bool[] {false} ;
      GXt_char1 = "";
      GXt_dtime2 = DateTime.MinValue;
      // The outer array is indexed by cursor number, 0 for P002Q2 up to 10 for P002Q12, and each
      // group's order must match the buf indexes in facturabdaefact_expxml__default.getResults;
      // adding a column means changing both.
      pr_default = new DataStoreProvider(context, new facturabdaefact_expxml__default(),
         new Object[][] {
             new Object[] {
            P002Q2_A169EmpresaRUC, P002Q2_A174EmpresaCorreo, P002Q2_A3FECabId, P002Q2_A2FEFechaAlta, P002Q2_A1EmpresaId, P002Q2_A4FEIDDocTipoCFE, P002Q2_n4FEIDDocTipoCFE, P002Q2_A5FEIDDocSerie, P002Q2_n5FEIDDocSerie, P002Q2_A6FEIDDocNro,
            P002Q2_n6FEIDDocNro, P002Q2_A571FEIDDocNroInterno, P002Q2_n571FEIDDocNroInterno, P002Q2_A7FEIDDocFchEmis, P002Q2_n7FEIDDocFchEmis, P002Q2_A9FEIDDocPeriodoDesde, P002Q2_n9FEIDDocPeriodoDesde, P002Q2_A10FEIDDocPeriodoHasta, P002Q2_n10FEIDDocPeriodoHasta, P002Q2_A11FEIDDocMntBruto,
            P002Q2_n11FEIDDocMntBruto, P002Q2_A12FEIDDocFmaPago, P002Q2_n12FEIDDocFmaPago, P002Q2_A13FEIDDocFchVenc, P002Q2_n13FEIDDocFchVenc, P002Q2_A311FEIDDocClauVenta, P002Q2_n311FEIDDocClauVenta, P002Q2_A312FEIDDocModVenta, P002Q2_n312FEIDDocModVenta, P002Q2_A313FEIDDocViaTransp,
            P002Q2_n313FEIDDocViaTransp, P002Q2_A435FEIDDocInfoAdicionalDoc, P002Q2_n435FEIDDocInfoAdicionalDoc, P002Q2_A516FEIDDOCIndIVAalDiaType, P002Q2_n516FEIDDOCIndIVAalDiaType, P002Q2_A517FEIDDOCSecProf, P002Q2_n517FEIDDOCSecProf, P002Q2_A518FEIDDOCIndPagCta3ros, P002Q2_n518FEIDDOCIndPagCta3ros, P002Q2_A519FEIDDOCIndCobPropia,
            P002Q2_n519FEIDDOCIndCobPropia, P002Q2_A14FEEMIRUCEmisor, P002Q2_n14FEEMIRUCEmisor, P002Q2_A15FEEMIRznSoc, P002Q2_n15FEEMIRznSoc, P002Q2_A16FEEMINomComercial, P002Q2_n16FEEMINomComercial, P002Q2_A17FEEMIGiroEmis, P002Q2_n17FEEMIGiroEmis, P002Q2_A19FEEMICorreoEmisor,
            P002Q2_n19FEEMICorreoEmisor, P002Q2_A20FEEMIEmiSucursal, P002Q2_n20FEEMIEmiSucursal, P002Q2_A21FEEMICdgDGISucur, P002Q2_n21FEEMICdgDGISucur, P002Q2_A24FEEMIDepartamento, P002Q2_n24FEEMIDepartamento, P002Q2_A23FEEMICiudad, P002Q2_n23FEEMICiudad, P002Q2_A22FEEMIDomFiscal,
            P002Q2_n22FEEMIDomFiscal, P002Q2_A436FEEMIInfoAdicionalEmisor, P002Q2_n436FEEMIInfoAdicionalEmisor, P002Q2_A25FERECTipoDocRecep, P002Q2_n25FERECTipoDocRecep, P002Q2_A26FERECCodPaisRecep, P002Q2_n26FERECCodPaisRecep, P002Q2_A27FERECDocRecep, P002Q2_n27FERECDocRecep, P002Q2_A28FERECRznSocRecep,
            P002Q2_n28FERECRznSocRecep, P002Q2_A29FERECDirRecep, P002Q2_n29FERECDirRecep, P002Q2_A30FERECCiudadRecep, P002Q2_n30FERECCiudadRecep, P002Q2_A31FERECDeptoRecep, P002Q2_n31FERECDeptoRecep, P002Q2_A296FERECPaisRecep, P002Q2_n296FERECPaisRecep, P002Q2_A32FERECCP,
            P002Q2_n32FERECCP, P002Q2_A33FERECInfoAdicional, P002Q2_n33FERECInfoAdicional, P002Q2_A297FERECLugarDestEnt, P002Q2_n297FERECLugarDestEnt, P002Q2_A298FERECCompraId, P002Q2_n298FERECCompraId, P002Q2_A34FETOTTpoMoneda, P002Q2_n34FETOTTpoMoneda, P002Q2_A35FETOTTpoCambio,
            P002Q2_n35FETOTTpoCambio, P002Q2_A37FETOTMntExpoyAsim, P002Q2_n37FETOTMntExpoyAsim, P002Q2_A48FETOTMntTotal, P002Q2_n48FETOTMntTotal, P002Q2_A50FETOTCantLinDet, P002Q2_n50FETOTCantLinDet, P002Q2_A54FETOTMontoNF, P002Q2_n54FETOTMontoNF, P002Q2_A55FETOTMntPagar,
            P002Q2_n55FETOTMntPagar
            }
            , new Object[] {
            P002Q3_A1EmpresaId, P002Q3_A2FEFechaAlta, P002Q3_A3FECabId, P002Q3_A18FEEMITelefono
            }
            , new Object[] {
            P002Q4_A320SucursalCodDgiSuc, P002Q4_A1EmpresaId, P002Q4_A318SucursalDireccion, P002Q4_A439SucursalCiudad, P002Q4_A438SucursalDepartamento, P002Q4_A51SucursalId
            }
            , new Object[] {
            P002Q5_A1EmpresaId, P002Q5_A2FEFechaAlta, P002Q5_A3FECabId, P002Q5_A56DETNroLinDet, P002Q5_A59DETIndFact, P002Q5_n59DETIndFact, P002Q5_A61DETNomItem, P002Q5_n61DETNomItem, P002Q5_A608DETNCM, P002Q5_n608DETNCM,
            P002Q5_A62DETDscItem, P002Q5_n62DETDscItem, P002Q5_A63DETCantidad, P002Q5_n63DETCantidad, P002Q5_A64DETUniMed, P002Q5_n64DETUniMed, P002Q5_A65DETPrecioUnitario, P002Q5_n65DETPrecioUnitario, P002Q5_A66DETDescuentoPct, P002Q5_n66DETDescuentoPct,
            P002Q5_A67DETDescuentoMonto, P002Q5_n67DETDescuentoMonto, P002Q5_A70DETRecargoPct, P002Q5_n70DETRecargoPct, P002Q5_A71DETRecargoMnt, P002Q5_n71DETRecargoMnt, P002Q5_A78DETMontoItem, P002Q5_n78DETMontoItem
            }
            , new Object[] {
            P002Q6_A1EmpresaId, P002Q6_A2FEFechaAlta, P002Q6_A3FECabId, P002Q6_A56DETNroLinDet, P002Q6_A58DETCod, P002Q6_n58DETCod, P002Q6_A57DETTpoCod, P002Q6_n57DETTpoCod, P002Q6_A165DETCodItemId
            }
            , new Object[] {
            P002Q7_A1EmpresaId, P002Q7_A2FEFechaAlta, P002Q7_A3FECabId, P002Q7_A56DETNroLinDet, P002Q7_A68DETDescTipo, P002Q7_n68DETDescTipo, P002Q7_A69DETDescVal, P002Q7_n69DETDescVal, P002Q7_A166DETDescId
            }
            , new Object[] {
            P002Q8_A1EmpresaId, P002Q8_A2FEFechaAlta, P002Q8_A3FECabId, P002Q8_A56DETNroLinDet, P002Q8_A72DETRecargoTipo, P002Q8_n72DETRecargoTipo, P002Q8_A73DETRecargoVal, P002Q8_n73DETRecargoVal, P002Q8_A167DetRecargoId
            }
            , new Object[] {
            P002Q9_A1EmpresaId, P002Q9_A2FEFechaAlta, P002Q9_A3FECabId, P002Q9_A79SUBNroSTI, P002Q9_A80SUBGlosaSTI, P002Q9_n80SUBGlosaSTI, P002Q9_A81SUBOrdenSTI, P002Q9_n81SUBOrdenSTI, P002Q9_A82SUBValSubtotSTI, P002Q9_n82SUBValSubtotSTI
            }
            , new Object[] {
            P002Q10_A1EmpresaId, P002Q10_A2FEFechaAlta, P002Q10_A3FECabId, P002Q10_A83DRGNroLinDR, P002Q10_A84DRGTpoMovDR, P002Q10_n84DRGTpoMovDR, P002Q10_A85DRGTpoDR, P002Q10_n85DRGTpoDR, P002Q10_A86DRGCodDR, P002Q10_n86DRGCodDR,
            P002Q10_A87DRGGlosaDR, P002Q10_n87DRGGlosaDR, P002Q10_A88DRGValorDR, P002Q10_n88DRGValorDR, P002Q10_A89DRGIndFactDR, P002Q10_n89DRGIndFactDR
            }
            , new Object[] {
            P002Q11_A1EmpresaId, P002Q11_A2FEFechaAlta, P002Q11_A3FECabId, P002Q11_A90MPNroLinMP, P002Q11_A91MPCodMP, P002Q11_n91MPCodMP, P002Q11_A92MPGlosaMP, P002Q11_n92MPGlosaMP, P002Q11_A93MPOrdenMP, P002Q11_n93MPOrdenMP,
            P002Q11_A94MPValorPago, P002Q11_n94MPValorPago
            }
            , new Object[] {
            P002Q12_A1EmpresaId, P002Q12_A2FEFechaAlta, P002Q12_A3FECabId, P002Q12_A95REFNroLinRef, P002Q12_A96REFIndGlobal, P002Q12_n96REFIndGlobal, P002Q12_A97REFTpoDocRef, P002Q12_n97REFTpoDocRef, P002Q12_A98REFSerie, P002Q12_n98REFSerie,
            P002Q12_A99REFNroCFERef, P002Q12_n99REFNroCFERef, P002Q12_A100REFRazonRef, P002Q12_n100REFRazonRef, P002Q12_A101REFFechaCFEref, P002Q12_n101REFFechaCFEref
            }
         }
      );
      // Gx_err is set to 0 so a run starts with no error recorded on the context.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Scalar copies of the current row's columns, named with A, the attribute number and the
   /// attribute name; each cursor row read overwrites the ones it covers.
   /// </summary>
   private short A4FEIDDocTipoCFE ;
   private short A11FEIDDocMntBruto ;
   private short A12FEIDDocFmaPago ;
   private short A312FEIDDocModVenta ;
   private short A313FEIDDocViaTransp ;
   private short A516FEIDDOCIndIVAalDiaType ;
   private short A517FEIDDOCSecProf ;
   private short A518FEIDDOCIndPagCta3ros ;
   private short A519FEIDDOCIndCobPropia ;
   private short A21FEEMICdgDGISucur ;
   private short A25FERECTipoDocRecep ;
   private short A50FETOTCantLinDet ;
   /// <summary>
   /// Branch code kept from the header and bound as the second parameter of cursor 2.
   /// </summary>
   private short AV27FEEMICdgDGISucur ;
   private short A320SucursalCodDgiSuc ;
   private short A51SucursalId ;
   private short A56DETNroLinDet ;
   private short A59DETIndFact ;
   private short A165DETCodItemId ;
   private short A68DETDescTipo ;
   private short A166DETDescId ;
   private short A72DETRecargoTipo ;
   private short A167DetRecargoId ;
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
   /// <summary>
   /// Input keys: the company id and header id, with AV26FEFechaAlta further down, are bound to
   /// cursor 0, and the company id is also used in the company test and in cursor 2.
   /// </summary>
   private long AV25EmpresaId ;
   private long AV24FECabId ;
   private long A169EmpresaRUC ;
   private long A3FECabId ;
   private long A1EmpresaId ;
   private long A14FEEMIRUCEmisor ;
   private decimal A35FETOTTpoCambio ;
   private decimal A37FETOTMntExpoyAsim ;
   private decimal A48FETOTMntTotal ;
   private decimal A54FETOTMontoNF ;
   private decimal A55FETOTMntPagar ;
   private decimal A63DETCantidad ;
   private decimal A65DETPrecioUnitario ;
   private decimal A66DETDescuentoPct ;
   private decimal A67DETDescuentoMonto ;
   private decimal A70DETRecargoPct ;
   private decimal A71DETRecargoMnt ;
   private decimal A78DETMontoItem ;
   private decimal A69DETDescVal ;
   private decimal A73DETRecargoVal ;
   private decimal A82SUBValSubtotSTI ;
   private decimal A88DRGValorDR ;
   private decimal A94MPValorPago ;
   private string scmdbuf ;
   /// <summary>
   /// Scratch fields shared by every RUC and date conversion in executePrivate; each use sets them
   /// again before the call.
   /// </summary>
   private string GXt_char1 ;
   private DateTime GXt_dtime2 ;
   private DateTime AV26FEFechaAlta ;
   private DateTime A2FEFechaAlta ;
   private DateTime A7FEIDDocFchEmis ;
   private DateTime A9FEIDDocPeriodoDesde ;
   private DateTime A10FEIDDocPeriodoHasta ;
   private DateTime A13FEIDDocFchVenc ;
   private DateTime A101REFFechaCFEref ;
   /// <summary>
   /// Null flags copied from the buffers next to each A value; the checks in executePrivate read
   /// the buffer flags themselves.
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
   private bool n311FEIDDocClauVenta ;
   private bool n312FEIDDocModVenta ;
   private bool n313FEIDDocViaTransp ;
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
   private bool n296FERECPaisRecep ;
   private bool n32FERECCP ;
   private bool n33FERECInfoAdicional ;
   private bool n297FERECLugarDestEnt ;
   private bool n298FERECCompraId ;
   private bool n34FETOTTpoMoneda ;
   private bool n35FETOTTpoCambio ;
   private bool n37FETOTMntExpoyAsim ;
   private bool n48FETOTMntTotal ;
   private bool n50FETOTCantLinDet ;
   private bool n54FETOTMontoNF ;
   private bool n55FETOTMntPagar ;
   private bool n59DETIndFact ;
   private bool n61DETNomItem ;
   private bool n608DETNCM ;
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
   private string A311FEIDDocClauVenta ;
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
   private string A296FERECPaisRecep ;
   private string A33FERECInfoAdicional ;
   private string A297FERECLugarDestEnt ;
   private string A298FERECCompraId ;
   private string A34FETOTTpoMoneda ;
   private string A18FEEMITelefono ;
   private string A318SucursalDireccion ;
   private string A439SucursalCiudad ;
   private string A438SucursalDepartamento ;
   /// <summary>
   /// Branch address, city and department found by cursor 2 and moved onto the issuer once the
   /// cursor is closed.
   /// </summary>
   private string AV30FEEmiDomFiscal ;
   private string AV29FEEmiCiudad ;
   private string AV28FEEmiDepartamento ;
   private string A61DETNomItem ;
   private string A608DETNCM ;
   private string A62DETDscItem ;
   private string A64DETUniMed ;
   private string A58DETCod ;
   private string A57DETTpoCod ;
   private string A80SUBGlosaSTI ;
   private string A84DRGTpoMovDR ;
   private string A87DRGGlosaDR ;
   private string A92MPGlosaMP ;
   private string A98REFSerie ;
   private string A100REFRazonRef ;
   /// <summary>
   /// Named data stores fetched in both constructors; every query in this class goes through
   /// pr_default.
   /// </summary>
   private IGxDataStore dsCouldAPP ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Provider made in initialize; every execute, readNext, getStatus and close in executePrivate
   /// goes through it by cursor number 0 to 10.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Buffers for cursor 0, the header joined with its company: one array per column, followed by a
   /// null flag array for each nullable column.
   /// </summary>
   private long[] P002Q2_A169EmpresaRUC ;
   private string[] P002Q2_A174EmpresaCorreo ;
   private long[] P002Q2_A3FECabId ;
   private DateTime[] P002Q2_A2FEFechaAlta ;
   private long[] P002Q2_A1EmpresaId ;
   private short[] P002Q2_A4FEIDDocTipoCFE ;
   private bool[] P002Q2_n4FEIDDocTipoCFE ;
   private string[] P002Q2_A5FEIDDocSerie ;
   private bool[] P002Q2_n5FEIDDocSerie ;
   private int[] P002Q2_A6FEIDDocNro ;
   private bool[] P002Q2_n6FEIDDocNro ;
   private string[] P002Q2_A571FEIDDocNroInterno ;
   private bool[] P002Q2_n571FEIDDocNroInterno ;
   private DateTime[] P002Q2_A7FEIDDocFchEmis ;
   private bool[] P002Q2_n7FEIDDocFchEmis ;
   private DateTime[] P002Q2_A9FEIDDocPeriodoDesde ;
   private bool[] P002Q2_n9FEIDDocPeriodoDesde ;
   private DateTime[] P002Q2_A10FEIDDocPeriodoHasta ;
   private bool[] P002Q2_n10FEIDDocPeriodoHasta ;
   private short[] P002Q2_A11FEIDDocMntBruto ;
   private bool[] P002Q2_n11FEIDDocMntBruto ;
   private short[] P002Q2_A12FEIDDocFmaPago ;
   private bool[] P002Q2_n12FEIDDocFmaPago ;
   private DateTime[] P002Q2_A13FEIDDocFchVenc ;
   private bool[] P002Q2_n13FEIDDocFchVenc ;
   private string[] P002Q2_A311FEIDDocClauVenta ;
   private bool[] P002Q2_n311FEIDDocClauVenta ;
   private short[] P002Q2_A312FEIDDocModVenta ;
   private bool[] P002Q2_n312FEIDDocModVenta ;
   private short[] P002Q2_A313FEIDDocViaTransp ;
   private bool[] P002Q2_n313FEIDDocViaTransp ;
   private string[] P002Q2_A435FEIDDocInfoAdicionalDoc ;
   private bool[] P002Q2_n435FEIDDocInfoAdicionalDoc ;
   private short[] P002Q2_A516FEIDDOCIndIVAalDiaType ;
   private bool[] P002Q2_n516FEIDDOCIndIVAalDiaType ;
   private short[] P002Q2_A517FEIDDOCSecProf ;
   private bool[] P002Q2_n517FEIDDOCSecProf ;
   private short[] P002Q2_A518FEIDDOCIndPagCta3ros ;
   private bool[] P002Q2_n518FEIDDOCIndPagCta3ros ;
   private short[] P002Q2_A519FEIDDOCIndCobPropia ;
   private bool[] P002Q2_n519FEIDDOCIndCobPropia ;
   private long[] P002Q2_A14FEEMIRUCEmisor ;
   private bool[] P002Q2_n14FEEMIRUCEmisor ;
   private string[] P002Q2_A15FEEMIRznSoc ;
   private bool[] P002Q2_n15FEEMIRznSoc ;
   private string[] P002Q2_A16FEEMINomComercial ;
   private bool[] P002Q2_n16FEEMINomComercial ;
   private string[] P002Q2_A17FEEMIGiroEmis ;
   private bool[] P002Q2_n17FEEMIGiroEmis ;
   private string[] P002Q2_A19FEEMICorreoEmisor ;
   private bool[] P002Q2_n19FEEMICorreoEmisor ;
   private string[] P002Q2_A20FEEMIEmiSucursal ;
   private bool[] P002Q2_n20FEEMIEmiSucursal ;
   private short[] P002Q2_A21FEEMICdgDGISucur ;
   private bool[] P002Q2_n21FEEMICdgDGISucur ;
   private string[] P002Q2_A24FEEMIDepartamento ;
   private bool[] P002Q2_n24FEEMIDepartamento ;
   private string[] P002Q2_A23FEEMICiudad ;
   private bool[] P002Q2_n23FEEMICiudad ;
   private string[] P002Q2_A22FEEMIDomFiscal ;
   private bool[] P002Q2_n22FEEMIDomFiscal ;
   private string[] P002Q2_A436FEEMIInfoAdicionalEmisor ;
   private bool[] P002Q2_n436FEEMIInfoAdicionalEmisor ;
   private short[] P002Q2_A25FERECTipoDocRecep ;
   private bool[] P002Q2_n25FERECTipoDocRecep ;
   private string[] P002Q2_A26FERECCodPaisRecep ;
   private bool[] P002Q2_n26FERECCodPaisRecep ;
   private string[] P002Q2_A27FERECDocRecep ;
   private bool[] P002Q2_n27FERECDocRecep ;
   private string[] P002Q2_A28FERECRznSocRecep ;
   private bool[] P002Q2_n28FERECRznSocRecep ;
   private string[] P002Q2_A29FERECDirRecep ;
   private bool[] P002Q2_n29FERECDirRecep ;
   private string[] P002Q2_A30FERECCiudadRecep ;
   private bool[] P002Q2_n30FERECCiudadRecep ;
   private string[] P002Q2_A31FERECDeptoRecep ;
   private bool[] P002Q2_n31FERECDeptoRecep ;
   private string[] P002Q2_A296FERECPaisRecep ;
   private bool[] P002Q2_n296FERECPaisRecep ;
   private int[] P002Q2_A32FERECCP ;
   private bool[] P002Q2_n32FERECCP ;
   private string[] P002Q2_A33FERECInfoAdicional ;
   private bool[] P002Q2_n33FERECInfoAdicional ;
   private string[] P002Q2_A297FERECLugarDestEnt ;
   private bool[] P002Q2_n297FERECLugarDestEnt ;
   private string[] P002Q2_A298FERECCompraId ;
   private bool[] P002Q2_n298FERECCompraId ;
   private string[] P002Q2_A34FETOTTpoMoneda ;
   private bool[] P002Q2_n34FETOTTpoMoneda ;
   private decimal[] P002Q2_A35FETOTTpoCambio ;
   private bool[] P002Q2_n35FETOTTpoCambio ;
   private decimal[] P002Q2_A37FETOTMntExpoyAsim ;
   private bool[] P002Q2_n37FETOTMntExpoyAsim ;
   private decimal[] P002Q2_A48FETOTMntTotal ;
   private bool[] P002Q2_n48FETOTMntTotal ;
   private short[] P002Q2_A50FETOTCantLinDet ;
   private bool[] P002Q2_n50FETOTCantLinDet ;
   private decimal[] P002Q2_A54FETOTMontoNF ;
   private bool[] P002Q2_n54FETOTMontoNF ;
   private decimal[] P002Q2_A55FETOTMntPagar ;
   private bool[] P002Q2_n55FETOTMntPagar ;
   /// <summary>
   /// Buffers for cursor 1; the key columns are read back but only the phone value is used.
   /// </summary>
   private long[] P002Q3_A1EmpresaId ;
   private DateTime[] P002Q3_A2FEFechaAlta ;
   private long[] P002Q3_A3FECabId ;
   private string[] P002Q3_A18FEEMITelefono ;
   /// <summary>
   /// Buffers for cursor 2, which has no null flags because getResults reads no wasNull for that
   /// cursor.
   /// </summary>
   private short[] P002Q4_A320SucursalCodDgiSuc ;
   private long[] P002Q4_A1EmpresaId ;
   private string[] P002Q4_A318SucursalDireccion ;
   private string[] P002Q4_A439SucursalCiudad ;
   private string[] P002Q4_A438SucursalDepartamento ;
   private short[] P002Q4_A51SucursalId ;
   /// <summary>
   /// Buffers for cursor 3, the detail lines with their joined item columns, each item column
   /// paired with a null flag.
   /// </summary>
   private long[] P002Q5_A1EmpresaId ;
   private DateTime[] P002Q5_A2FEFechaAlta ;
   private long[] P002Q5_A3FECabId ;
   private short[] P002Q5_A56DETNroLinDet ;
   private short[] P002Q5_A59DETIndFact ;
   private bool[] P002Q5_n59DETIndFact ;
   private string[] P002Q5_A61DETNomItem ;
   private bool[] P002Q5_n61DETNomItem ;
   private string[] P002Q5_A608DETNCM ;
   private bool[] P002Q5_n608DETNCM ;
   private string[] P002Q5_A62DETDscItem ;
   private bool[] P002Q5_n62DETDscItem ;
   private decimal[] P002Q5_A63DETCantidad ;
   private bool[] P002Q5_n63DETCantidad ;
   private string[] P002Q5_A64DETUniMed ;
   private bool[] P002Q5_n64DETUniMed ;
   private decimal[] P002Q5_A65DETPrecioUnitario ;
   private bool[] P002Q5_n65DETPrecioUnitario ;
   private decimal[] P002Q5_A66DETDescuentoPct ;
   private bool[] P002Q5_n66DETDescuentoPct ;
   private decimal[] P002Q5_A67DETDescuentoMonto ;
   private bool[] P002Q5_n67DETDescuentoMonto ;
   private decimal[] P002Q5_A70DETRecargoPct ;
   private bool[] P002Q5_n70DETRecargoPct ;
   private decimal[] P002Q5_A71DETRecargoMnt ;
   private bool[] P002Q5_n71DETRecargoMnt ;
   private decimal[] P002Q5_A78DETMontoItem ;
   private bool[] P002Q5_n78DETMontoItem ;
   private bool[] P002Q5_n56DETNroLinDet ;
   /// <summary>
   /// Buffers for cursor 4, a detail line's codes; DETCodItemId is read but only orders the rows.
   /// </summary>
   private long[] P002Q6_A1EmpresaId ;
   private DateTime[] P002Q6_A2FEFechaAlta ;
   private long[] P002Q6_A3FECabId ;
   private short[] P002Q6_A56DETNroLinDet ;
   private string[] P002Q6_A58DETCod ;
   private bool[] P002Q6_n58DETCod ;
   private string[] P002Q6_A57DETTpoCod ;
   private bool[] P002Q6_n57DETTpoCod ;
   private short[] P002Q6_A165DETCodItemId ;
   /// <summary>
   /// Buffers for cursor 5, the sub-discounts of one detail line.
   /// </summary>
   private long[] P002Q7_A1EmpresaId ;
   private DateTime[] P002Q7_A2FEFechaAlta ;
   private long[] P002Q7_A3FECabId ;
   private short[] P002Q7_A56DETNroLinDet ;
   private short[] P002Q7_A68DETDescTipo ;
   private bool[] P002Q7_n68DETDescTipo ;
   private decimal[] P002Q7_A69DETDescVal ;
   private bool[] P002Q7_n69DETDescVal ;
   private short[] P002Q7_A166DETDescId ;
   /// <summary>
   /// Buffers for cursor 6, the sub-surcharges of one detail line.
   /// </summary>
   private long[] P002Q8_A1EmpresaId ;
   private DateTime[] P002Q8_A2FEFechaAlta ;
   private long[] P002Q8_A3FECabId ;
   private short[] P002Q8_A56DETNroLinDet ;
   private short[] P002Q8_A72DETRecargoTipo ;
   private bool[] P002Q8_n72DETRecargoTipo ;
   private decimal[] P002Q8_A73DETRecargoVal ;
   private bool[] P002Q8_n73DETRecargoVal ;
   private short[] P002Q8_A167DetRecargoId ;
   /// <summary>
   /// Buffers for cursor 7, the subtotal rows of the header.
   /// </summary>
   private long[] P002Q9_A1EmpresaId ;
   private DateTime[] P002Q9_A2FEFechaAlta ;
   private long[] P002Q9_A3FECabId ;
   private short[] P002Q9_A79SUBNroSTI ;
   private string[] P002Q9_A80SUBGlosaSTI ;
   private bool[] P002Q9_n80SUBGlosaSTI ;
   private short[] P002Q9_A81SUBOrdenSTI ;
   private bool[] P002Q9_n81SUBOrdenSTI ;
   private decimal[] P002Q9_A82SUBValSubtotSTI ;
   private bool[] P002Q9_n82SUBValSubtotSTI ;
   private bool[] P002Q9_n79SUBNroSTI ;
   /// <summary>
   /// Buffers for cursor 8, the global discount and surcharge rows.
   /// </summary>
   private long[] P002Q10_A1EmpresaId ;
   private DateTime[] P002Q10_A2FEFechaAlta ;
   private long[] P002Q10_A3FECabId ;
   private short[] P002Q10_A83DRGNroLinDR ;
   private string[] P002Q10_A84DRGTpoMovDR ;
   private bool[] P002Q10_n84DRGTpoMovDR ;
   private short[] P002Q10_A85DRGTpoDR ;
   private bool[] P002Q10_n85DRGTpoDR ;
   private short[] P002Q10_A86DRGCodDR ;
   private bool[] P002Q10_n86DRGCodDR ;
   private string[] P002Q10_A87DRGGlosaDR ;
   private bool[] P002Q10_n87DRGGlosaDR ;
   private decimal[] P002Q10_A88DRGValorDR ;
   private bool[] P002Q10_n88DRGValorDR ;
   private short[] P002Q10_A89DRGIndFactDR ;
   private bool[] P002Q10_n89DRGIndFactDR ;
   private bool[] P002Q10_n83DRGNroLinDR ;
   /// <summary>
   /// Buffers for cursor 9, the payment means rows.
   /// </summary>
   private long[] P002Q11_A1EmpresaId ;
   private DateTime[] P002Q11_A2FEFechaAlta ;
   private long[] P002Q11_A3FECabId ;
   private short[] P002Q11_A90MPNroLinMP ;
   private short[] P002Q11_A91MPCodMP ;
   private bool[] P002Q11_n91MPCodMP ;
   private string[] P002Q11_A92MPGlosaMP ;
   private bool[] P002Q11_n92MPGlosaMP ;
   private short[] P002Q11_A93MPOrdenMP ;
   private bool[] P002Q11_n93MPOrdenMP ;
   private decimal[] P002Q11_A94MPValorPago ;
   private bool[] P002Q11_n94MPValorPago ;
   private bool[] P002Q11_n90MPNroLinMP ;
   /// <summary>
   /// Buffers for cursor 10, the reference rows; the date buffer is read with getGXDate.
   /// </summary>
   private long[] P002Q12_A1EmpresaId ;
   private DateTime[] P002Q12_A2FEFechaAlta ;
   private long[] P002Q12_A3FECabId ;
   private short[] P002Q12_A95REFNroLinRef ;
   private short[] P002Q12_A96REFIndGlobal ;
   private bool[] P002Q12_n96REFIndGlobal ;
   private short[] P002Q12_A97REFTpoDocRef ;
   private bool[] P002Q12_n97REFTpoDocRef ;
   private string[] P002Q12_A98REFSerie ;
   private bool[] P002Q12_n98REFSerie ;
   private int[] P002Q12_A99REFNroCFERef ;
   private bool[] P002Q12_n99REFNroCFERef ;
   private string[] P002Q12_A100REFRazonRef ;
   private bool[] P002Q12_n100REFRazonRef ;
   private DateTime[] P002Q12_A101REFFechaCFEref ;
   private bool[] P002Q12_n101REFFechaCFEref ;
   private bool[] P002Q12_n95REFNroLinRef ;
   private Sdtcfe_dgi_gub_uyCFEDefType aP3_cfe_dgi_gub_uyCFEDefType ;
   private Sdtcfe_dgi_gub_uyTotales AV9cfe_dgi_gub_uyTotales ;
   /// <summary>
   /// The result document; the other SDT fields are its sections and the per-row entries, most
   /// replaced by a new object for each row they stand for.
   /// </summary>
   private Sdtcfe_dgi_gub_uyCFEDefType AV10cfe_dgi_gub_uyCFEDefType ;
   private Sdtcfe_dgi_gub_uyEmisor AV12cfe_dgi_gub_uyEmisor ;
   private Sdtcfe_dgi_gub_uyItem_Det_Fact AV14cfe_dgi_gub_uyItem_Det_Fact ;
   private Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem AV15cfe_dgi_gub_uyItem_Det_FactCodItem ;
   private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento AV16cfe_dgi_gub_uyItem_Det_FactSubDescuentos ;
   private Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo AV17cfe_dgi_gub_uyItem_Det_FactSubRecargos ;
   private Sdtcfe_dgi_gub_uySubTotInfo AV22cfe_dgi_gub_uySubTotInfoItem ;
   private Sdtcfe_dgi_gub_uyDscRcgGlobal AV11cfe_dgi_gub_uyDscRcgGlobalItem ;
   private Sdtcfe_dgi_gub_uyMediosPago AV18cfe_dgi_gub_uyMediosPagoItem ;
   private Sdtcfe_dgi_gub_uyReferencia AV20cfe_dgi_gub_uyReferenciaItem ;
   private Sdtcfe_dgi_gub_uyIdDoc_Fact AV13cfe_dgi_gub_uyIdDoc_Fact ;
   private Sdtcfe_dgi_gub_uyReceptor_Fact AV19cfe_dgi_gub_uyReceptor_Fact ;
}

/// <summary>
/// Supplies the cursor list, SQL text, parameter definitions and row reader that the provider built
/// in initialize uses for this procedure.
/// </summary>
public class facturabdaefact_expxml__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Returns 11 for-each cursors whose positions are the cursor numbers executePrivate passes to
   /// execute, readNext, getStatus and close.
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
      ,new ForEachCursor(def[7])
      ,new ForEachCursor(def[8])
      ,new ForEachCursor(def[9])
      ,new ForEachCursor(def[10])
     };
  }

  /// <summary>
  /// Static, so the definitions are built on the first call and then shared by every instance of
  /// this helper.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP002Q2;
        // Each parameter list names the bound values with type, length and decimals, in the same
        // order as the object arrays passed to pr_default.execute.
        prmP002Q2 = new Object[] {
        new ParDef("AV25EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("AV26FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("AV24FECabId",GXType.Numeric,13,0)
        };
        Object[] prmP002Q3;
        prmP002Q3 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        Object[] prmP002Q4;
        // Cursor 2 binds the company id and the branch code; its SQL uses each of them twice, in
        // the join and in the WHERE clause.
        prmP002Q4 = new Object[] {
        new ParDef("AV25EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("AV27FEEMICdgDGISucur",GXType.Int16,4,0)
        };
        Object[] prmP002Q5;
        prmP002Q5 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        Object[] prmP002Q6;
        // Cursors 4 to 6 add the detail line number to the header key, so each call returns rows
        // for one line only.
        prmP002Q6 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0) ,
        new ParDef("DETNroLinDet",GXType.Int16,4,0)
        };
        Object[] prmP002Q7;
        prmP002Q7 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0) ,
        new ParDef("DETNroLinDet",GXType.Int16,4,0)
        };
        Object[] prmP002Q8;
        prmP002Q8 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0) ,
        new ParDef("DETNroLinDet",GXType.Int16,4,0)
        };
        Object[] prmP002Q9;
        prmP002Q9 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        Object[] prmP002Q10;
        prmP002Q10 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        Object[] prmP002Q11;
        prmP002Q11 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        Object[] prmP002Q12;
        prmP002Q12 = new Object[] {
        new ParDef("EmpresaId",GXType.Numeric,13,0) ,
        new ParDef("FEFechaAlta",GXType.DateTime,0,6) ,
        new ParDef("FECabId",GXType.Numeric,12,0)
        };
        // Each CursorDef pairs a name with SQL that reads with NOLOCK and filters on the full
        // header key. P002Q2 and P002Q5 carry an OPTIMIZE FOR hint that only steers the SQL Server
        // plan choice, while the bound parameters still pick the rows. P002Q4 uses TOP 1.
        def= new CursorDef[] {
            new CursorDef("P002Q2", "SELECT T2.[EmpresaRUC], T2.[EmpresaCorreo], T1.[FECabId], T1.[FEFechaAlta], T1.[EmpresaId], T1.[FEIDDocTipoCFE], T1.[FEIDDocSerie], T1.[FEIDDocNro], T1.[FEIDDocNroInterno], T1.[FEIDDocFchEmis], T1.[FEIDDocPeriodoDesde], T1.[FEIDDocPeriodoHasta], T1.[FEIDDocMntBruto], T1.[FEIDDocFmaPago], T1.[FEIDDocFchVenc], T1.[FEIDDocClauVenta], T1.[FEIDDocModVenta], T1.[FEIDDocViaTransp], T1.[FEIDDocInfoAdicionalDoc], T1.[FEIDDOCIndIVAalDiaType], T1.[FEIDDOCSecProf], T1.[FEIDDOCIndPagCta3ros], T1.[FEIDDOCIndCobPropia], T1.[FEEMIRUCEmisor], T1.[FEEMIRznSoc], T1.[FEEMINomComercial], T1.[FEEMIGiroEmis], T1.[FEEMICorreoEmisor], T1.[FEEMIEmiSucursal], T1.[FEEMICdgDGISucur], T1.[FEEMIDepartamento], T1.[FEEMICiudad], T1.[FEEMIDomFiscal], T1.[FEEMIInfoAdicionalEmisor], T1.[FERECTipoDocRecep], T1.[FERECCodPaisRecep], T1.[FERECDocRecep], T1.[FERECRznSocRecep], T1.[FERECDirRecep], T1.[FERECCiudadRecep], T1.[FERECDeptoRecep], T1.[FERECPaisRecep], T1.[FERECCP], T1.[FERECInfoAdicional], T1.[FERECLugarDestEnt], T1.[FERECCompraId], T1.[FETOTTpoMoneda], T1.[FETOTTpoCambio], T1.[FETOTMntExpoyAsim], T1.[FETOTMntTotal], T1.[FETOTCantLinDet], T1.[FETOTMontoNF], T1.[FETOTMntPagar] FROM ([FECab] T1 WITH (NOLOCK) INNER JOIN [EMP] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId]) WHERE (T1.[EmpresaId] = :AV25EmpresaId) AND (T1.[FEFechaAlta] = :AV26FEFechaAlta) AND (T1.[FECabId] = :AV24FECabId) ORDER BY T1.[EmpresaId], T1.[FEFechaAlta], T1.[FECabId]  OPTION (OPTIMIZE FOR (:AV25EmpresaId = 4050651, :AV26FEFechaAlta = '1753-01-01 00:00:00', :AV24FECabId = 5002))",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q2,1, GxCacheFrequency.OFF ,true,true )
           ,new CursorDef("P002Q3", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [CABTEL] WITH (NOLOCK) WHERE [EmpresaId] = :EmpresaId and [FEFechaAlta] = :FEFechaAlta and [FECabId] = :FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q3,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q4", "SELECT TOP 1 T1.[SucursalCodDgiSuc], T1.[EmpresaId], T1.[SucursalDireccion], T1.[SucursalCiudad], T1.[SucursalDepartamento], T1.[SucursalId] FROM ([SUC] T1 WITH (NOLOCK) INNER JOIN [SUCACEMPRDGI] T2 WITH (NOLOCK) ON T2.[EmpresaId] = :AV25EmpresaId AND T2.[SucursalCodDgiSuc] = :AV27FEEMICdgDGISucur) WHERE (T1.[EmpresaId] = :AV25EmpresaId) AND (T1.[SucursalCodDgiSuc] = :AV27FEEMICdgDGISucur) ORDER BY T1.[EmpresaId], T1.[SucursalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q4,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q5", "SELECT T3.[EmpresaId], T3.[FEFechaAlta], T3.[FECabId], T3.[DETNroLinDet], T1.[DETIndFact], T1.[DETNomItem], T1.[DETNCM], T1.[DETDscItem], T1.[DETCantidad], T1.[DETUniMed], T1.[DETPrecioUnitario], T1.[DETDescuentoPct], T1.[DETDescuentoMonto], T1.[DETRecargoPct], T1.[DETRecargoMnt], T1.[DETMontoItem] FROM (([FECab] T2 WITH (NOLOCK) INNER JOIN [FEDETITEM] T3 WITH (NOLOCK) ON T3.[EmpresaId] = T2.[EmpresaId] AND T3.[FEFechaAlta] = T2.[FEFechaAlta] AND T3.[FECabId] = T2.[FECabId]) LEFT JOIN [ITEM] T1 WITH (NOLOCK) ON T1.[EmpresaId] = T3.[EmpresaId] AND T1.[ItemId] = T3.[DETCodItemId]) WHERE (T3.[EmpresaId] = :EmpresaId) AND (T3.[FEFechaAlta] = :FEFechaAlta) AND (T3.[FECabId] = :FECabId) ORDER BY T3.[EmpresaId], T3.[FEFechaAlta], T3.[FECabId], T3.[DETNroLinDet] "+ "OPTION (OPTIMIZE FOR (:EmpresaId = 4050651, :FEFechaAlta = '1753-01-01 00:00:00', :FECabId = 5002))",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q5,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q6", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCod], [DETTpoCod], [DETCodItemId] FROM [FEDETITEMCOD] WITH (NOLOCK) WHERE ([EmpresaId] = :EmpresaId) AND ([FEFechaAlta] = :FEFechaAlta) AND ([FECabId] = :FECabId) AND ([DETNroLinDet] = :DETNroLinDet) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q6,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q7", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescTipo], [DETDescVal], [DETDescId] FROM [FEDETSUBDESC] WITH (NOLOCK) WHERE ([EmpresaId] = :EmpresaId) AND ([FEFechaAlta] = :FEFechaAlta) AND ([FECabId] = :FECabId) AND ([DETNroLinDet] = :DETNroLinDet) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q7,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q8", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETRecargoTipo], [DETRecargoVal], [DetRecargoId] FROM [FEDETSUBREC] WITH (NOLOCK) WHERE ([EmpresaId] = :EmpresaId) AND ([FEFechaAlta] = :FEFechaAlta) AND ([FECabId] = :FECabId) AND ([DETNroLinDet] = :DETNroLinDet) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q8,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q9", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [SUBTOT] WITH (NOLOCK) WHERE [EmpresaId] = :EmpresaId and [FEFechaAlta] = :FEFechaAlta and [FECabId] = :FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q9,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q10", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR], [DRGTpoMovDR], [DRGTpoDR], [DRGCodDR], [DRGGlosaDR], [DRGValorDR], [DRGIndFactDR] FROM [DSCRGGLOBAL] WITH (NOLOCK) WHERE ([EmpresaId] = :EmpresaId) AND ([FEFechaAlta] = :FEFechaAlta) AND ([FECabId] = :FECabId) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q10,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q11", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP], [MPCodMP], [MPGlosaMP], [MPOrdenMP], [MPValorPago] FROM [MEDSPAGO] WITH (NOLOCK) WHERE [EmpresaId] = :EmpresaId and [FEFechaAlta] = :FEFechaAlta and [FECabId] = :FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q11,0, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P002Q12", "SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [REFERENCIA] WITH (NOLOCK) WHERE ([EmpresaId] = :EmpresaId) AND ([FEFechaAlta] = :FEFechaAlta) AND ([FECabId] = :FECabId) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002Q12,0, GxCacheFrequency.OFF ,true,false )
        };
     }
  }

  /// <summary>
  /// Called by the provider for each fetched row: cursor is the cursor number, rslt gives the
  /// columns, and buf is that cursor's buffer group from initialize.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Columns are numbered from 1 in SELECT order, and wasNull reports on the column read
           // just before it, so each flag must follow its value. Example: column 6,
           // FEIDDocTipoCFE, goes to buf[5] and its null flag to buf[6]; the second argument of
           // getString is the length to read.
           case 0 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 100);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
              ((long[]) buf[4])[0] = rslt.getLong(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((bool[]) buf[6])[0] = rslt.wasNull();
              ((string[]) buf[7])[0] = rslt.getString(7, 2);
              ((bool[]) buf[8])[0] = rslt.wasNull();
              ((int[]) buf[9])[0] = rslt.getInt(8);
              ((bool[]) buf[10])[0] = rslt.wasNull();
              ((string[]) buf[11])[0] = rslt.getString(9, 20);
              ((bool[]) buf[12])[0] = rslt.wasNull();
              ((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
              ((bool[]) buf[14])[0] = rslt.wasNull();
              ((DateTime[]) buf[15])[0] = rslt.getGXDate(11);
              ((bool[]) buf[16])[0] = rslt.wasNull();
              ((DateTime[]) buf[17])[0] = rslt.getGXDate(12);
              ((bool[]) buf[18])[0] = rslt.wasNull();
              ((short[]) buf[19])[0] = rslt.getShort(13);
              ((bool[]) buf[20])[0] = rslt.wasNull();
              ((short[]) buf[21])[0] = rslt.getShort(14);
              ((bool[]) buf[22])[0] = rslt.wasNull();
              ((DateTime[]) buf[23])[0] = rslt.getGXDate(15);
              ((bool[]) buf[24])[0] = rslt.wasNull();
              ((string[]) buf[25])[0] = rslt.getString(16, 100);
              ((bool[]) buf[26])[0] = rslt.wasNull();
              ((short[]) buf[27])[0] = rslt.getShort(17);
              ((bool[]) buf[28])[0] = rslt.wasNull();
              ((short[]) buf[29])[0] = rslt.getShort(18);
              ((bool[]) buf[30])[0] = rslt.wasNull();
              ((string[]) buf[31])[0] = rslt.getLongVarchar(19);
              ((bool[]) buf[32])[0] = rslt.wasNull();
              ((short[]) buf[33])[0] = rslt.getShort(20);
              ((bool[]) buf[34])[0] = rslt.wasNull();
              ((short[]) buf[35])[0] = rslt.getShort(21);
              ((bool[]) buf[36])[0] = rslt.wasNull();
              ((short[]) buf[37])[0] = rslt.getShort(22);
              ((bool[]) buf[38])[0] = rslt.wasNull();
              ((short[]) buf[39])[0] = rslt.getShort(23);
              ((bool[]) buf[40])[0] = rslt.wasNull();
              ((long[]) buf[41])[0] = rslt.getLong(24);
              ((bool[]) buf[42])[0] = rslt.wasNull();
              ((string[]) buf[43])[0] = rslt.getString(25, 60);
              ((bool[]) buf[44])[0] = rslt.wasNull();
              ((string[]) buf[45])[0] = rslt.getString(26, 60);
              ((bool[]) buf[46])[0] = rslt.wasNull();
              ((string[]) buf[47])[0] = rslt.getString(27, 50);
              ((bool[]) buf[48])[0] = rslt.wasNull();
              ((string[]) buf[49])[0] = rslt.getString(28, 40);
              ((bool[]) buf[50])[0] = rslt.wasNull();
              ((string[]) buf[51])[0] = rslt.getString(29, 70);
              ((bool[]) buf[52])[0] = rslt.wasNull();
              ((short[]) buf[53])[0] = rslt.getShort(30);
              ((bool[]) buf[54])[0] = rslt.wasNull();
              ((string[]) buf[55])[0] = rslt.getString(31, 30);
              ((bool[]) buf[56])[0] = rslt.wasNull();
              ((string[]) buf[57])[0] = rslt.getString(32, 30);
              ((bool[]) buf[58])[0] = rslt.wasNull();
              ((string[]) buf[59])[0] = rslt.getString(33, 30);
              ((bool[]) buf[60])[0] = rslt.wasNull();
              ((string[]) buf[61])[0] = rslt.getLongVarchar(34);
              ((bool[]) buf[62])[0] = rslt.wasNull();
              ((short[]) buf[63])[0] = rslt.getShort(35);
              ((bool[]) buf[64])[0] = rslt.wasNull();
              ((string[]) buf[65])[0] = rslt.getString(36, 3);
              ((bool[]) buf[66])[0] = rslt.wasNull();
              ((string[]) buf[67])[0] = rslt.getString(37, 20);
              ((bool[]) buf[68])[0] = rslt.wasNull();
              ((string[]) buf[69])[0] = rslt.getString(38, 60);
              ((bool[]) buf[70])[0] = rslt.wasNull();
              ((string[]) buf[71])[0] = rslt.getString(39, 70);
              ((bool[]) buf[72])[0] = rslt.wasNull();
              ((string[]) buf[73])[0] = rslt.getString(40, 30);
              ((bool[]) buf[74])[0] = rslt.wasNull();
              ((string[]) buf[75])[0] = rslt.getString(41, 30);
              ((bool[]) buf[76])[0] = rslt.wasNull();
              ((string[]) buf[77])[0] = rslt.getString(42, 30);
              ((bool[]) buf[78])[0] = rslt.wasNull();
              ((int[]) buf[79])[0] = rslt.getInt(43);
              ((bool[]) buf[80])[0] = rslt.wasNull();
              ((string[]) buf[81])[0] = rslt.getLongVarchar(44);
              ((bool[]) buf[82])[0] = rslt.wasNull();
              ((string[]) buf[83])[0] = rslt.getString(45, 45);
              ((bool[]) buf[84])[0] = rslt.wasNull();
              ((string[]) buf[85])[0] = rslt.getString(46, 100);
              ((bool[]) buf[86])[0] = rslt.wasNull();
              ((string[]) buf[87])[0] = rslt.getString(47, 3);
              ((bool[]) buf[88])[0] = rslt.wasNull();
              ((decimal[]) buf[89])[0] = rslt.getDecimal(48);
              ((bool[]) buf[90])[0] = rslt.wasNull();
              ((decimal[]) buf[91])[0] = rslt.getDecimal(49);
              ((bool[]) buf[92])[0] = rslt.wasNull();
              ((decimal[]) buf[93])[0] = rslt.getDecimal(50);
              ((bool[]) buf[94])[0] = rslt.wasNull();
              ((short[]) buf[95])[0] = rslt.getShort(51);
              ((bool[]) buf[96])[0] = rslt.wasNull();
              ((decimal[]) buf[97])[0] = rslt.getDecimal(52);
              ((bool[]) buf[98])[0] = rslt.wasNull();
              ((decimal[]) buf[99])[0] = rslt.getDecimal(53);
              ((bool[]) buf[100])[0] = rslt.wasNull();
              return;
           // Phone rows are read with no null flags; the phone text is read with length 15.
           case 1 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((string[]) buf[3])[0] = rslt.getString(4, 15);
              return;
           // The branch row fills six buffers and no null flags, matching the P002Q4 group in
           // initialize.
           case 2 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((long[]) buf[1])[0] = rslt.getLong(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 70);
              ((string[]) buf[3])[0] = rslt.getString(4, 30);
              ((string[]) buf[4])[0] = rslt.getString(5, 30);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              return;
           // Only the item columns from the LEFT JOIN get null flags; the key columns and the line
           // number come from FEDETITEM and have none.
           case 3 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((string[]) buf[6])[0] = rslt.getString(6, 80);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((string[]) buf[8])[0] = rslt.getString(7, 12);
              ((bool[]) buf[9])[0] = rslt.wasNull();
              ((string[]) buf[10])[0] = rslt.getString(8, 1000);
              ((bool[]) buf[11])[0] = rslt.wasNull();
              ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
              ((bool[]) buf[13])[0] = rslt.wasNull();
              ((string[]) buf[14])[0] = rslt.getString(10, 4);
              ((bool[]) buf[15])[0] = rslt.wasNull();
              ((decimal[]) buf[16])[0] = rslt.getDecimal(11);
              ((bool[]) buf[17])[0] = rslt.wasNull();
              ((decimal[]) buf[18])[0] = rslt.getDecimal(12);
              ((bool[]) buf[19])[0] = rslt.wasNull();
              ((decimal[]) buf[20])[0] = rslt.getDecimal(13);
              ((bool[]) buf[21])[0] = rslt.wasNull();
              ((decimal[]) buf[22])[0] = rslt.getDecimal(14);
              ((bool[]) buf[23])[0] = rslt.wasNull();
              ((decimal[]) buf[24])[0] = rslt.getDecimal(15);
              ((bool[]) buf[25])[0] = rslt.wasNull();
              ((decimal[]) buf[26])[0] = rslt.getDecimal(16);
              ((bool[]) buf[27])[0] = rslt.wasNull();
              return;
           // Code and code type each have a null flag; the row id read last has none.
           case 4 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((string[]) buf[4])[0] = rslt.getString(5, 20);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((string[]) buf[6])[0] = rslt.getString(6, 2);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((short[]) buf[8])[0] = rslt.getShort(7);
              return;
           // Sub-discount type and value each carry a null flag, and the value is a decimal.
           case 5 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((decimal[]) buf[6])[0] = rslt.getDecimal(6);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((short[]) buf[8])[0] = rslt.getShort(7);
              return;
           // Sub-surcharge rows use the same layout as the sub-discount rows.
           case 6 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((decimal[]) buf[6])[0] = rslt.getDecimal(6);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((short[]) buf[8])[0] = rslt.getShort(7);
              return;
           // The subtotal number has no flag; text, order and value each have one.
           case 7 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((string[]) buf[4])[0] = rslt.getString(5, 80);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((short[]) buf[6])[0] = rslt.getShort(6);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((decimal[]) buf[8])[0] = rslt.getDecimal(7);
              ((bool[]) buf[9])[0] = rslt.wasNull();
              return;
           // The movement type is read with length 1; every column after the line number has a
           // null flag.
           case 8 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((string[]) buf[4])[0] = rslt.getString(5, 1);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((short[]) buf[6])[0] = rslt.getShort(6);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((short[]) buf[8])[0] = rslt.getShort(7);
              ((bool[]) buf[9])[0] = rslt.wasNull();
              ((string[]) buf[10])[0] = rslt.getString(8, 50);
              ((bool[]) buf[11])[0] = rslt.wasNull();
              ((decimal[]) buf[12])[0] = rslt.getDecimal(9);
              ((bool[]) buf[13])[0] = rslt.wasNull();
              ((short[]) buf[14])[0] = rslt.getShort(10);
              ((bool[]) buf[15])[0] = rslt.wasNull();
              return;
           // Payment code, text, order and amount each have a null flag.
           case 9 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((string[]) buf[6])[0] = rslt.getString(6, 50);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((short[]) buf[8])[0] = rslt.getShort(7);
              ((bool[]) buf[9])[0] = rslt.wasNull();
              ((decimal[]) buf[10])[0] = rslt.getDecimal(8);
              ((bool[]) buf[11])[0] = rslt.wasNull();
              return;
           // The reference date is read with getGXDate as a date only, and executePrivate turns it
           // into trimmed text.
           case 10 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((bool[]) buf[5])[0] = rslt.wasNull();
              ((short[]) buf[6])[0] = rslt.getShort(6);
              ((bool[]) buf[7])[0] = rslt.wasNull();
              ((string[]) buf[8])[0] = rslt.getString(7, 20);
              ((bool[]) buf[9])[0] = rslt.wasNull();
              ((int[]) buf[10])[0] = rslt.getInt(8);
              ((bool[]) buf[11])[0] = rslt.wasNull();
              ((string[]) buf[12])[0] = rslt.getString(9, 90);
              ((bool[]) buf[13])[0] = rslt.wasNull();
              ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
              ((bool[]) buf[15])[0] = rslt.wasNull();
              return;
     }
  }

}
}
