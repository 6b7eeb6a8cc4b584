// CFE data type, namespace http://cfe.dgi.gub.uy. One withholding total of an e-Resguardo (RetencPercep in Totales_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep : GxUserType
	{
		public Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "CodRet", Order = 0)]
		public string gxTpr_Codret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Codret; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Codret = value; SetDirty("Codret"); }
		}

		[XmlElement(ElementName = "ValRetPerc", Order = 1)]
		public decimal gxTpr_Valretperc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Valretperc; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Valretperc = value; SetDirty("Valretperc"); }
		}

		private string gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Codret = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep_Valretperc = 0;
	}
}
