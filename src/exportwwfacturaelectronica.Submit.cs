/*
 * Runs the electronic invoice export procedure in one of two ways, moving the filter values in and
 * out through the instance's AV fields. executeUdp copies each argument into its field, calls
 * initialize and then executePrivate on the same instance and thread, and copies the fields back
 * to the ref and out arguments. executeSubmit copies the arguments into a new instance, configures
 * its context from the caller's, initializes it and queues its executePrivate on the thread pool
 * through executePrivateCatch. The submit path returns before the export runs, so its outputs
 * cannot carry the export's results. Both paths set the fields first, then call initialize, then
 * execute.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class exportwwfacturaelectronica : GXProcedure
   {

      /// <summary>
      /// Runs the procedure synchronously on this instance. The value returned equals the value
      /// written back to the aP22_TipoDocumento field.
      /// </summary>
      public long executeUdp( ref long aP0_empresaID ,
                              ref string aP1_FECabEstadoFactura ,
                              ref string aP2_FEEmiRznSoc ,
                              ref string aP3_FEEstadoEntreEmpresas ,
                              ref string aP4_FEFacturaIDUnico ,
                              ref DateTime aP5_FEFechaAltafin ,
                              ref DateTime aP6_FEFechaAltaIni ,
                              ref DateTime aP7_FEFechaResumenIni ,
                              ref DateTime aP8_FEFechaResumenFin ,
                              ref int aP9_FEIDDocNro ,
                              ref string aP10_FEIDDocSerie ,
                              ref short aP11_FEIDDocTipoCFE ,
                              ref string aP12_FERECDOCRECEP ,
                              ref string aP13_FERecRznSocRecep ,
                              ref short aP14_SucursalCodDgiSuc ,
                              ref long aP15_FECabIdFiltro ,
                              ref string aP16_soloConError ,
                              ref short aP17_Ferespuestaconfirmada ,
                              ref bool aP18_ComprobantesExternos ,
                              out string aP19_Filename ,
                              out string aP20_ErrorMessage ,
                              string aP21_InformeDGI )
      {
         // Each argument is stored in its field before initialize and executePrivate run. The same
         // field is read back afterwards, so any change the procedure makes to a field reaches the
         // caller through the matching ref argument.
         this.AV11empresaID = aP0_empresaID;
         this.AV14FECabEstadoFactura = aP1_FECabEstadoFactura;
         this.AV16FEEmiRznSoc = aP2_FEEmiRznSoc;
         this.AV17FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
         this.AV18FEFacturaIDUnico = aP4_FEFacturaIDUnico;
         this.AV19FEFechaAltafin = aP5_FEFechaAltafin;
         this.AV20FEFechaAltaIni = aP6_FEFechaAltaIni;
         this.AV123FEFechaResumenIni = aP7_FEFechaResumenIni;
         this.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
         this.AV21FEIDDocNro = aP9_FEIDDocNro;
         this.AV22FEIDDocSerie = aP10_FEIDDocSerie;
         this.AV23FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
         this.AV24FERECDOCRECEP = aP12_FERECDOCRECEP;
         this.AV25FERecRznSocRecep = aP13_FERecRznSocRecep;
         this.AV32SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
         this.AV15FECabIdFiltro = aP15_FECabIdFiltro;
         this.AV31soloConError = aP16_soloConError;
         this.AV26Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
         this.AV9ComprobantesExternos = aP18_ComprobantesExternos;
         // Filename and ErrorMessage are output only and start empty. Whatever the run leaves in
         // them is returned through the out arguments.
         this.AV27Filename = "" ;
         this.AV12ErrorMessage = "" ;
         this.AV134InformeDGI = aP21_InformeDGI;
         // TipoDocumento has no parameter in this overload. It is taken from the
         // aP22_TipoDocumento field and written back to that field at the end, so whatever the
         // field holds before the call is the input.
         this.AV148TipoDocumento = this.aP22_TipoDocumento;
         initialize();
         executePrivate();
         aP0_empresaID=this.AV11empresaID;
         aP1_FECabEstadoFactura=this.AV14FECabEstadoFactura;
         aP2_FEEmiRznSoc=this.AV16FEEmiRznSoc;
         aP3_FEEstadoEntreEmpresas=this.AV17FEEstadoEntreEmpresas;
         aP4_FEFacturaIDUnico=this.AV18FEFacturaIDUnico;
         aP5_FEFechaAltafin=this.AV19FEFechaAltafin;
         aP6_FEFechaAltaIni=this.AV20FEFechaAltaIni;
         aP7_FEFechaResumenIni=this.AV123FEFechaResumenIni;
         aP8_FEFechaResumenFin=this.AV122FEFechaResumenFin;
         aP9_FEIDDocNro=this.AV21FEIDDocNro;
         aP10_FEIDDocSerie=this.AV22FEIDDocSerie;
         aP11_FEIDDocTipoCFE=this.AV23FEIDDocTipoCFE;
         aP12_FERECDOCRECEP=this.AV24FERECDOCRECEP;
         aP13_FERecRznSocRecep=this.AV25FERecRznSocRecep;
         aP14_SucursalCodDgiSuc=this.AV32SucursalCodDgiSuc;
         aP15_FECabIdFiltro=this.AV15FECabIdFiltro;
         aP16_soloConError=this.AV31soloConError;
         aP17_Ferespuestaconfirmada=this.AV26Ferespuestaconfirmada;
         aP18_ComprobantesExternos=this.AV9ComprobantesExternos;
         aP19_Filename=this.AV27Filename;
         aP20_ErrorMessage=this.AV12ErrorMessage;
         this.aP22_TipoDocumento=this.AV148TipoDocumento;
         // For example, if the aP22_TipoDocumento field holds 3 and the run leaves
         // AV148TipoDocumento unchanged, the call returns 3 and the field stays 3.
         return AV148TipoDocumento ;
      }

      /// <summary>
      /// Background variant. Unlike executeUdp, it takes TipoDocumento as a ref argument instead of
      /// reading the field, and it returns without waiting for the export.
      /// </summary>
      public void executeSubmit( ref long aP0_empresaID ,
                                 ref string aP1_FECabEstadoFactura ,
                                 ref string aP2_FEEmiRznSoc ,
                                 ref string aP3_FEEstadoEntreEmpresas ,
                                 ref string aP4_FEFacturaIDUnico ,
                                 ref DateTime aP5_FEFechaAltafin ,
                                 ref DateTime aP6_FEFechaAltaIni ,
                                 ref DateTime aP7_FEFechaResumenIni ,
                                 ref DateTime aP8_FEFechaResumenFin ,
                                 ref int aP9_FEIDDocNro ,
                                 ref string aP10_FEIDDocSerie ,
                                 ref short aP11_FEIDDocTipoCFE ,
                                 ref string aP12_FERECDOCRECEP ,
                                 ref string aP13_FERecRznSocRecep ,
                                 ref short aP14_SucursalCodDgiSuc ,
                                 ref long aP15_FECabIdFiltro ,
                                 ref string aP16_soloConError ,
                                 ref short aP17_Ferespuestaconfirmada ,
                                 ref bool aP18_ComprobantesExternos ,
                                 out string aP19_Filename ,
                                 out string aP20_ErrorMessage ,
                                 string aP21_InformeDGI ,
                                 ref long aP22_TipoDocumento )
      {
         exportwwfacturaelectronica objexportwwfacturaelectronica;
         // A separate instance is created so the queued run has its own fields and does not share
         // them with this object or with later calls made on it.
         objexportwwfacturaelectronica = new exportwwfacturaelectronica();
         objexportwwfacturaelectronica.AV11empresaID = aP0_empresaID;
         objexportwwfacturaelectronica.AV14FECabEstadoFactura = aP1_FECabEstadoFactura;
         objexportwwfacturaelectronica.AV16FEEmiRznSoc = aP2_FEEmiRznSoc;
         objexportwwfacturaelectronica.AV17FEEstadoEntreEmpresas = aP3_FEEstadoEntreEmpresas;
         objexportwwfacturaelectronica.AV18FEFacturaIDUnico = aP4_FEFacturaIDUnico;
         objexportwwfacturaelectronica.AV19FEFechaAltafin = aP5_FEFechaAltafin;
         objexportwwfacturaelectronica.AV20FEFechaAltaIni = aP6_FEFechaAltaIni;
         objexportwwfacturaelectronica.AV123FEFechaResumenIni = aP7_FEFechaResumenIni;
         objexportwwfacturaelectronica.AV122FEFechaResumenFin = aP8_FEFechaResumenFin;
         objexportwwfacturaelectronica.AV21FEIDDocNro = aP9_FEIDDocNro;
         objexportwwfacturaelectronica.AV22FEIDDocSerie = aP10_FEIDDocSerie;
         objexportwwfacturaelectronica.AV23FEIDDocTipoCFE = aP11_FEIDDocTipoCFE;
         objexportwwfacturaelectronica.AV24FERECDOCRECEP = aP12_FERECDOCRECEP;
         objexportwwfacturaelectronica.AV25FERecRznSocRecep = aP13_FERecRznSocRecep;
         objexportwwfacturaelectronica.AV32SucursalCodDgiSuc = aP14_SucursalCodDgiSuc;
         objexportwwfacturaelectronica.AV15FECabIdFiltro = aP15_FECabIdFiltro;
         objexportwwfacturaelectronica.AV31soloConError = aP16_soloConError;
         objexportwwfacturaelectronica.AV26Ferespuestaconfirmada = aP17_Ferespuestaconfirmada;
         objexportwwfacturaelectronica.AV9ComprobantesExternos = aP18_ComprobantesExternos;
         objexportwwfacturaelectronica.AV27Filename = "" ;
         objexportwwfacturaelectronica.AV12ErrorMessage = "" ;
         objexportwwfacturaelectronica.AV134InformeDGI = aP21_InformeDGI;
         objexportwwfacturaelectronica.AV148TipoDocumento = aP22_TipoDocumento;
         // The new object's context is set up from the caller's context before initialize. Both
         // steps run on the calling thread, before any work is queued.
         objexportwwfacturaelectronica.context.SetSubmitInitialConfig(context);
         objexportwwfacturaelectronica.initialize();
         // These copies are taken before the work is queued. The ref arguments therefore get the
         // values as they stand after initialize, never the values produced by executePrivate.
         aP0_empresaID=objexportwwfacturaelectronica.AV11empresaID;
         aP1_FECabEstadoFactura=objexportwwfacturaelectronica.AV14FECabEstadoFactura;
         aP2_FEEmiRznSoc=objexportwwfacturaelectronica.AV16FEEmiRznSoc;
         aP3_FEEstadoEntreEmpresas=objexportwwfacturaelectronica.AV17FEEstadoEntreEmpresas;
         aP4_FEFacturaIDUnico=objexportwwfacturaelectronica.AV18FEFacturaIDUnico;
         aP5_FEFechaAltafin=objexportwwfacturaelectronica.AV19FEFechaAltafin;
         aP6_FEFechaAltaIni=objexportwwfacturaelectronica.AV20FEFechaAltaIni;
         aP7_FEFechaResumenIni=objexportwwfacturaelectronica.AV123FEFechaResumenIni;
         aP8_FEFechaResumenFin=objexportwwfacturaelectronica.AV122FEFechaResumenFin;
         aP9_FEIDDocNro=objexportwwfacturaelectronica.AV21FEIDDocNro;
         aP10_FEIDDocSerie=objexportwwfacturaelectronica.AV22FEIDDocSerie;
         aP11_FEIDDocTipoCFE=objexportwwfacturaelectronica.AV23FEIDDocTipoCFE;
         aP12_FERECDOCRECEP=objexportwwfacturaelectronica.AV24FERECDOCRECEP;
         aP13_FERecRznSocRecep=objexportwwfacturaelectronica.AV25FERecRznSocRecep;
         aP14_SucursalCodDgiSuc=objexportwwfacturaelectronica.AV32SucursalCodDgiSuc;
         aP15_FECabIdFiltro=objexportwwfacturaelectronica.AV15FECabIdFiltro;
         aP16_soloConError=objexportwwfacturaelectronica.AV31soloConError;
         aP17_Ferespuestaconfirmada=objexportwwfacturaelectronica.AV26Ferespuestaconfirmada;
         aP18_ComprobantesExternos=objexportwwfacturaelectronica.AV9ComprobantesExternos;
         aP22_TipoDocumento=objexportwwfacturaelectronica.AV148TipoDocumento;
         // The new object is passed as the work item's state and handed on to executePrivateCatch.
         // Nothing waits for this work item, so executeSubmit returns at once.
         ThreadPool.QueueUserWorkItem( (o) => executePrivateCatch((exportwwfacturaelectronica)o), objexportwwfacturaelectronica);
         // Filename and ErrorMessage are read from this object's own fields, not from the queued
         // instance, whose run may not have started yet.
         aP19_Filename=this.AV27Filename;
         aP20_ErrorMessage=this.AV12ErrorMessage;
      }

      /// <summary>
      /// Work-item entry point. It casts the state back to the procedure object and runs that
      /// object's executePrivate, so the export works on the submitted instance's fields rather
      /// than on the instance this method belongs to.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((exportwwfacturaelectronica)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown because, on a thread pool thread, no
            // calling code of this class sees it and an unhandled one ends the process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

   }

}
