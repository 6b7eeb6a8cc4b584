// CFE data type, namespace http://cfe.dgi.gub.uy. Block MediosPago: one MedioPago element per means of payment.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_MediosPago : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "MedioPago", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyMediosPago> gxTpr_Mediopago
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_MediosPago_Mediopago == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_MediosPago_Mediopago = new GxSimpleCollection<Sdtcfe_dgi_gub_uyMediosPago>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_MediosPago_Mediopago;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyMediosPago> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_MediosPago_Mediopago;
	}
}
