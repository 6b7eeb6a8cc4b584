// CFE data type, namespace http://cfe.dgi.gub.uy. Totals block of an e-Resguardo (Totales_Resg).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds six elements: five scalar members whose setters store the value and then call SetDirty
	/// with the property name, and one list of Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep entries.
	/// Its members are a subset of those in Sdtcfe_dgi_gub_uyTotales, but the Order values are
	/// renumbered 0 to 5 here, so MntTotRetenido is element 2 in this class and element 15 there.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyTotales_Resg : GxUserType
	{
		public Sdtcfe_dgi_gub_uyTotales_Resg( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TpoMoneda", Order = 0)]
		public string gxTpr_Tpomoneda
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpomoneda; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpomoneda = value; SetDirty("Tpomoneda"); }
		}

		[XmlElement(ElementName = "TpoCambio", Order = 1)]
		public decimal gxTpr_Tpocambio
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpocambio; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpocambio = value; SetDirty("Tpocambio"); }
		}

		/// <summary>
		/// MntTotRetenido is stored as set and is not summed from the RetencPercep entries, so the
		/// caller must keep the two in agreement.
		/// </summary>
		[XmlElement(ElementName = "MntTotRetenido", Order = 2)]
		public decimal gxTpr_Mnttotretenido
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotretenido; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotretenido = value; SetDirty("Mnttotretenido"); }
		}

		[XmlElement(ElementName = "MntTotCredFisc", Order = 3)]
		public decimal gxTpr_Mnttotcredfisc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotcredfisc; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotcredfisc = value; SetDirty("Mnttotcredfisc"); }
		}

		/// <summary>
		/// CantLinDet is a short that the caller sets, and it is not counted from any list here.
		/// </summary>
		[XmlElement(ElementName = "CantLinDet", Order = 4)]
		public short gxTpr_Cantlindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Cantlindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Cantlindet = value; SetDirty("Cantlindet"); }
		}

		[XmlElement(ElementName = "RetencPercep", Order = 5)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep> gxTpr_Retencperceps
		{
			get
			{
				// Built empty on first read, so the getter never returns null. The list has no
				// setter, and entries are added to the returned collection outside SetDirty.
				if ( gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Retencperceps == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Retencperceps = new GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Retencperceps;
			}
		}

		/// <summary>
		/// Unset scalars read as 0 or "", and the list field stays null until it is first read
		/// through its getter.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpomoneda = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Tpocambio = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotretenido = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Mnttotcredfisc = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Cantlindet = 0;
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_Resg_RetencPercep> gxTv_Sdtcfe_dgi_gub_uyTotales_Resg_Retencperceps;
	}
}
