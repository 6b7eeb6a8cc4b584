// CFE data type, namespace http://cfe.dgi.gub.uy. Header (Encabezado) of the e-Factura.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Header of an e-Factura, made of four child parts that are each created on first read of
	/// their property, using this object's context. The member types are the same four classes the
	/// export e-Factura header uses, and three of them (Emisor, Receptor_Fact, Totales) are also
	/// used by the e-Boleta header. A caller can therefore fill a header by chaining getters
	/// without constructing any part.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado( IGxContext context )
		{
			// The inherited context is stored before any getter can run, so the children created
			// later all share it.
			this.context = context;
		}

		[XmlElement(ElementName = "IdDoc", Order = 0)]
		public Sdtcfe_dgi_gub_uyIdDoc_Fact gxTpr_Iddoc
		{
			get
			{
				// Reading never yields null: a missing IdDoc is built here and kept for later
				// reads.
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Iddoc == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Iddoc = new Sdtcfe_dgi_gub_uyIdDoc_Fact(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Iddoc;
			}
			// The object is stored as given. Null resets the part, and the next read recreates it
			// empty. SetDirty is not called.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Iddoc = value; }
		}

		[XmlElement(ElementName = "Emisor", Order = 1)]
		public Sdtcfe_dgi_gub_uyEmisor gxTpr_Emisor
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Emisor == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Emisor = new Sdtcfe_dgi_gub_uyEmisor(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Emisor;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Emisor = value; }
		}

		[XmlElement(ElementName = "Receptor", Order = 2)]
		public Sdtcfe_dgi_gub_uyReceptor_Fact gxTpr_Receptor
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Receptor == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Receptor = new Sdtcfe_dgi_gub_uyReceptor_Fact(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Receptor;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Receptor = value; }
		}

		/// <summary>
		/// Totales is the shared totals class, not the e-Remito's own totals type that holds only
		/// the line count.
		/// </summary>
		[XmlElement(ElementName = "Totales", Order = 3)]
		public Sdtcfe_dgi_gub_uyTotales gxTpr_Totales
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Totales == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Totales = new Sdtcfe_dgi_gub_uyTotales(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Totales;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Totales = value; }
		}

		/// <summary>
		/// These fields are filled only through the properties, either on first read or by
		/// assignment.
		/// </summary>
		private Sdtcfe_dgi_gub_uyIdDoc_Fact gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Iddoc;
		private Sdtcfe_dgi_gub_uyEmisor gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Emisor;
		private Sdtcfe_dgi_gub_uyReceptor_Fact gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Receptor;
		private Sdtcfe_dgi_gub_uyTotales gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eFact_Encabezado_Totales;
	}
}
