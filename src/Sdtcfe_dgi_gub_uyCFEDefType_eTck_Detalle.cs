// CFE data type, namespace http://cfe.dgi.gub.uy. Detail lines (Detalle) of the e-Ticket: one Item element per line.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Item", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact> gxTpr_Items
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle_Items == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle_Items = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle_Items;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle_Items;
	}
}
