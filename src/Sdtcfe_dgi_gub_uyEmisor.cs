// CFE data type, namespace http://cfe.dgi.gub.uy. Issuer block (Emisor), the same in every CFE kind; up to two Telefono elements.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Issuer record with twelve members in Order 0 to 11: ten strings, the short Cdgdgisucur, and
	/// the Telefono collection at position 4. Each scalar setter calls SetDirty with its property
	/// suffix.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyEmisor : GxUserType
	{
		public Sdtcfe_dgi_gub_uyEmisor( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RUCEmisor", Order = 0)]
		public string gxTpr_Rucemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Rucemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Rucemisor = value; SetDirty("Rucemisor"); }
		}

		[XmlElement(ElementName = "RznSoc", Order = 1)]
		public string gxTpr_Rznsoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Rznsoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Rznsoc = value; SetDirty("Rznsoc"); }
		}

		[XmlElement(ElementName = "NomComercial", Order = 2)]
		public string gxTpr_Nomcomercial
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Nomcomercial; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Nomcomercial = value; SetDirty("Nomcomercial"); }
		}

		[XmlElement(ElementName = "GiroEmis", Order = 3)]
		public string gxTpr_Giroemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Giroemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Giroemis = value; SetDirty("Giroemis"); }
		}

		/// <summary>
		/// Telefono is a repeated element backed by a string collection. The property has a getter
		/// only, so callers work with the one collection it returns and cannot replace it.
		/// </summary>
		[XmlElement(ElementName = "Telefono", Order = 4)]
		public GxSimpleCollection<string> gxTpr_Telefonos
		{
			get
			{
				// Creates the collection on first read. Nothing in this class limits how many
				// phone entries it takes.
				if ( gxTv_Sdtcfe_dgi_gub_uyEmisor_Telefonos == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyEmisor_Telefonos = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyEmisor_Telefonos;
			}
		}

		[XmlElement(ElementName = "CorreoEmisor", Order = 5)]
		public string gxTpr_Correoemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Correoemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Correoemisor = value; SetDirty("Correoemisor"); }
		}

		[XmlElement(ElementName = "EmiSucursal", Order = 6)]
		public string gxTpr_Emisucursal
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Emisucursal; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Emisucursal = value; SetDirty("Emisucursal"); }
		}

		[XmlElement(ElementName = "CdgDGISucur", Order = 7)]
		public short gxTpr_Cdgdgisucur
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Cdgdgisucur; }
			// Cdgdgisucur is the only numeric field here. As a short it holds -32768 to 32767, and
			// like the strings it calls SetDirty when set.
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Cdgdgisucur = value; SetDirty("Cdgdgisucur"); }
		}

		[XmlElement(ElementName = "DomFiscal", Order = 8)]
		public string gxTpr_Domfiscal
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Domfiscal; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Domfiscal = value; SetDirty("Domfiscal"); }
		}

		[XmlElement(ElementName = "Ciudad", Order = 9)]
		public string gxTpr_Ciudad
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Ciudad; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Ciudad = value; SetDirty("Ciudad"); }
		}

		[XmlElement(ElementName = "Departamento", Order = 10)]
		public string gxTpr_Departamento
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Departamento; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Departamento = value; SetDirty("Departamento"); }
		}

		[XmlElement(ElementName = "InfoAdicionalEmisor", Order = 11)]
		public string gxTpr_Infoadicionalemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyEmisor_Infoadicionalemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyEmisor_Infoadicionalemisor = value; SetDirty("Infoadicionalemisor"); }
		}

		/// <summary>
		/// The scalar strings start as "", so a new Emisor reads empty text, not null, for every
		/// field except Telefonos.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Rucemisor = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Rznsoc = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Nomcomercial = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Giroemis = "";
		/// <summary>
		/// Telefonos stays null until gxTpr_Telefonos is first read, which creates it.
		/// </summary>
		private GxSimpleCollection<string> gxTv_Sdtcfe_dgi_gub_uyEmisor_Telefonos;
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Correoemisor = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Emisucursal = "";
		private short gxTv_Sdtcfe_dgi_gub_uyEmisor_Cdgdgisucur = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Domfiscal = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Ciudad = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Departamento = "";
		private string gxTv_Sdtcfe_dgi_gub_uyEmisor_Infoadicionalemisor = "";
	}
}
