// CFE data type, namespace http://cfe.dgi.gub.uy. Cover of the envelope EnvioCFE (Caratula): version attribute, receiver and issuer, count, date, certificate.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the cover's values and nothing else: the version attribute and six child elements. It
	/// does no checking or formatting, so whatever the caller stores is what gets written.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyEnvioCFE_Caratula : GxUserType
	{
		/// <summary>
		/// Stores the given IGxContext in the inherited context field and sets up nothing else, so
		/// every property starts at its field default.
		/// </summary>
		public Sdtcfe_dgi_gub_uyEnvioCFE_Caratula( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Version is written as an attribute of the Caratula element itself. It therefore carries
		/// no Order and stands outside the element sequence.
		/// </summary>
		[XmlAttribute(AttributeName = "version")]
		public string gxTpr_Version
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Version; }
			// Every setter in this class stores the value first and then passes the property's own
			// name to SetDirty, so the name passed always matches the property just changed.
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Version = value; SetDirty("Version"); }
		}

		/// <summary>
		/// Order values 0 to 5 fix the element sequence RutReceptor, RUCEmisor, Idemisor, CantCFE,
		/// Fecha, X509Certificate, whatever order the properties are set in.
		/// </summary>
		[XmlElement(ElementName = "RutReceptor", Order = 0)]
		public string gxTpr_Rutreceptor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rutreceptor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rutreceptor = value; SetDirty("Rutreceptor"); }
		}

		[XmlElement(ElementName = "RUCEmisor", Order = 1)]
		public string gxTpr_Rucemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rucemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rucemisor = value; SetDirty("Rucemisor"); }
		}

		/// <summary>
		/// Idemisor and CantCFE are plain ints. If never set they hold 0, not an absent value.
		/// </summary>
		[XmlElement(ElementName = "Idemisor", Order = 2)]
		public int gxTpr_Idemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Idemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Idemisor = value; SetDirty("Idemisor"); }
		}

		[XmlElement(ElementName = "CantCFE", Order = 3)]
		public int gxTpr_Cantcfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Cantcfe; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Cantcfe = value; SetDirty("Cantcfe"); }
		}

		/// <summary>
		/// The date is kept as text and written exactly as given; nothing here parses or reformats
		/// it.
		/// </summary>
		[XmlElement(ElementName = "Fecha", Order = 4)]
		public string gxTpr_Fecha
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Fecha; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Fecha = value; SetDirty("Fecha"); }
		}

		/// <summary>
		/// The certificate is held as a string in whatever encoding the caller supplies.
		/// </summary>
		[XmlElement(ElementName = "X509Certificate", Order = 5)]
		public string gxTpr_X509certificate
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_X509certificate; }
			set { gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_X509certificate = value; SetDirty("X509certificate"); }
		}

		/// <summary>
		/// String fields start as "" and int fields as 0, so no getter returns null on a cover that
		/// was only constructed.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Version = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rutreceptor = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Rucemisor = "";
		private int gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Idemisor = 0;
		private int gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Cantcfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_Fecha = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEnvioCFE_Caratula_X509certificate = "";
	}
}
