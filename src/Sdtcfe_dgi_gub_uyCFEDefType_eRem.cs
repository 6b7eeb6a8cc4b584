// CFE data type, namespace http://cfe.dgi.gub.uy. The e-Remito (delivery note) (element eRem of CFE).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Top-level e-Remito: a signature timestamp plus five child sections, with element order 0 to
	/// 5. Compared with the e-Factura, it has no DscRcgGlobal, MediosPago or Compl_Fiscal, so
	/// Referencia moves to Order 4 and CAEData to Order 5. Each section is created on first read
	/// with this object's context. Only the timestamp setter calls SetDirty.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType_eRem : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TmstFirma", Order = 0)]
		public string gxTpr_Tmstfirma
		{
			// The timestamp stays null until assigned and has no lazy default.
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Tmstfirma; }
			// SetDirty gets the property spelling Tmstfirma, not the element name TmstFirma.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Tmstfirma = value; SetDirty("Tmstfirma"); }
		}

		[XmlElement(ElementName = "Encabezado", Order = 1)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado gxTpr_Encabezado
		{
			get
			{
				// The first read creates the e-Remito header, and later reads return that same
				// instance.
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado = new Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado;
			}
			// Null assigned here is replaced by a new empty header on the next read. The stored
			// object is the caller's reference, not a copy.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado = value; }
		}

		/// <summary>
		/// The detail type here holds Item_Rem lines, not the Item_Det_Fact lines used by the
		/// invoice and receipt details.
		/// </summary>
		[XmlElement(ElementName = "Detalle", Order = 2)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle gxTpr_Detalle
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle = new Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle = value; }
		}

		/// <summary>
		/// SubTotInfo is the same class used by both e-Factura types.
		/// </summary>
		[XmlElement(ElementName = "SubTotInfo", Order = 3)]
		public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Subtotinfo == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Subtotinfo = new Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Subtotinfo;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Subtotinfo = value; }
		}

		/// <summary>
		/// Referencia sits at Order 4 here, not at Order 6 as in the e-Factura types.
		/// </summary>
		[XmlElement(ElementName = "Referencia", Order = 4)]
		public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Referencia == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Referencia = new Sdtcfe_dgi_gub_uyCFEDefType_Referencia(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Referencia;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Referencia = value; }
		}

		/// <summary>
		/// CAEData is the last element, at Order 5, and uses the CAEDataType class shared with the
		/// e-Factura types.
		/// </summary>
		[XmlElement(ElementName = "CAEData", Order = 5)]
		public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Caedata == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Caedata = new Sdtcfe_dgi_gub_uyCAEDataType(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Caedata;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Caedata = value; }
		}

		private string gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Tmstfirma;
		/// <summary>
		/// The field declaration order differs from the element order. The Order values on the
		/// properties set the element sequence.
		/// </summary>
		private Sdtcfe_dgi_gub_uyCAEDataType gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Caedata;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Encabezado;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Detalle;
		private Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Subtotinfo;
		private Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Referencia;
	}
}
