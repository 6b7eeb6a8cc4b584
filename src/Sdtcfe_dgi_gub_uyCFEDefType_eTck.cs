// CFE data type, namespace http://cfe.dgi.gub.uy. The e-Ticket (element eTck of CFE).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Root of the e-Ticket tree, with nine members in Order 0 to 8: the six found in the other
	/// roots plus DscRcgGlobal, MediosPago and Compl_Fiscal. Because of the added members,
	/// Referencia sits at 6 and CAEData at 7, not 4 and 5 as in the e-Resguardo and export
	/// e-Remito. Every object member is created empty on first read with this root's context.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCFEDefType_eTck : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCFEDefType_eTck( IGxContext context )
		{
			// Stores the context that all nine child getters pass to the objects they create.
			this.context = context;
		}

		/// <summary>
		/// The Order values define the output sequence. Inserting a member means renumbering those
		/// after it, and every element member must keep an Order once any member has one.
		/// </summary>
		[XmlElement(ElementName = "TmstFirma", Order = 0)]
		public string gxTpr_Tmstfirma
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Tmstfirma; }
			// The only setter here that calls SetDirty. The eight object setters just store the
			// reference.
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Tmstfirma = value; SetDirty("Tmstfirma"); }
		}

		[XmlElement(ElementName = "Encabezado", Order = 1)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado gxTpr_Encabezado
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado = new Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado = value; }
		}

		[XmlElement(ElementName = "Detalle", Order = 2)]
		public Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle gxTpr_Detalle
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle = new Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle = value; }
		}

		[XmlElement(ElementName = "SubTotInfo", Order = 3)]
		public Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTpr_Subtotinfo
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Subtotinfo == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Subtotinfo = new Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Subtotinfo;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Subtotinfo = value; }
		}

		[XmlElement(ElementName = "DscRcgGlobal", Order = 4)]
		public Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTpr_Dscrcgglobal
		{
			get
			{
				// Reading this getter, even only to test it, leaves an empty DscRcgGlobal object
				// in the field. A null check on the property therefore can never tell whether any
				// global discounts or surcharges were added.
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Dscrcgglobal == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Dscrcgglobal = new Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Dscrcgglobal;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Dscrcgglobal = value; }
		}

		[XmlElement(ElementName = "MediosPago", Order = 5)]
		public Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTpr_Mediospago
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Mediospago == null )
				{
					// MediosPago follows the same pattern: it is built empty on demand, and a null
					// assigned through the setter lasts only until the next read.
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Mediospago = new Sdtcfe_dgi_gub_uyCFEDefType_MediosPago(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Mediospago;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Mediospago = value; }
		}

		[XmlElement(ElementName = "Referencia", Order = 6)]
		public Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTpr_Referencia
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Referencia == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Referencia = new Sdtcfe_dgi_gub_uyCFEDefType_Referencia(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Referencia;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Referencia = value; }
		}

		/// <summary>
		/// CAEData sits at Order 7 here but at 5 in the other two roots. Code that handles several
		/// CFE kinds cannot assume one fixed position for it.
		/// </summary>
		[XmlElement(ElementName = "CAEData", Order = 7)]
		public Sdtcfe_dgi_gub_uyCAEDataType gxTpr_Caedata
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Caedata == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Caedata = new Sdtcfe_dgi_gub_uyCAEDataType(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Caedata;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Caedata = value; }
		}

		/// <summary>
		/// Compl_Fiscal is the last element, at Order 8, and only the e-Ticket root has it.
		/// </summary>
		[XmlElement(ElementName = "Compl_Fiscal", Order = 8)]
		public Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal gxTpr_Compl_fiscal
		{
			get
			{
				if ( gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Compl_fiscal == null )
				{
					// Created with this root's context on first read, like the other children, so
					// the property never yields null.
					gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Compl_fiscal = new Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal(context);
				}
				return gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Compl_fiscal;
			}
			set { gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Compl_fiscal = value; }
		}

		/// <summary>
		/// TmstFirma starts as null. The eight object fields start null too but are filled lazily
		/// by their getters.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Tmstfirma;
		private Sdtcfe_dgi_gub_uyCAEDataType gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Caedata;
		private Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Encabezado;
		private Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Detalle;
		private Sdtcfe_dgi_gub_uyCFEDefType_SubTotInfo gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Subtotinfo;
		private Sdtcfe_dgi_gub_uyCFEDefType_DscRcgGlobal gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Dscrcgglobal;
		private Sdtcfe_dgi_gub_uyCFEDefType_MediosPago gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Mediospago;
		private Sdtcfe_dgi_gub_uyCFEDefType_Referencia gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Referencia;
		private Sdtcfe_dgi_gub_uyCFEDefType_Compl_Fiscal gxTv_Sdtcfe_dgi_gub_uyCFEDefType_eTck_Compl_fiscal;
	}
}
