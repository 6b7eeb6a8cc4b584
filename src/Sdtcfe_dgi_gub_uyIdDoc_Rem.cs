// CFE data type, namespace http://cfe.dgi.gub.uy. Document identification of an e-Remito (IdDoc_Rem), also used for the export e-Remito
// (IdDoc_Rem_Exp: ClauVenta, ModVenta and ViaTransp after the owner data).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the e-Remito identification. After FchEmis come TipoTraslado and then the owner block:
	/// TipoDocProp, CodPaisProp, DocProp, DocPropExt and RznSocProp. The export trio and the
	/// closing InfoAdicionalDoc and SecProf follow.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyIdDoc_Rem : GxUserType
	{
		/// <summary>
		/// Stores the context in the inherited field; all values start from their field defaults.
		/// </summary>
		public Sdtcfe_dgi_gub_uyIdDoc_Rem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// TipoCFE is a short and is not validated here.
		/// </summary>
		[XmlElement(ElementName = "TipoCFE", Order = 0)]
		public short gxTpr_Tipocfe
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipocfe; }
			// Each setter assigns the field and then passes the property name to SetDirty.
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipocfe = value; SetDirty("Tipocfe"); }
		}

		[XmlElement(ElementName = "Serie", Order = 1)]
		public string gxTpr_Serie
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Serie; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Serie = value; SetDirty("Serie"); }
		}

		[XmlElement(ElementName = "Nro", Order = 2)]
		public int gxTpr_Nro
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nro; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nro = value; SetDirty("Nro"); }
		}

		[XmlElement(ElementName = "NroInterno", Order = 3)]
		public string gxTpr_Nrointerno
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nrointerno; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nrointerno = value; SetDirty("Nrointerno"); }
		}

		[XmlElement(ElementName = "FchEmis", Order = 4)]
		public string gxTpr_Fchemis
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Fchemis; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Fchemis = value; SetDirty("Fchemis"); }
		}

		/// <summary>
		/// TipoTraslado is a short that defaults to 0. Unlike IdDoc_Fact, this type has no period,
		/// MntBruto or FmaPago elements.
		/// </summary>
		[XmlElement(ElementName = "TipoTraslado", Order = 5)]
		public short gxTpr_Tipotraslado
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipotraslado; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipotraslado = value; SetDirty("Tipotraslado"); }
		}

		/// <summary>
		/// TipoDocProp is a short code while the other owner fields are strings. It starts the
		/// owner block that runs through RznSocProp.
		/// </summary>
		[XmlElement(ElementName = "TipoDocProp", Order = 7)]
		public short gxTpr_Tipodocprop
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipodocprop; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipodocprop = value; SetDirty("Tipodocprop"); }
		}

		[XmlElement(ElementName = "CodPaisProp", Order = 8)]
		public string gxTpr_Codpaisprop
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Codpaisprop; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Codpaisprop = value; SetDirty("Codpaisprop"); }
		}

		/// <summary>
		/// DocProp and DocPropExt are separate string fields. Nothing here chooses between them or
		/// requires one to be empty.
		/// </summary>
		[XmlElement(ElementName = "DocProp", Order = 9)]
		public string gxTpr_Docprop
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docprop; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docprop = value; SetDirty("Docprop"); }
		}

		[XmlElement(ElementName = "DocPropExt", Order = 10)]
		public string gxTpr_Docpropext
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docpropext; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docpropext = value; SetDirty("Docpropext"); }
		}

		/// <summary>
		/// This property is named Rznsoctype and passes "Rznsoctype" to SetDirty, but the element
		/// it writes is RznSocProp. The name given to SetDirty therefore differs from the XML name.
		/// </summary>
		[XmlElement(ElementName = "RznSocProp", Order = 11)]
		public string gxTpr_Rznsoctype
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Rznsoctype; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Rznsoctype = value; SetDirty("Rznsoctype"); }
		}

		/// <summary>
		/// ClauVenta, ModVenta and ViaTransp at 12 to 14 carry the export form. They stay at "" and
		/// 0 when an ordinary e-Remito is built.
		/// </summary>
		[XmlElement(ElementName = "ClauVenta", Order = 12)]
		public string gxTpr_Clauventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Clauventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Clauventa = value; SetDirty("Clauventa"); }
		}

		[XmlElement(ElementName = "ModVenta", Order = 13)]
		public short gxTpr_Modventa
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Modventa; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Modventa = value; SetDirty("Modventa"); }
		}

		[XmlElement(ElementName = "ViaTransp", Order = 14)]
		public short gxTpr_Viatransp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Viatransp; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Viatransp = value; SetDirty("Viatransp"); }
		}

		/// <summary>
		/// InfoAdicionalDoc and SecProf at 15 and 16 end the sequence.
		/// </summary>
		[XmlElement(ElementName = "InfoAdicionalDoc", Order = 15)]
		public string gxTpr_Infoadicionaldoc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Infoadicionaldoc; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Infoadicionaldoc = value; SetDirty("Infoadicionaldoc"); }
		}

		[XmlElement(ElementName = "SecProf", Order = 16)]
		public short gxTpr_Secprof
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Secprof; }
			set { gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Secprof = value; SetDirty("Secprof"); }
		}

		/// <summary>
		/// Fields start at "" or 0, so getters return empty strings and zeros rather than nulls
		/// until values are set.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipocfe = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Serie = "";
		private int gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nro = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Nrointerno = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Fchemis = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipotraslado = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Tipodocprop = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Codpaisprop = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docprop = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Docpropext = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Rznsoctype = "";
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Clauventa = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Modventa = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Viatransp = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Infoadicionaldoc = "";
		private short gxTv_Sdtcfe_dgi_gub_uyIdDoc_Rem_Secprof = 0;
	}
}
