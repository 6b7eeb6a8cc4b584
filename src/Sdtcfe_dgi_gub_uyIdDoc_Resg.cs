// CFE data type, namespace http://cfe.dgi.gub.uy. Document identification of an e-Resguardo (IdDoc_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the e-Resguardo identification as eight elements ordered 0 to 7. It has no period,
	/// payment, due date or amount fields.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyIdDoc_Resg : GxUserType
	{
		/// <summary>
		/// Keeps the context in the inherited field; nothing else is set up.
		/// </summary>
		public Sdtcfe_dgi_gub_uyIdDoc_Resg( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// TipoCFE is a short with no check on its value.
		/// </summary>
		[XmlElement(ElementName = "TipoCFE", Order = 0)]
		public short gxTpr_Tipocfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Tipocfe; }
			// Each setter stores the value and then passes the property name to SetDirty.
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Tipocfe = value; SetDirty("Tipocfe"); }
		}

		[XmlElement(ElementName = "Serie", Order = 1)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Serie = value; SetDirty("Serie"); }
		}

		[XmlElement(ElementName = "Nro", Order = 2)]
		public int gxTpr_Nro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nro; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nro = value; SetDirty("Nro"); }
		}

		[XmlElement(ElementName = "NroInterno", Order = 3)]
		public string gxTpr_Nrointerno
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nrointerno; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nrointerno = value; SetDirty("Nrointerno"); }
		}

		[XmlElement(ElementName = "FchEmis", Order = 4)]
		public string gxTpr_Fchemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchemis = value; SetDirty("Fchemis"); }
		}

		/// <summary>
		/// FchValor at 5 follows FchEmis. Both are strings, and neither is checked against the
		/// other.
		/// </summary>
		[XmlElement(ElementName = "FchValor", Order = 5)]
		public string gxTpr_Fchvalor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchvalor; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchvalor = value; SetDirty("Fchvalor"); }
		}

		[XmlElement(ElementName = "InfoAdicionalDoc", Order = 6)]
		public string gxTpr_Infoadicionaldoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Infoadicionaldoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Infoadicionaldoc = value; SetDirty("Infoadicionaldoc"); }
		}

		/// <summary>
		/// SecProf is a short that closes the sequence at 7 and defaults to 0.
		/// </summary>
		[XmlElement(ElementName = "SecProf", Order = 7)]
		public short gxTpr_Secprof
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Secprof; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Secprof = value; SetDirty("Secprof"); }
		}

		/// <summary>
		/// Defaults of "" and 0 mean an unset element reads as empty or zero, never null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Tipocfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nro = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Nrointerno = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchemis = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Fchvalor = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Infoadicionaldoc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Resg_Secprof = 0;
	}
}
