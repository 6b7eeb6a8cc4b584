// CFE data type, namespace http://cfe.dgi.gub.uy. Document identification of an e-Factura (IdDoc_Fact), also used for the export e-Factura
// (IdDoc_Fact_Exp: ClauVenta, ModVenta and ViaTransp in their places).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the e-Factura identification as eighteen elements ordered 0 to 17. The same class
	/// covers the export form: ClauVenta, ModVenta and ViaTransp sit at 10 to 12, between FchVenc
	/// and InfoAdicionalDoc.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyIdDoc_Fact : GxUserType
	{
		/// <summary>
		/// Keeps the context in the inherited field; nothing else is initialised beyond the field
		/// defaults.
		/// </summary>
		public Sdtcfe_dgi_gub_uyIdDoc_Fact( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Only the values set tell an ordinary e-Factura from an export one. Nothing here requires
		/// the export fields to stay empty for the ordinary form.
		/// </summary>
		[XmlElement(ElementName = "TipoCFE", Order = 0)]
		public short gxTpr_Tipocfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Tipocfe; }
			// Each setter stores the value and then passes the property name to SetDirty; the
			// getters just return the field.
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Tipocfe = value; SetDirty("Tipocfe"); }
		}

		[XmlElement(ElementName = "Serie", Order = 1)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Serie = value; SetDirty("Serie"); }
		}

		/// <summary>
		/// Nro is an int and Serie a string; they are kept apart and no combined number is formed
		/// here.
		/// </summary>
		[XmlElement(ElementName = "Nro", Order = 2)]
		public int gxTpr_Nro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nro; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nro = value; SetDirty("Nro"); }
		}

		[XmlElement(ElementName = "NroInterno", Order = 3)]
		public string gxTpr_Nrointerno
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nrointerno; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nrointerno = value; SetDirty("Nrointerno"); }
		}

		/// <summary>
		/// The issue, period and due dates are strings, written as text with no date check or
		/// ordering check between them.
		/// </summary>
		[XmlElement(ElementName = "FchEmis", Order = 4)]
		public string gxTpr_Fchemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchemis = value; SetDirty("Fchemis"); }
		}

		[XmlElement(ElementName = "PeriodoDesde", Order = 5)]
		public string gxTpr_Periododesde
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periododesde; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periododesde = value; SetDirty("Periododesde"); }
		}

		[XmlElement(ElementName = "PeriodoHasta", Order = 6)]
		public string gxTpr_Periodohasta
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periodohasta; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periodohasta = value; SetDirty("Periodohasta"); }
		}

		/// <summary>
		/// MntBruto and FmaPago are shorts, not amounts. They default to 0 and hold whole numbers
		/// within the short range.
		/// </summary>
		[XmlElement(ElementName = "MntBruto", Order = 7)]
		public short gxTpr_Mntbruto
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Mntbruto; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Mntbruto = value; SetDirty("Mntbruto"); }
		}

		[XmlElement(ElementName = "FmaPago", Order = 8)]
		public short gxTpr_Fmapago
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fmapago; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fmapago = value; SetDirty("Fmapago"); }
		}

		[XmlElement(ElementName = "FchVenc", Order = 9)]
		public string gxTpr_Fchvenc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchvenc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchvenc = value; SetDirty("Fchvenc"); }
		}

		/// <summary>
		/// ClauVenta is a string while ModVenta and ViaTransp are shorts. All three start at "" or
		/// 0 when the export form is not used.
		/// </summary>
		[XmlElement(ElementName = "ClauVenta", Order = 10)]
		public string gxTpr_Clauventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Clauventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Clauventa = value; SetDirty("Clauventa"); }
		}

		[XmlElement(ElementName = "ModVenta", Order = 11)]
		public short gxTpr_Modventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Modventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Modventa = value; SetDirty("Modventa"); }
		}

		[XmlElement(ElementName = "ViaTransp", Order = 12)]
		public short gxTpr_Viatransp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Viatransp; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Viatransp = value; SetDirty("Viatransp"); }
		}

		/// <summary>
		/// InfoAdicionalDoc at 13 begins the same closing run as IdDoc_Tck (InfoAdicionalDoc,
		/// IVAalDia, SecProf, IndPagCta3ros, IndCobPropia), shifted up by two places.
		/// </summary>
		[XmlElement(ElementName = "InfoAdicionalDoc", Order = 13)]
		public string gxTpr_Infoadicionaldoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Infoadicionaldoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Infoadicionaldoc = value; SetDirty("Infoadicionaldoc"); }
		}

		/// <summary>
		/// IVAalDia is a short, 0 when unset, and nothing here limits its value.
		/// </summary>
		[XmlElement(ElementName = "IVAalDia", Order = 14)]
		public short gxTpr_Ivaaldia
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Ivaaldia; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Ivaaldia = value; SetDirty("Ivaaldia"); }
		}

		[XmlElement(ElementName = "SecProf", Order = 15)]
		public short gxTpr_Secprof
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Secprof; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Secprof = value; SetDirty("Secprof"); }
		}

		/// <summary>
		/// IndPagCta3ros and IndCobPropia end the sequence at 16 and 17. Both are shorts defaulting
		/// to 0.
		/// </summary>
		[XmlElement(ElementName = "IndPagCta3ros", Order = 16)]
		public short gxTpr_Indpagcta3ros
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indpagcta3ros; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indpagcta3ros = value; SetDirty("Indpagcta3ros"); }
		}

		[XmlElement(ElementName = "IndCobPropia", Order = 17)]
		public short gxTpr_Indcobpropia
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indcobpropia; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indcobpropia = value; SetDirty("Indcobpropia"); }
		}

		/// <summary>
		/// String fields default to "" and numeric fields to 0, so a constructed instance never
		/// yields null from a getter.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Tipocfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nro = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Nrointerno = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchemis = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periododesde = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Periodohasta = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Mntbruto = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fmapago = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Fchvenc = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Clauventa = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Modventa = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Viatransp = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Infoadicionaldoc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Ivaaldia = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Secprof = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indpagcta3ros = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Fact_Indcobpropia = 0;
	}
}
