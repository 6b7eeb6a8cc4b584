// CFE data type, namespace http://cfe.dgi.gub.uy. Block Compl_Fiscal: the complementary fiscal data (Compl_Fiscal_Data).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Compl_Fiscal_Data", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyCompl_Fiscal_Data> gxTpr_Compl_fiscal_item
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal_Compl_fiscal_item == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal_Compl_fiscal_item = new GxSimpleCollection<Sdtcfe_dgi_gub_uyCompl_Fiscal_Data>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal_Compl_fiscal_item;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyCompl_Fiscal_Data> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal_Compl_fiscal_item;
	}
}
