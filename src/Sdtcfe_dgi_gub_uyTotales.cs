// CFE data type, namespace http://cfe.dgi.gub.uy. Totals block (Totales), also used for the export e-Factura, export e-Remito and e-Boleta
// (their totals are subsets in the same order).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds twenty-one elements: twenty scalar members and one list of RetencPercep entries that
	/// is reached only through a getter. Each scalar setter stores the value and then calls
	/// SetDirty with the property name. No total is computed from the others inside this class, so
	/// MntTotal, MntPagar and the IVA amounts are whatever the caller sets.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyTotales : GxUserType
	{
		public Sdtcfe_dgi_gub_uyTotales( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Order values run from 0 to 20 with no gaps, so an element inserted between two others
		/// needs every later Order value raised by one.
		/// </summary>
		[XmlElement(ElementName = "TpoMoneda", Order = 0)]
		public string gxTpr_Tpomoneda
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Tpomoneda; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Tpomoneda = value; SetDirty("Tpomoneda"); }
		}

		/// <summary>
		/// TpoCambio is a plain decimal, and no amount is converted with it here; every amount is
		/// stored exactly as set.
		/// </summary>
		[XmlElement(ElementName = "TpoCambio", Order = 1)]
		public decimal gxTpr_Tpocambio
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Tpocambio; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Tpocambio = value; SetDirty("Tpocambio"); }
		}

		/// <summary>
		/// Each monetary member is decimal, so values such as 0.10 stay exact, and no rounding is
		/// applied in this class.
		/// </summary>
		[XmlElement(ElementName = "MntNoGrv", Order = 2)]
		public decimal gxTpr_Mntnogrv
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnogrv; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnogrv = value; SetDirty("Mntnogrv"); }
		}

		[XmlElement(ElementName = "MntExpoyAsim", Order = 3)]
		public decimal gxTpr_Mntexpoyasim
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntexpoyasim; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntexpoyasim = value; SetDirty("Mntexpoyasim"); }
		}

		[XmlElement(ElementName = "MntImpuestoPerc", Order = 4)]
		public decimal gxTpr_Mntimpuestoperc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntimpuestoperc; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntimpuestoperc = value; SetDirty("Mntimpuestoperc"); }
		}

		[XmlElement(ElementName = "MntIVaenSusp", Order = 5)]
		public decimal gxTpr_Mntivaensusp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaensusp; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaensusp = value; SetDirty("Mntivaensusp"); }
		}

		[XmlElement(ElementName = "MntNetoIvaTasaMin", Order = 6)]
		public decimal gxTpr_Mntnetoivatasamin
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasamin; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasamin = value; SetDirty("Mntnetoivatasamin"); }
		}

		[XmlElement(ElementName = "MntNetoIVATasaBasica", Order = 7)]
		public decimal gxTpr_Mntnetoivatasabasica
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasabasica; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasabasica = value; SetDirty("Mntnetoivatasabasica"); }
		}

		[XmlElement(ElementName = "MntNetoIVAOtra", Order = 8)]
		public decimal gxTpr_Mntnetoivaotra
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivaotra; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivaotra = value; SetDirty("Mntnetoivaotra"); }
		}

		/// <summary>
		/// IVATasaMin and IVATasaBasica are stored apart from MntIVATasaMin and MntIVATasaBasica,
		/// and nothing here derives either amount from them.
		/// </summary>
		[XmlElement(ElementName = "IVATasaMin", Order = 9)]
		public decimal gxTpr_Ivatasamin
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasamin; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasamin = value; SetDirty("Ivatasamin"); }
		}

		[XmlElement(ElementName = "IVATasaBasica", Order = 10)]
		public decimal gxTpr_Ivatasabasica
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasabasica; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasabasica = value; SetDirty("Ivatasabasica"); }
		}

		[XmlElement(ElementName = "MntIVATasaMin", Order = 11)]
		public decimal gxTpr_Mntivatasamin
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasamin; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasamin = value; SetDirty("Mntivatasamin"); }
		}

		[XmlElement(ElementName = "MntIVATasaBasica", Order = 12)]
		public decimal gxTpr_Mntivatasabasica
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasabasica; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasabasica = value; SetDirty("Mntivatasabasica"); }
		}

		[XmlElement(ElementName = "MntIVAOtra", Order = 13)]
		public decimal gxTpr_Mntivaotra
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaotra; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaotra = value; SetDirty("Mntivaotra"); }
		}

		/// <summary>
		/// MntTotal, MntTotRetenido, MntTotCredFisc, MontoNF and MntPagar are independent fields,
		/// and setting one never updates another, so the code that fills this object must keep them
		/// consistent.
		/// </summary>
		[XmlElement(ElementName = "MntTotal", Order = 14)]
		public decimal gxTpr_Mnttotal
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotal; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotal = value; SetDirty("Mnttotal"); }
		}

		[XmlElement(ElementName = "MntTotRetenido", Order = 15)]
		public decimal gxTpr_Mnttotretenido
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotretenido; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotretenido = value; SetDirty("Mnttotretenido"); }
		}

		[XmlElement(ElementName = "MntTotCredFisc", Order = 16)]
		public decimal gxTpr_Mnttotcredfisc
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotcredfisc; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotcredfisc = value; SetDirty("Mnttotcredfisc"); }
		}

		/// <summary>
		/// CantLinDet is a short that the caller fills in, and it is not counted from any list held
		/// here.
		/// </summary>
		[XmlElement(ElementName = "CantLinDet", Order = 17)]
		public short gxTpr_Cantlindet
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Cantlindet; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Cantlindet = value; SetDirty("Cantlindet"); }
		}

		/// <summary>
		/// Order 18 places the list's entries between CantLinDet and MontoNF. The property has no
		/// setter, so callers add entries to the returned collection, and those changes do not pass
		/// through SetDirty in this class.
		/// </summary>
		[XmlElement(ElementName = "RetencPercep", Order = 18)]
		public GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_RetencPercep> gxTpr_Retencperceps
		{
			get
			{
				// Created on first read, so the getter never returns null, and a mere read leaves
				// an empty collection where the field was null.
				if ( gxTv_Sdtcfe_dgi_gub_uyTotales_Retencperceps == null )
				{
					gxTv_Sdtcfe_dgi_gub_uyTotales_Retencperceps = new GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_RetencPercep>();
				}
				return gxTv_Sdtcfe_dgi_gub_uyTotales_Retencperceps;
			}
		}

		[XmlElement(ElementName = "MontoNF", Order = 19)]
		public decimal gxTpr_Montonf
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Montonf; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Montonf = value; SetDirty("Montonf"); }
		}

		/// <summary>
		/// MntPagar has the last Order, 20, so it is the final element of the block.
		/// </summary>
		[XmlElement(ElementName = "MntPagar", Order = 20)]
		public decimal gxTpr_Mntpagar
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyTotales_Mntpagar; }
			set { gxTv_Sdtcfe_dgi_gub_uyTotales_Mntpagar = value; SetDirty("Mntpagar"); }
		}

		/// <summary>
		/// Scalar fields start at 0 or "", so every unset amount reads as 0 rather than as absent.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyTotales_Tpomoneda = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Tpocambio = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnogrv = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntexpoyasim = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntimpuestoperc = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaensusp = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasamin = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivatasabasica = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntnetoivaotra = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasamin = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Ivatasabasica = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasamin = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivatasabasica = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntivaotra = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotal = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotretenido = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mnttotcredfisc = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyTotales_Cantlindet = 0;
		/// <summary>
		/// Stays null until the getter above first runs, so code in this class should read the list
		/// through gxTpr_Retencperceps rather than through this field.
		/// </summary>
		private GxSimpleCollection<Sdtcfe_dgi_gub_uyTotales_RetencPercep> gxTv_Sdtcfe_dgi_gub_uyTotales_Retencperceps;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Montonf = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyTotales_Mntpagar = 0;
	}
}
