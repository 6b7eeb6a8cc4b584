// CFE data type, namespace http://cfe.dgi.gub.uy. One item code (CodItem) of a detail line.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem : GxUserType
	{
		public Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TpoCod", Order = 0)]
		public string gxTpr_Tpocod
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Tpocod; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Tpocod = value; SetDirty("Tpocod"); }
		}

		[XmlElement(ElementName = "Cod", Order = 1)]
		public string gxTpr_Cod
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Cod; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Cod = value; SetDirty("Cod"); }
		}

		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Tpocod = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem_Cod = "";
	}
}
