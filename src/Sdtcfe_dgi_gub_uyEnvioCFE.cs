// CFE data type, namespace http://cfe.dgi.gub.uy. Envelope for the tax authority (EnvioCFE): the version attribute and the cover (Caratula).
// The signed CFE elements that follow the cover are spliced into its XML as text, so they are not members here.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class Sdtcfe_dgi_gub_uyEnvioCFE : GxUserType
	{
		public Sdtcfe_dgi_gub_uyEnvioCFE( IGxContext context )
		{
			this.context = context;
		}

		[XmlAttribute(AttributeName = "version")]
		public string gxTpr_Version
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Version; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Version = value; SetDirty("Version"); }
		}

		[XmlElement(ElementName = "Caratula", Order = 0)]
		public Sdtcfe_dgi_gub_uyEnvioCFE_Caratula gxTpr_Caratula
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula = new Sdtcfe_dgi_gub_uyEnvioCFE_Caratula(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula = value; }
		}

		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Version = "";
		private Sdtcfe_dgi_gub_uyEnvioCFE_Caratula gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula;
	}
}
