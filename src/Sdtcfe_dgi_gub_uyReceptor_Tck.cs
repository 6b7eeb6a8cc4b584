// CFE data type, namespace http://cfe.dgi.gub.uy. Receiver block of an e-Ticket (Receptor_Tck).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// e-Ticket receiver block whose thirteen properties carry the same element names and Order
	/// values 0 to 12 as Receptor_Fact and Receptor_Rem. Getters return the backing field as is.
	/// Setters assign it and then call SetDirty with the property's key, for example "Ciudadrecep"
	/// for the element CiudadRecep, with no check of the value.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyReceptor_Tck : GxUserType
	{
		/// <summary>
		/// Takes the context and keeps it in the inherited field; all other state comes from the
		/// field initialisers below.
		/// </summary>
		public Sdtcfe_dgi_gub_uyReceptor_Tck( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// A short holds -32768 to 32767, and the setter accepts any of these. That includes 0,
		/// which is also the default, so an unset type and an explicit 0 read back the same.
		/// </summary>
		[XmlElement(ElementName = "TipoDocRecep", Order = 0)]
		public short gxTpr_Tipodocrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Tipodocrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Tipodocrecep = value; SetDirty("Tipodocrecep"); }
		}

		[XmlElement(ElementName = "CodPaisRecep", Order = 1)]
		public string gxTpr_Codpaisrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Codpaisrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Codpaisrecep = value; SetDirty("Codpaisrecep"); }
		}

		[XmlElement(ElementName = "DocRecep", Order = 2)]
		public string gxTpr_Docrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecep = value; SetDirty("Docrecep"); }
		}

		[XmlElement(ElementName = "DocRecepExt", Order = 3)]
		public string gxTpr_Docrecepext
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecepext; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecepext = value; SetDirty("Docrecepext"); }
		}

		[XmlElement(ElementName = "RznSocRecep", Order = 4)]
		public string gxTpr_Rznsocrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Rznsocrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Rznsocrecep = value; SetDirty("Rznsocrecep"); }
		}

		/// <summary>
		/// DirRecep, CiudadRecep and DeptoRecep are separate free-text strings. Nothing here joins
		/// or splits them, so each must be set on its own.
		/// </summary>
		[XmlElement(ElementName = "DirRecep", Order = 5)]
		public string gxTpr_Dirrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Dirrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Dirrecep = value; SetDirty("Dirrecep"); }
		}

		[XmlElement(ElementName = "CiudadRecep", Order = 6)]
		public string gxTpr_Ciudadrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Ciudadrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Ciudadrecep = value; SetDirty("Ciudadrecep"); }
		}

		[XmlElement(ElementName = "DeptoRecep", Order = 7)]
		public string gxTpr_Deptorecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Deptorecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Deptorecep = value; SetDirty("Deptorecep"); }
		}

		[XmlElement(ElementName = "PaisRecep", Order = 8)]
		public string gxTpr_Paisrecep
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Paisrecep; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Paisrecep = value; SetDirty("Paisrecep"); }
		}

		/// <summary>
		/// An int rather than text. A value such as "01100" converted to 1100 before being set
		/// loses its leading zero, and the largest value that fits is 2147483647.
		/// </summary>
		[XmlElement(ElementName = "CP", Order = 9)]
		public int gxTpr_Cp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Cp; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Cp = value; SetDirty("Cp"); }
		}

		[XmlElement(ElementName = "InfoAdicional", Order = 10)]
		public string gxTpr_Infoadicional
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Infoadicional; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Infoadicional = value; SetDirty("Infoadicional"); }
		}

		[XmlElement(ElementName = "LugarDestEnt", Order = 11)]
		public string gxTpr_Lugardestent
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Lugardestent; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Lugardestent = value; SetDirty("Lugardestent"); }
		}

		/// <summary>
		/// Like the other strings, a null assigned here replaces the "" default, so a reader can
		/// then get null back.
		/// </summary>
		[XmlElement(ElementName = "CompraID", Order = 12)]
		public string gxTpr_Compraid
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Compraid; }
			set { gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Compraid = value; SetDirty("Compraid"); }
		}

		/// <summary>
		/// Declared in the same sequence as the properties, but only the Order values decide
		/// element order in the XML, so this list can be rearranged without changing the output.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Tipodocrecep = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Codpaisrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Docrecepext = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Rznsocrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Dirrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Ciudadrecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Deptorecep = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Paisrecep = "";
		private int gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Cp = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Infoadicional = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Lugardestent = "";
		private string gxTv_Sdtcfe_dgi_gub_uyReceptor_Tck_Compraid = "";
	}
}
