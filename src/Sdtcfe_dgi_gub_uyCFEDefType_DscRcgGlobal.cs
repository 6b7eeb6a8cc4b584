// CFE data type, namespace http://cfe.dgi.gub.uy. Block DscRcgGlobal: one DRG_Item element per global discount or surcharge.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "DRG_Item", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyDscRcgGlobal> gxTpr_Drg_item
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal_Drg_item == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal_Drg_item = new GxSimpleCollection<Sdtcfe_dgi_gub_uyDscRcgGlobal>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal_Drg_item;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyDscRcgGlobal> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal_Drg_item;
	}
}
