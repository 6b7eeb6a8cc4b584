// CFE data type, namespace http://cfe.dgi.gub.uy. Receiver block of an e-Resguardo (Receptor_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// e-Resguardo receiver block with ten properties. Unlike Receptor_Fact, Receptor_Rem and
	/// Receptor_Tck, it has no PaisRecep, LugarDestEnt or CompraID. Each setter writes its field
	/// and then calls SetDirty with a key such as "Docrecep" rather than the element name DocRecep.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyReceptor_Resg : GxUserType
	{
		/// <summary>
		/// Stores only the context. TipoDocRecep and CP start at 0 and the eight string properties
		/// at "".
		/// </summary>
		public Sdtcfe_dgi_gub_uyReceptor_Resg( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TipoDocRecep", Order = 0)]
		public short gxTpr_Tipodocrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Tipodocrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Tipodocrecep = value; SetDirty("Tipodocrecep"); }
		}

		/// <summary>
		/// The country code is a string while the document type above is a short. Each setter only
		/// stores its value, with no check that the two agree.
		/// </summary>
		[XmlElement(ElementName = "CodPaisRecep", Order = 1)]
		public string gxTpr_Codpaisrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Codpaisrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Codpaisrecep = value; SetDirty("Codpaisrecep"); }
		}

		[XmlElement(ElementName = "DocRecep", Order = 2)]
		public string gxTpr_Docrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecep = value; SetDirty("Docrecep"); }
		}

		[XmlElement(ElementName = "DocRecepExt", Order = 3)]
		public string gxTpr_Docrecepext
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecepext; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecepext = value; SetDirty("Docrecepext"); }
		}

		[XmlElement(ElementName = "RznSocRecep", Order = 4)]
		public string gxTpr_Rznsocrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Rznsocrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Rznsocrecep = value; SetDirty("Rznsocrecep"); }
		}

		[XmlElement(ElementName = "DirRecep", Order = 5)]
		public string gxTpr_Dirrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Dirrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Dirrecep = value; SetDirty("Dirrecep"); }
		}

		[XmlElement(ElementName = "CiudadRecep", Order = 6)]
		public string gxTpr_Ciudadrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Ciudadrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Ciudadrecep = value; SetDirty("Ciudadrecep"); }
		}

		[XmlElement(ElementName = "DeptoRecep", Order = 7)]
		public string gxTpr_Deptorecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Deptorecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Deptorecep = value; SetDirty("Deptorecep"); }
		}

		/// <summary>
		/// Order jumps from 7 to 9: no member uses Order 8, the slot PaisRecep takes in the other
		/// receiver classes, so CP follows DeptoRecep directly. Order values only sort the
		/// elements, so the gap adds no empty element.
		/// </summary>
		[XmlElement(ElementName = "CP", Order = 9)]
		public int gxTpr_Cp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Cp; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Cp = value; SetDirty("Cp"); }
		}

		/// <summary>
		/// InfoAdicional keeps Order 10 as in the other receiver blocks, so its Order value matches
		/// theirs even though one element fewer comes before it.
		/// </summary>
		[XmlElement(ElementName = "InfoAdicional", Order = 10)]
		public string gxTpr_Infoadicional
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Infoadicional; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Infoadicional = value; SetDirty("Infoadicional"); }
		}

		/// <summary>
		/// Ten fields back the ten properties one to one. Each starts at 0 or "", so reading an
		/// unset property returns that default rather than null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Tipodocrecep = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Codpaisrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Docrecepext = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Rznsocrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Dirrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Ciudadrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Deptorecep = "";
		private int gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Cp = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Resg_Infoadicional = "";
	}
}
