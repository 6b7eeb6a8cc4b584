// CFE data type, namespace http://cfe.dgi.gub.uy. One detail line of an e-Remito (Item_Rem), also used for the export e-Remito (Item_Rem_Exp: NCM,
// PrecioUnitario, MontoItem).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds one e-Remito detail line as ten XML-mapped properties. Each scalar setter writes its
	/// private field and then calls SetDirty with a key in its own casing, for example "Nrolindet"
	/// for the element NroLinDet. Code that reads those keys must use that spelling, not the
	/// element name.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyItem_Rem : GxUserType
	{
		/// <summary>
		/// Stores the given context in the inherited context field and sets no property. A fresh
		/// line therefore holds 0 for numbers and "" for strings, not null.
		/// </summary>
		public Sdtcfe_dgi_gub_uyItem_Rem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "NroLinDet", Order = 0)]
		public short gxTpr_Nrolindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nrolindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nrolindet = value; SetDirty("Nrolindet"); }
		}

		/// <summary>
		/// The collection has no setter, so callers add codes to the instance returned here. The
		/// field stays null until the first read, which creates an empty collection, so reading it
		/// never yields null. Adding items goes straight to the collection, and this class does not
		/// call SetDirty for it.
		/// </summary>
		[XmlElement(ElementName = "CodItem", Order = 1)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem_CodItem> gxTpr_Coditems
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Coditems == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Coditems = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem_CodItem>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Coditems;
			}
		}

		[XmlElement(ElementName = "IndFact", Order = 2)]
		public short gxTpr_Indfact
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Indfact; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Indfact = value; SetDirty("Indfact"); }
		}

		[XmlElement(ElementName = "NomItem", Order = 3)]
		public string gxTpr_Nomitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nomitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nomitem = value; SetDirty("Nomitem"); }
		}

		[XmlElement(ElementName = "NCM", Order = 4)]
		public string gxTpr_Ncm
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Ncm; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Ncm = value; SetDirty("Ncm"); }
		}

		[XmlElement(ElementName = "DscItem", Order = 5)]
		public string gxTpr_Dscitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Dscitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Dscitem = value; SetDirty("Dscitem"); }
		}

		[XmlElement(ElementName = "Cantidad", Order = 6)]
		public decimal gxTpr_Cantidad
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Cantidad; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Cantidad = value; SetDirty("Cantidad"); }
		}

		[XmlElement(ElementName = "UniMed", Order = 7)]
		public string gxTpr_Unimed
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Unimed; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Unimed = value; SetDirty("Unimed"); }
		}

		/// <summary>
		/// Kept as a string, unlike the decimal Cantidad and MontoItem, so the text is carried
		/// exactly as set and no number format is applied here.
		/// </summary>
		[XmlElement(ElementName = "PrecioUnitario", Order = 8)]
		public string gxTpr_Preciounitario
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Preciounitario; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Preciounitario = value; SetDirty("Preciounitario"); }
		}

		[XmlElement(ElementName = "MontoItem", Order = 9)]
		public decimal gxTpr_Montoitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Montoitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Montoitem = value; SetDirty("Montoitem"); }
		}

		private short gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nrolindet = 0;
		/// <summary>
		/// Null until gxTpr_Coditems is first read; only that getter assigns it.
		/// </summary>
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Rem_CodItem> gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Coditems;
		private short gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Indfact = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Nomitem = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Ncm = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Dscitem = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Cantidad = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Unimed = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Preciounitario = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Rem_Montoitem = 0;
	}
}
