// CFE data type, namespace http://cfe.dgi.gub.uy. Document identification of an e-Boleta (IdDoc_Boleta).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the e-Boleta identification as thirteen properties. Each writes one element at the
	/// place set by its Order value, from TipoCFE at 0 to IndCompraMEReventa at 12.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyIdDoc_Boleta : GxUserType
	{
		/// <summary>
		/// Only keeps the context in the inherited field; all values start at their field defaults.
		/// </summary>
		public Sdtcfe_dgi_gub_uyIdDoc_Boleta( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// TipoCFE is a short that is not checked against any list of codes, so any value in the
		/// short range is accepted.
		/// </summary>
		[XmlElement(ElementName = "TipoCFE", Order = 0)]
		public short gxTpr_Tipocfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Tipocfe; }
			// Each setter here assigns the backing field and then passes the property name to
			// SetDirty, in that order.
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Tipocfe = value; SetDirty("Tipocfe"); }
		}

		[XmlElement(ElementName = "Serie", Order = 1)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Serie = value; SetDirty("Serie"); }
		}

		/// <summary>
		/// Nro is an int while Serie is a string. They are stored separately with TipoCFE, and no
		/// combined identifier is built from them here.
		/// </summary>
		[XmlElement(ElementName = "Nro", Order = 2)]
		public int gxTpr_Nro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nro; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nro = value; SetDirty("Nro"); }
		}

		[XmlElement(ElementName = "NroInterno", Order = 3)]
		public string gxTpr_Nrointerno
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nrointerno; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nrointerno = value; SetDirty("Nrointerno"); }
		}

		/// <summary>
		/// FchEmis, PeriodoDesde, PeriodoHasta and FchVenc are all strings. The dates pass through
		/// as text, and nothing compares PeriodoDesde with PeriodoHasta.
		/// </summary>
		[XmlElement(ElementName = "FchEmis", Order = 4)]
		public string gxTpr_Fchemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchemis = value; SetDirty("Fchemis"); }
		}

		[XmlElement(ElementName = "PeriodoDesde", Order = 5)]
		public string gxTpr_Periododesde
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periododesde; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periododesde = value; SetDirty("Periododesde"); }
		}

		[XmlElement(ElementName = "PeriodoHasta", Order = 6)]
		public string gxTpr_Periodohasta
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periodohasta; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periodohasta = value; SetDirty("Periodohasta"); }
		}

		/// <summary>
		/// MntBruto is typed as short rather than decimal, so it holds a whole number from -32768
		/// to 32767, and 0 when unset.
		/// </summary>
		[XmlElement(ElementName = "MntBruto", Order = 7)]
		public short gxTpr_Mntbruto
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Mntbruto; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Mntbruto = value; SetDirty("Mntbruto"); }
		}

		/// <summary>
		/// FmaPago is also a short and defaults to 0; no allowed values are enforced here.
		/// </summary>
		[XmlElement(ElementName = "FmaPago", Order = 8)]
		public short gxTpr_Fmapago
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fmapago; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fmapago = value; SetDirty("Fmapago"); }
		}

		[XmlElement(ElementName = "FchVenc", Order = 9)]
		public string gxTpr_Fchvenc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchvenc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchvenc = value; SetDirty("Fchvenc"); }
		}

		/// <summary>
		/// InfoAdicionalDoc is free text at Order 10, written as given.
		/// </summary>
		[XmlElement(ElementName = "InfoAdicionalDoc", Order = 10)]
		public string gxTpr_Infoadicionaldoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Infoadicionaldoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Infoadicionaldoc = value; SetDirty("Infoadicionaldoc"); }
		}

		[XmlElement(ElementName = "SecProf", Order = 11)]
		public short gxTpr_Secprof
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Secprof; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Secprof = value; SetDirty("Secprof"); }
		}

		/// <summary>
		/// IndCompraMEReventa closes the sequence at 12. It has no counterpart in the Fact, Tck,
		/// Rem or Resg identification types.
		/// </summary>
		[XmlElement(ElementName = "IndCompraMEReventa", Order = 12)]
		public short gxTpr_Indcompramereventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Indcompramereventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Indcompramereventa = value; SetDirty("Indcompramereventa"); }
		}

		/// <summary>
		/// Fields start at "" or 0, so a freshly built instance reads as empty strings and zeros
		/// rather than nulls.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Tipocfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nro = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Nrointerno = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchemis = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periododesde = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Periodohasta = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Mntbruto = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fmapago = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Fchvenc = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Infoadicionaldoc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Secprof = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Boleta_Indcompramereventa = 0;
	}
}
