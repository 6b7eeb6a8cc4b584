// CFE data type, namespace http://cfe.dgi.gub.uy. One withholding of an e-Resguardo line (RetPerc_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Has the same five elements, names, Order values and types as Sdtcfe_dgi_gub_uyRetPerc, but
	/// it is a separate class. An instance of one cannot be used where the other is expected, and
	/// changing the layout of one leaves the other as it was.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyRetPerc_Resg : GxUserType
	{
		public Sdtcfe_dgi_gub_uyRetPerc_Resg( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Each setter stores the value and then calls SetDirty with the property's name, and Order
		/// values 0 to 4 fix the element sequence.
		/// </summary>
		[XmlElement(ElementName = "CodRet", Order = 0)]
		public string gxTpr_Codret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Codret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Codret = value; SetDirty("Codret"); }
		}

		/// <summary>
		/// Tasa, MntSujetoaRet and ValRetPerc are each stored as set, and none is computed from the
		/// others in this class.
		/// </summary>
		[XmlElement(ElementName = "Tasa", Order = 1)]
		public decimal gxTpr_Tasa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Tasa; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Tasa = value; SetDirty("Tasa"); }
		}

		[XmlElement(ElementName = "MntSujetoaRet", Order = 2)]
		public decimal gxTpr_Mntsujetoaret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Mntsujetoaret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Mntsujetoaret = value; SetDirty("Mntsujetoaret"); }
		}

		[XmlElement(ElementName = "InfoAdicionalRet", Order = 3)]
		public string gxTpr_Infoadicionalret
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Infoadicionalret; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Infoadicionalret = value; SetDirty("Infoadicionalret"); }
		}

		[XmlElement(ElementName = "ValRetPerc", Order = 4)]
		public decimal gxTpr_Valretperc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Valretperc; }
			set { gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Valretperc = value; SetDirty("Valretperc"); }
		}

		/// <summary>
		/// Text fields start as "" and amounts as 0, so unset members read as empty or zero, not
		/// null.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Codret = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Tasa = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Mntsujetoaret = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Infoadicionalret = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyRetPerc_Resg_Valretperc = 0;
	}
}
