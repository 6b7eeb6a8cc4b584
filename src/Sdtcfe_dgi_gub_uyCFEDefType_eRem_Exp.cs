// CFE data type, namespace http://cfe.dgi.gub.uy. The export e-Remito (element eRem_Exp of CFE).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Root of the export e-Remito object tree: one TmstFirma string plus five child objects. Each
	/// child is created empty on first read, with this instance's context, so on a fresh instance a
	/// chained assignment such as gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor = value works
	/// without any explicit new. The SubTotInfo, Referencia and CAEData children use the same
	/// classes as the e-Resguardo and e-Ticket roots; only Encabezado and Detalle are specific to
	/// this document.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp : GxUserType
	{
		/// <summary>
		/// Stores the context in the member inherited from GxUserType. Every lazily built child
		/// below is constructed with that same value, so the whole tree shares one context.
		/// </summary>
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// The Order values 0 to 5 fix the element sequence, not the order in which the fields are
		/// declared at the bottom. XmlSerializer requires Order on every element member once any
		/// member uses it, so a new property needs its own unique Order too.
		/// </summary>
		[XmlElement(ElementName = "TmstFirma", Order = 0)]
		public string gxTpr_Tmstfirma
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Tmstfirma; }
			// Only this string setter calls SetDirty, passing the suffix "Tmstfirma". The object
			// setters below store the reference without that call.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Tmstfirma = value; SetDirty("Tmstfirma"); }
		}

		[XmlElement(ElementName = "Encabezado", Order = 1)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado gxTpr_Encabezado
		{
			get
			{
				// This null check makes the getter allocate: a read never returns null. If the
				// setter is given null, the next read undoes it by building a fresh empty header.
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado = new Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado;
			}
			// Keeps the caller's reference rather than a copy, so later changes made through the
			// passed object show up here too.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado = value; }
		}

		[XmlElement(ElementName = "Detalle", Order = 2)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle gxTpr_Detalle
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle = new Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle = value; }
		}

		[XmlElement(ElementName = "SubTotInfo", Order = 3)]
		public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Subtotinfo == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Subtotinfo = new Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Subtotinfo;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Subtotinfo = value; }
		}

		[XmlElement(ElementName = "Referencia", Order = 4)]
		public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Referencia == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Referencia = new Sdtcfe_dgi_gub_uyCFEDefType_Referencia(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Referencia;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Referencia = value; }
		}

		[XmlElement(ElementName = "CAEData", Order = 5)]
		public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Caedata == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Caedata = new Sdtcfe_dgi_gub_uyCAEDataType(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Caedata;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Caedata = value; }
		}

		/// <summary>
		/// Has no initializer, so TmstFirma reads as null until it is set. The child fields below
		/// also start null, but the lazy getters hide that.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Tmstfirma;
		private Sdtcfe_dgi_gub_uyCAEDataType gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Caedata;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Encabezado;
		private Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Detalle;
		private Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Subtotinfo;
		private Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eRem_Exp_Referencia;
	}
}
