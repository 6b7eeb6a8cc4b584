// CFE data type, namespace http://cfe.dgi.gub.uy. One withholding or perception of a detail line (RetPerc).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds five elements, each kept in a private field whose setter stores the value and then
	/// passes the property's name to SetDirty. Tasa, MntSujetoaRet and ValRetPerc are stored
	/// exactly as given, and none of them is derived from the others here.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyRetPerc : GxUserType
	{
		public Sdtcfe_dgi_gub_uyRetPerc( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "CodRet", Order = 0)]
		public string gxTpr_Codret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Codret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Codret = value; SetDirty("Codret"); }
		}

		/// <summary>
		/// The amounts are decimal, so they keep exact base-10 digits, and this class applies no
		/// rounding or scale.
		/// </summary>
		[XmlElement(ElementName = "Tasa", Order = 1)]
		public decimal gxTpr_Tasa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Tasa; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Tasa = value; SetDirty("Tasa"); }
		}

		[XmlElement(ElementName = "MntSujetoaRet", Order = 2)]
		public decimal gxTpr_Mntsujetoaret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Mntsujetoaret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Mntsujetoaret = value; SetDirty("Mntsujetoaret"); }
		}

		[XmlElement(ElementName = "InfoAdicionalRet", Order = 3)]
		public string gxTpr_Infoadicionalret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Infoadicionalret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Infoadicionalret = value; SetDirty("Infoadicionalret"); }
		}

		[XmlElement(ElementName = "ValRetPerc", Order = 4)]
		public decimal gxTpr_Valretperc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Valretperc; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Valretperc = value; SetDirty("Valretperc"); }
		}

		/// <summary>
		/// Defaults are "" for the text members and 0 for the amounts, so an unset member reads as
		/// empty or zero, never null.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyRetPerc_Codret = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Tasa = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Mntsujetoaret = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyRetPerc_Infoadicionalret = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Valretperc = 0;
	}
}
