// CFE data type, namespace http://cfe.dgi.gub.uy. The e-Boleta (element eBoleta of CFE).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Its element sequence is TmstFirma, Encabezado, Detalle, SubTotInfo, DscRcgGlobal,
	/// MediosPago, Referencia, CAEData, set by the Order values 0 to 7 and not by the order the
	/// fields are declared in.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType_eBoleta : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eBoleta( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// TmstFirma is a string, not a DateTime; its field has no initializer, so it reads null
		/// until set, and the signing time has to be set already formatted as text.
		/// </summary>
		[XmlElement(ElementName = "TmstFirma", Order = 0)]
		public string gxTpr_Tmstfirma
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Tmstfirma; }
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Tmstfirma = value; SetDirty("Tmstfirma"); }
		}

		/// <summary>
		/// Encabezado and Detalle use types named for the e-Boleta, while SubTotInfo, DscRcgGlobal,
		/// MediosPago and Referencia reuse the shared CFEDefType block classes, each of which wraps
		/// one list created on first read.
		/// </summary>
		[XmlElement(ElementName = "Encabezado", Order = 1)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado gxTpr_Encabezado
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado = new Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado = value; }
		}

		[XmlElement(ElementName = "Detalle", Order = 2)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle gxTpr_Detalle
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle = new Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle = value; }
		}

		/// <summary>
		/// Reading gxTpr_Subtotinfo creates the block and reading its gxTpr_Sti_item creates the
		/// list, so gxTpr_Subtotinfo.gxTpr_Sti_item.Add(...) works on a fresh e-Boleta with no null
		/// checks.
		/// </summary>
		[XmlElement(ElementName = "SubTotInfo", Order = 3)]
		public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Subtotinfo == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Subtotinfo = new Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Subtotinfo;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Subtotinfo = value; }
		}

		[XmlElement(ElementName = "DscRcgGlobal", Order = 4)]
		public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTpr_Dscrcgglobal
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Dscrcgglobal == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Dscrcgglobal = new Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Dscrcgglobal;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Dscrcgglobal = value; }
		}

		[XmlElement(ElementName = "MediosPago", Order = 5)]
		public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTpr_Mediospago
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Mediospago == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Mediospago = new Sdtcfe_dgi_gub_uyCFEDefType_MediosPago(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Mediospago;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Mediospago = value; }
		}

		/// <summary>
		/// This Referencia is the block; its items are the inner Referencia elements of the shared
		/// Referencia class, so the name appears twice on the path, Referencia/Referencia.
		/// </summary>
		[XmlElement(ElementName = "Referencia", Order = 6)]
		public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Referencia == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Referencia = new Sdtcfe_dgi_gub_uyCFEDefType_Referencia(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Referencia;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Referencia = value; }
		}

		/// <summary>
		/// CAEData comes last (Order 7) though its field is declared second; it holds a
		/// CAEDataType, whose FecVenc is text and stays null until set.
		/// </summary>
		[XmlElement(ElementName = "CAEData", Order = 7)]
		public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Caedata == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Caedata = new Sdtcfe_dgi_gub_uyCAEDataType(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Caedata;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Caedata = value; }
		}

		/// <summary>
		/// All fields start null; TmstFirma stays null until set, while each object field is filled
		/// by its setter or by the first read of its getter.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Tmstfirma;
		private Sdtcfe_dgi_gub_uyCAEDataType gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Caedata;
		private Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Encabezado;
		private Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Detalle;
		private Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Subtotinfo;
		private Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Dscrcgglobal;
		private Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Mediospago;
		private Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eBoleta_Referencia;
	}
}
