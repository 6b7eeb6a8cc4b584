// CFE data type, namespace http://cfe.dgi.gub.uy. Totals of the e-Remito header: the number of detail lines only.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "CantLinDet", Order = 0)]
		public short gxTpr_Cantlindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales_Cantlindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales_Cantlindet = value; SetDirty("Cantlindet"); }
		}

		private short gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado_Totales_Cantlindet = 0;
	}
}
