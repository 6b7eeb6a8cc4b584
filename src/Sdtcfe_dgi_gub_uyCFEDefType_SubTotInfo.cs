// CFE data type, namespace http://cfe.dgi.gub.uy. Block SubTotInfo: one STI_Item element per informative subtotal.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "STI_Item", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uySubTotInfo> gxTpr_Sti_item
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo_Sti_item == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo_Sti_item = new GxSimpleCollection<Sdtcfe_dgi_gub_uySubTotInfo>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo_Sti_item;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uySubTotInfo> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo_Sti_item;
	}
}
