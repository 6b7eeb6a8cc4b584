// CFE data type, namespace http://cfe.dgi.gub.uy. Envelope from company to company (EnvioCFE_entreEmpresas) without its CFE:
// the version attribute and the cover (Caratula), whose shape is the one of EnvioCFE. The CFE_Adenda elements (signed CFE
// and addenda) that follow the cover are spliced into its XML as text, so they are not members here.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyEnvioCFEEEVacio : GxUserType
	{
		public Sdtcfe_dgi_gub_uyEnvioCFEEEVacio( IGxContext context )
		{
			this.context = context;
		}

		[XmlAttribute(AttributeName = "version")]
		public string gxTpr_Version
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Version; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Version = value; SetDirty("Version"); }
		}

		[XmlElement(ElementName = "Caratula", Order = 0)]
		public Sdtcfe_dgi_gub_uyEnvioCFE_Caratula gxTpr_Caratula
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Caratula == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Caratula = new Sdtcfe_dgi_gub_uyEnvioCFE_Caratula(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Caratula;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Caratula = value; }
		}

		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Version = "";
		private Sdtcfe_dgi_gub_uyEnvioCFE_Caratula gxTv_Sdtcfe_dgi_gub_uyEnvioCFEEEVacio_Caratula;
	}
}
