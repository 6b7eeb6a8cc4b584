// CFE data type, namespace http://cfe.dgi.gub.uy. One informative subtotal (STI_Item of SubTotInfo).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds four elements behind properties whose setters store the value and then pass the
	/// property name to SetDirty, with Order 0 to 3 setting the element sequence.
	/// </summary>
	public class Sdtcfe_dgi_gub_uySubTotInfo : GxUserType
	{
		public Sdtcfe_dgi_gub_uySubTotInfo( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// NroSTI and OrdenSTI are short, so each holds -32768 to 32767, and nothing here checks
		/// that either one is positive or unique across items.
		/// </summary>
		[XmlElement(ElementName = "NroSTI", Order = 0)]
		public short gxTpr_Nrosti
		{
			get { return gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Nrosti; }
			set { gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Nrosti = value; SetDirty("Nrosti"); }
		}

		[XmlElement(ElementName = "GlosaSTI", Order = 1)]
		public string gxTpr_Glosasti
		{
			get { return gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Glosasti; }
			set { gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Glosasti = value; SetDirty("Glosasti"); }
		}

		[XmlElement(ElementName = "OrdenSTI", Order = 2)]
		public short gxTpr_Ordensti
		{
			get { return gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Ordensti; }
			set { gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Ordensti = value; SetDirty("Ordensti"); }
		}

		[XmlElement(ElementName = "ValSubtotSTI", Order = 3)]
		public decimal gxTpr_Valsubtotsti
		{
			get { return gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Valsubtotsti; }
			set { gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Valsubtotsti = value; SetDirty("Valsubtotsti"); }
		}

		/// <summary>
		/// Defaults are 0 and "", so an unset number reads as 0 and an unset GlosaSTI reads as the
		/// empty string.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Nrosti = 0;
		private string gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Glosasti = "";
		private short gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Ordensti = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uySubTotInfo_Valsubtotsti = 0;
	}
}
