// Answer of the tax authority's service to a query about envelopes sent: one DatosSobre per
// envelope found.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtWS_eFactura_ConsultasACKConsultaEnviosSobre : GxUserType
	{
		public SdtWS_eFactura_ConsultasACKConsultaEnviosSobre( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// XmlElement on a collection puts each item directly under the answer as its own
		/// DatosSobre element, with no wrapping element. There is no setter: the getter creates an
		/// empty collection on first read, so the list is filled through it and never reads as
		/// null.
		/// </summary>
		[XmlElement(ElementName = "DatosSobre", Order = 0)]
		public GxSimpleCollection<SdtWS_eFactura_ConsultasDatosSobre> gxTpr_Colecciondatossobre
		{
			get
			{
				if ( gxTv_SdtWS_eFactura_ConsultasACKConsultaEnviosSobre_Colecciondatossobre == null )
				{
					gxTv_SdtWS_eFactura_ConsultasACKConsultaEnviosSobre_Colecciondatossobre = new GxSimpleCollection<SdtWS_eFactura_ConsultasDatosSobre>();
				}
				return gxTv_SdtWS_eFactura_ConsultasACKConsultaEnviosSobre_Colecciondatossobre;
			}
		}

		private GxSimpleCollection<SdtWS_eFactura_ConsultasDatosSobre> gxTv_SdtWS_eFactura_ConsultasACKConsultaEnviosSobre_Colecciondatossobre;
	}
}
