// CFE data type, namespace http://cfe.dgi.gub.uy. One surcharge breakdown (SubRecargo) of a detail line.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo : GxUserType
	{
		public Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RecargoTipo", Order = 0)]
		public short gxTpr_Recargotipo
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargotipo; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargotipo = value; SetDirty("Recargotipo"); }
		}

		[XmlElement(ElementName = "RecargoVal", Order = 1)]
		public decimal gxTpr_Recargoval
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargoval; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargoval = value; SetDirty("Recargoval"); }
		}

		private short gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargotipo = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo_Recargoval = 0;
	}
}
