// CFE data type, namespace http://cfe.dgi.gub.uy. Document identification of an e-Ticket (IdDoc_Tck).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the e-Ticket identification as sixteen elements ordered 0 to 15. It matches IdDoc_Fact
	/// up to FchVenc, then has ModVenta alone at 10 where IdDoc_Fact has ClauVenta, ModVenta and
	/// ViaTransp.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyIdDoc_Tck : GxUserType
	{
		/// <summary>
		/// Only stores the context in the inherited field; every property starts at its default.
		/// </summary>
		public Sdtcfe_dgi_gub_uyIdDoc_Tck( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// TipoCFE is a short and is not checked against any code list here.
		/// </summary>
		[XmlElement(ElementName = "TipoCFE", Order = 0)]
		public short gxTpr_Tipocfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Tipocfe; }
			// Each setter assigns the backing field first and then passes the property name to
			// SetDirty.
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Tipocfe = value; SetDirty("Tipocfe"); }
		}

		[XmlElement(ElementName = "Serie", Order = 1)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Serie = value; SetDirty("Serie"); }
		}

		/// <summary>
		/// Nro is an int and Serie a string; they are stored separately and not combined here.
		/// </summary>
		[XmlElement(ElementName = "Nro", Order = 2)]
		public int gxTpr_Nro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nro; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nro = value; SetDirty("Nro"); }
		}

		[XmlElement(ElementName = "NroInterno", Order = 3)]
		public string gxTpr_Nrointerno
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nrointerno; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nrointerno = value; SetDirty("Nrointerno"); }
		}

		[XmlElement(ElementName = "FchEmis", Order = 4)]
		public string gxTpr_Fchemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchemis = value; SetDirty("Fchemis"); }
		}

		/// <summary>
		/// PeriodoDesde and PeriodoHasta are text. Nothing ensures the first is not after the
		/// second.
		/// </summary>
		[XmlElement(ElementName = "PeriodoDesde", Order = 5)]
		public string gxTpr_Periododesde
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periododesde; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periododesde = value; SetDirty("Periododesde"); }
		}

		[XmlElement(ElementName = "PeriodoHasta", Order = 6)]
		public string gxTpr_Periodohasta
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periodohasta; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periodohasta = value; SetDirty("Periodohasta"); }
		}

		/// <summary>
		/// MntBruto and FmaPago are shorts, not amounts. They default to 0 and stay within the
		/// short range.
		/// </summary>
		[XmlElement(ElementName = "MntBruto", Order = 7)]
		public short gxTpr_Mntbruto
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Mntbruto; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Mntbruto = value; SetDirty("Mntbruto"); }
		}

		[XmlElement(ElementName = "FmaPago", Order = 8)]
		public short gxTpr_Fmapago
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fmapago; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fmapago = value; SetDirty("Fmapago"); }
		}

		[XmlElement(ElementName = "FchVenc", Order = 9)]
		public string gxTpr_Fchvenc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchvenc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchvenc = value; SetDirty("Fchvenc"); }
		}

		/// <summary>
		/// ModVenta is a short defaulting to 0. This type has no ClauVenta or ViaTransp.
		/// </summary>
		[XmlElement(ElementName = "ModVenta", Order = 10)]
		public short gxTpr_Modventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Modventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Modventa = value; SetDirty("Modventa"); }
		}

		[XmlElement(ElementName = "InfoAdicionalDoc", Order = 11)]
		public string gxTpr_Infoadicionaldoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Infoadicionaldoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Infoadicionaldoc = value; SetDirty("Infoadicionaldoc"); }
		}

		/// <summary>
		/// IVAalDia at 12 follows InfoAdicionalDoc, in the same relative order as in IdDoc_Fact.
		/// </summary>
		[XmlElement(ElementName = "IVAalDia", Order = 12)]
		public short gxTpr_Ivaaldia
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Ivaaldia; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Ivaaldia = value; SetDirty("Ivaaldia"); }
		}

		[XmlElement(ElementName = "SecProf", Order = 13)]
		public short gxTpr_Secprof
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Secprof; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Secprof = value; SetDirty("Secprof"); }
		}

		/// <summary>
		/// IndPagCta3ros and IndCobPropia close the sequence at 14 and 15, both shorts defaulting
		/// to 0.
		/// </summary>
		[XmlElement(ElementName = "IndPagCta3ros", Order = 14)]
		public short gxTpr_Indpagcta3ros
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indpagcta3ros; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indpagcta3ros = value; SetDirty("Indpagcta3ros"); }
		}

		[XmlElement(ElementName = "IndCobPropia", Order = 15)]
		public short gxTpr_Indcobpropia
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indcobpropia; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indcobpropia = value; SetDirty("Indcobpropia"); }
		}

		/// <summary>
		/// String fields start as "" and numeric ones as 0, so a new instance reads as empty rather
		/// than null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Tipocfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nro = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Nrointerno = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchemis = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periododesde = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Periodohasta = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Mntbruto = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fmapago = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Fchvenc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Modventa = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Infoadicionaldoc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Ivaaldia = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Secprof = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indpagcta3ros = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Tck_Indcobpropia = 0;
	}
}
