// CFE data type, namespace http://cfe.dgi.gub.uy. Detail lines (Detalle) of the e-Remito (delivery note): one Item element per line.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Item", Order = 0)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem> gxTpr_Items
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle_Items == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle_Items = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle_Items;
			}
		}

		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem> gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle_Items;
	}
}
