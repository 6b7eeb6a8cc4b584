// Query of the tax authority's service about envelopes sent (ConsultaEnviosSobre): the window of
// dates and the ids of the envelope on both sides.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtWS_eFactura_ConsultasConsultaEnviosSobre : GxUserType
	{
		public SdtWS_eFactura_ConsultasConsultaEnviosSobre( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// FechaDesde and FechaHasta bound the window; nothing here checks that FechaDesde is not
		/// after FechaHasta, so callers must set them in that order of time.
		/// </summary>
		[XmlElement(ElementName = "FechaDesde", Order = 0)]
		public DateTime gxTpr_Fechadesde
		{
			get { return gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechadesde; }
			set { gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechadesde = value; SetDirty("Fechadesde"); }
		}

		[XmlElement(ElementName = "FechaHasta", Order = 1)]
		public DateTime gxTpr_Fechahasta
		{
			get { return gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechahasta; }
			set { gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechahasta = value; SetDirty("Fechahasta"); }
		}

		[XmlElement(ElementName = "IdEmisor", Order = 2)]
		public long gxTpr_Idemisor
		{
			get { return gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idemisor; }
			set { gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idemisor = value; SetDirty("Idemisor"); }
		}

		/// <summary>
		/// A long, as IdReceptor of DatosSobre in the answer is, so a receiver id read from an
		/// answer can be set here with no conversion.
		/// </summary>
		[XmlElement(ElementName = "IdReceptor", Order = 3)]
		public long gxTpr_Idreceptor
		{
			get { return gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idreceptor; }
			set { gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idreceptor = value; SetDirty("Idreceptor"); }
		}

		/// <summary>
		/// These initializers equal the C# defaults: a newly created query reads FechaDesde and
		/// FechaHasta as 0001-01-01 and both ids as 0 until they are set.
		/// </summary>
		private DateTime gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechadesde = DateTime.MinValue;
		private DateTime gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Fechahasta = DateTime.MinValue;
		private long gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idemisor = 0;
		private long gxTv_SdtWS_eFactura_ConsultasConsultaEnviosSobre_Idreceptor = 0;
	}
}
