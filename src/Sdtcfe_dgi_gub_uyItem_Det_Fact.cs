// CFE data type, namespace http://cfe.dgi.gub.uy. One detail line (Item_Det_Fact) of an e-Ticket, e-Factura or e-Boleta, also used for the export
// e-Factura (Item_Det_Fact_Exp: NCM after NomItem).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// One detail line, made of scalar values and four lists: CodItem, SubDescuento, SubRecargo and
	/// RetencPercep. Each list is written as repeated sibling elements at its Order position; for
	/// example, two CodItem entries give two CodItem elements between NroLinDet and IndFact.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyItem_Det_Fact : GxUserType
	{
		/// <summary>
		/// Stores only the context. The four collection fields stay null until their getters are
		/// first read.
		/// </summary>
		public Sdtcfe_dgi_gub_uyItem_Det_Fact( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// NroLinDet is set by the caller; nothing in this class numbers or renumbers lines.
		/// </summary>
		[XmlElement(ElementName = "NroLinDet", Order = 0)]
		public short gxTpr_Nrolindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nrolindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nrolindet = value; SetDirty("Nrolindet"); }
		}

		/// <summary>
		/// The collection is get-only. The getter creates an empty GxSimpleCollection on first read
		/// and returns that same instance afterwards, so callers add codes to it rather than assign
		/// a new list, and reading it never yields null. Adding items does not call SetDirty,
		/// unlike the scalar setters.
		/// </summary>
		[XmlElement(ElementName = "CodItem", Order = 1)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem> gxTpr_Coditems
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Coditems == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Coditems = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Coditems;
			}
		}

		[XmlElement(ElementName = "IndFact", Order = 2)]
		public short gxTpr_Indfact
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indfact; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indfact = value; SetDirty("Indfact"); }
		}

		[XmlElement(ElementName = "IndAgenteResp", Order = 3)]
		public string gxTpr_Indagenteresp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indagenteresp; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indagenteresp = value; SetDirty("Indagenteresp"); }
		}

		[XmlElement(ElementName = "NomItem", Order = 4)]
		public string gxTpr_Nomitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nomitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nomitem = value; SetDirty("Nomitem"); }
		}

		/// <summary>
		/// NCM sits at 5, between NomItem and DscItem, for the export line. On an ordinary line it
		/// stays "".
		/// </summary>
		[XmlElement(ElementName = "NCM", Order = 5)]
		public string gxTpr_Ncm
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Ncm; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Ncm = value; SetDirty("Ncm"); }
		}

		[XmlElement(ElementName = "DscItem", Order = 6)]
		public string gxTpr_Dscitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Dscitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Dscitem = value; SetDirty("Dscitem"); }
		}

		/// <summary>
		/// Cantidad is a decimal, but no arithmetic happens in this class. MontoItem is never
		/// derived from quantity, price, discounts or surcharges, so the caller must set it.
		/// </summary>
		[XmlElement(ElementName = "Cantidad", Order = 7)]
		public decimal gxTpr_Cantidad
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Cantidad; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Cantidad = value; SetDirty("Cantidad"); }
		}

		[XmlElement(ElementName = "UniMed", Order = 8)]
		public string gxTpr_Unimed
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Unimed; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Unimed = value; SetDirty("Unimed"); }
		}

		/// <summary>
		/// PrecioUnitario is held as a string, so it is written in whatever number format the
		/// caller supplies.
		/// </summary>
		[XmlElement(ElementName = "PrecioUnitario", Order = 9)]
		public string gxTpr_Preciounitario
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Preciounitario; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Preciounitario = value; SetDirty("Preciounitario"); }
		}

		/// <summary>
		/// DescuentoPct and DescuentoMonto are independent decimals. Setting DescuentoPct to 10
		/// leaves DescuentoMonto at 0 until it is set separately.
		/// </summary>
		[XmlElement(ElementName = "DescuentoPct", Order = 10)]
		public decimal gxTpr_Descuentopct
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentopct; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentopct = value; SetDirty("Descuentopct"); }
		}

		[XmlElement(ElementName = "DescuentoMonto", Order = 11)]
		public decimal gxTpr_Descuentomonto
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentomonto; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentomonto = value; SetDirty("Descuentomonto"); }
		}

		/// <summary>
		/// SubDescuento uses the same lazy, get-only pattern. Its items are written right after
		/// DescuentoMonto, at Order 12.
		/// </summary>
		[XmlElement(ElementName = "SubDescuento", Order = 12)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento> gxTpr_Subdescuentos
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subdescuentos == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subdescuentos = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subdescuentos;
			}
		}

		/// <summary>
		/// RecargoPct and RecargoMnt mirror the discount pair: separate decimals with no link
		/// computed between them.
		/// </summary>
		[XmlElement(ElementName = "RecargoPct", Order = 13)]
		public decimal gxTpr_Recargopct
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargopct; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargopct = value; SetDirty("Recargopct"); }
		}

		[XmlElement(ElementName = "RecargoMnt", Order = 14)]
		public decimal gxTpr_Recargomnt
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargomnt; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargomnt = value; SetDirty("Recargomnt"); }
		}

		/// <summary>
		/// SubRecargo is created empty on first read and written at 15, after RecargoMnt.
		/// </summary>
		[XmlElement(ElementName = "SubRecargo", Order = 15)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo> gxTpr_Subrecargos
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subrecargos == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subrecargos = new GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subrecargos;
			}
		}

		/// <summary>
		/// This list holds Sdtcfe_dgi_gub_uyRetPerc items, yet each item is written under the
		/// element name RetencPercep, at 16.
		/// </summary>
		[XmlElement(ElementName = "RetencPercep", Order = 16)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc> gxTpr_Retencperceps
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Retencperceps == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Retencperceps = new GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Retencperceps;
			}
		}

		/// <summary>
		/// MontoItem ends the line at 17 and defaults to 0 if the caller never sets it.
		/// </summary>
		[XmlElement(ElementName = "MontoItem", Order = 17)]
		public decimal gxTpr_Montoitem
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Montoitem; }
			set { gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Montoitem = value; SetDirty("Montoitem"); }
		}

		/// <summary>
		/// Scalar fields start at 0 or "", while the four collection fields have no initializer and
		/// start null. Their getters are the only place in this class where they are created.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nrolindet = 0;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem> gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Coditems;
		private short gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indfact = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Indagenteresp = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Nomitem = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Ncm = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Dscitem = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Cantidad = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Unimed = "";
		private string gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Preciounitario = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentopct = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Descuentomonto = 0;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubDescuento> gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subdescuentos;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargopct = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Recargomnt = 0;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyItem_Det_Fact_SubRecargo> gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Subrecargos;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyRetPerc> gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Retencperceps;
		private decimal gxTv_Sdtcfe_dgi_gub_uyItem_Det_Fact_Montoitem = 0;
	}
}
