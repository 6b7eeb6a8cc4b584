// CFE data type, namespace http://cfe.dgi.gub.uy. One discount breakdown (SubDescuento) of a detail line.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento : GxUserType
	{
		public Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "DescTipo", Order = 0)]
		public short gxTpr_Desctipo
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Desctipo; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Desctipo = value; SetDirty("Desctipo"); }
		}

		[XmlElement(ElementName = "DescVal", Order = 1)]
		public decimal gxTpr_Descval
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Descval; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Descval = value; SetDirty("Descval"); }
		}

		private short gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Desctipo = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento_Descval = 0;
	}
}
