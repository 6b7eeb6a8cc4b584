// CFE data type, namespace http://cfe.dgi.gub.uy. One detail line of an e-Resguardo (Item_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyItem_Resg : GxUserType
	{
		public Sdtcfe_dgi_gub_uyItem_Resg( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "NroLinDet", Order = 0)]
		public short gxTpr_Nrolindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Nrolindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Nrolindet = value; SetDirty("Nrolindet"); }
		}

		[XmlElement(ElementName = "IndFact", Order = 1)]
		public short gxTpr_Indfact
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Indfact; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Indfact = value; SetDirty("Indfact"); }
		}

		[XmlElement(ElementName = "RetencPercep", Order = 2)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc_Resg> gxTpr_Retencperceps
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Retencperceps == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Retencperceps = new GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc_Resg>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Retencperceps;
			}
		}

		private short gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Nrolindet = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Indfact = 0;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc_Resg> gxTv_Sdtcfe_dgi_gub_uyItem_Resg_Retencperceps;
	}
}
