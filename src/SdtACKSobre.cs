// Acknowledgement of an envelope by the tax authority (ACKSobre, namespace http://cfe.dgi.gub.uy):
// its cover (Caratula) and its verdict (Detalle: state AS/BS, reasons of a rejection, query
// parameters of an accepted envelope). Only the members the program reads.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The constructor builds neither child. Each getter creates its child on first read and keeps
	/// it, so a chain such as gxTpr_Detalle.gxTpr_Estado on a fresh instance yields an empty string
	/// rather than a null reference.
	/// </summary>
	public class SdtACKSobre : GxUserType
	{
		public SdtACKSobre( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Caratula", Order = 0)]
		public SdtACKSobre_Caratula gxTpr_Caratula
		{
			get
			{
				if ( gxTv_SdtACKSobre_Caratula == null )
				{
					// The new child receives this instance's context, the one stored by the
					// constructor.
					gxTv_SdtACKSobre_Caratula = new SdtACKSobre_Caratula(context);
				}
				return gxTv_SdtACKSobre_Caratula;
			}
			// A null assigned here lasts only until the next read, which swaps in a fresh empty
			// cover. Unlike the scalar setters, this setter makes no SetDirty call.
			set { gxTv_SdtACKSobre_Caratula = value; }
		}

		[XmlElement(ElementName = "Detalle", Order = 1)]
		public SdtACKSobre_Detalle gxTpr_Detalle
		{
			get
			{
				if ( gxTv_SdtACKSobre_Detalle == null )
				{
					gxTv_SdtACKSobre_Detalle = new SdtACKSobre_Detalle(context);
				}
				return gxTv_SdtACKSobre_Detalle;
			}
			set { gxTv_SdtACKSobre_Detalle = value; }
		}

		private SdtACKSobre_Caratula gxTv_SdtACKSobre_Caratula;
		private SdtACKSobre_Detalle gxTv_SdtACKSobre_Detalle;
	}

	public class SdtACKSobre_Caratula : GxUserType
	{
		public SdtACKSobre_Caratula( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "IDReceptor", Order = 0)]
		public long gxTpr_Idreceptor
		{
			get { return gxTv_SdtACKSobre_Caratula_Idreceptor; }
			set { gxTv_SdtACKSobre_Caratula_Idreceptor = value; SetDirty("Idreceptor"); }
		}

		/// <summary>
		/// Defaults to 0, so a cover whose IDReceptor was never set reads the same as one holding
		/// 0.
		/// </summary>
		private long gxTv_SdtACKSobre_Caratula_Idreceptor = 0;
	}

	public class SdtACKSobre_Detalle : GxUserType
	{
		public SdtACKSobre_Detalle( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Estado", Order = 0)]
		public string gxTpr_Estado
		{
			get { return gxTv_SdtACKSobre_Detalle_Estado; }
			// Any text is stored. The default is an empty Estado, which matches neither AS nor BS,
			// so an unset state equals neither of those values.
			set { gxTv_SdtACKSobre_Detalle_Estado = value; SetDirty("Estado"); }
		}

		/// <summary>
		/// There is no setter: reasons are added to the collection this getter returns. The getter
		/// creates that collection empty on first read, so a detail with no reasons yields an empty
		/// collection rather than null.
		/// </summary>
		[XmlElement(ElementName = "MotivosRechazo", Order = 1)]
		public GxSimpleCollection<SdtACKMotivosRechazoCF> gxTpr_Motivosrechazo
		{
			get
			{
				if ( gxTv_SdtACKSobre_Detalle_Motivosrechazo == null )
				{
					gxTv_SdtACKSobre_Detalle_Motivosrechazo = new GxSimpleCollection<SdtACKMotivosRechazoCF>();
				}
				return gxTv_SdtACKSobre_Detalle_Motivosrechazo;
			}
		}

		[XmlElement(ElementName = "ParamConsulta", Order = 2)]
		public SdtACKSobre_Detalle_Paramconsulta gxTpr_Paramconsulta
		{
			get
			{
				if ( gxTv_SdtACKSobre_Detalle_Paramconsulta == null )
				{
					// Created on demand like the other children, so reading the token through a
					// detail that never had parameters gives empty text rather than failing.
					gxTv_SdtACKSobre_Detalle_Paramconsulta = new SdtACKSobre_Detalle_Paramconsulta(context);
				}
				return gxTv_SdtACKSobre_Detalle_Paramconsulta;
			}
			set { gxTv_SdtACKSobre_Detalle_Paramconsulta = value; }
		}

		private string gxTv_SdtACKSobre_Detalle_Estado = "";
		private GxSimpleCollection<SdtACKMotivosRechazoCF> gxTv_SdtACKSobre_Detalle_Motivosrechazo;
		private SdtACKSobre_Detalle_Paramconsulta gxTv_SdtACKSobre_Detalle_Paramconsulta;
	}

	public class SdtACKSobre_Detalle_Paramconsulta : GxUserType
	{
		public SdtACKSobre_Detalle_Paramconsulta( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Token", Order = 0)]
		public string gxTpr_Token
		{
			get { return gxTv_SdtACKSobre_Detalle_Paramconsulta_Token; }
			// Token is kept exactly as given, with no length or format check, and defaults to
			// empty text.
			set { gxTv_SdtACKSobre_Detalle_Paramconsulta_Token = value; SetDirty("Token"); }
		}

		// The date-time text as the authority writes it (yyyy-MM-ddThh:mm:ss); prcstringdgiafecha reads it.
		[XmlElement(ElementName = "Fechahora", Order = 1)]
		public string gxTpr_Fechahora
		{
			get { return gxTv_SdtACKSobre_Detalle_Paramconsulta_Fechahora; }
			set { gxTv_SdtACKSobre_Detalle_Paramconsulta_Fechahora = value; SetDirty("Fechahora"); }
		}

		private string gxTv_SdtACKSobre_Detalle_Paramconsulta_Token = "";
		private string gxTv_SdtACKSobre_Detalle_Paramconsulta_Fechahora = "";
	}
}
