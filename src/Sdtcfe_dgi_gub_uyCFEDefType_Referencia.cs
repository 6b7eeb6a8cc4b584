// CFE data type, namespace http://cfe.dgi.gub.uy. Block Referencia: one inner Referencia element per referenced document.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_Referencia : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_Referencia( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Referencia", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyReferencia> gxTpr_Referencia
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Referencia_Referencia == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Referencia_Referencia = new GxSimpleCollection<Sdtcfe_dgi_gub_uyReferencia>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Referencia_Referencia;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyReferencia> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Referencia_Referencia;
	}
}
