// What the backup installation lacks of an invoice that was signed here: the fields that signing
// and the envelopes set (state, number, CAE range, signing time, hash, QR link, signed XML,
// envelope, inter-company state). Element names are the invoice's column names.
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Sent as the ExtraData value of the UpgradeFactura call after ToXml with the root name
	/// WSUpgradeFacturaExtraData, so the element names below are what the backup service reads;
	/// renaming one changes what the service receives.
	/// </summary>
	public class SdtWSUpgradeFacturaExtraData : GxUserType
	{
		public SdtWSUpgradeFacturaExtraData( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Each setter stores the value and then passes the member's name to SetDirty; the Order
		/// values 0 to 12 fix the sequence of the child elements, whatever order the fields are
		/// declared in.
		/// </summary>
		[XmlElement(ElementName = "FECabEstadoFactura", Order = 0)]
		public string gxTpr_Fecabestadofactura
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecabestadofactura; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecabestadofactura = value; SetDirty("Fecabestadofactura"); }
		}

		[XmlElement(ElementName = "FEIDDocSerie", Order = 1)]
		public string gxTpr_Feiddocserie
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Feiddocserie; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Feiddocserie = value; SetDirty("Feiddocserie"); }
		}

		/// <summary>
		/// An int, so the document number carried here cannot go above 2147483647; a wider value
		/// has to be narrowed before it is set.
		/// </summary>
		[XmlElement(ElementName = "FEIDDocNro", Order = 2)]
		public int gxTpr_Feiddocnro
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Feiddocnro; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Feiddocnro = value; SetDirty("Feiddocnro"); }
		}

		/// <summary>
		/// No initializer on the backing field, so a signing time never set reads as
		/// DateTime.MinValue (0001-01-01 00:00), not as an empty value.
		/// </summary>
		[XmlElement(ElementName = "FECabTmstFirma", Order = 3)]
		public DateTime gxTpr_Fecabtmstfirma
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecabtmstfirma; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecabtmstfirma = value; SetDirty("Fecabtmstfirma"); }
		}

		/// <summary>
		/// A long, the same type as CAE_ID in the CFE's CAEData, just as FECAEDnro and FECAEHnro
		/// below are ints like its DNro and HNro.
		/// </summary>
		[XmlElement(ElementName = "FECAENA", Order = 4)]
		public long gxTpr_Fecaena
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecaena; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecaena = value; SetDirty("Fecaena"); }
		}

		[XmlElement(ElementName = "FECAEDnro", Order = 5)]
		public int gxTpr_Fecaednro
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecaednro; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecaednro = value; SetDirty("Fecaednro"); }
		}

		[XmlElement(ElementName = "FECAEHnro", Order = 6)]
		public int gxTpr_Fecaehnro
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecaehnro; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecaehnro = value; SetDirty("Fecaehnro"); }
		}

		/// <summary>
		/// Unlike FecVenc in the CFE's CAEData, which is text, this date is a DateTime, so moving a
		/// value between the two needs a parse or format step.
		/// </summary>
		[XmlElement(ElementName = "FECAEFVD", Order = 7)]
		public DateTime gxTpr_Fecaefvd
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fecaefvd; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fecaefvd = value; SetDirty("Fecaefvd"); }
		}

		[XmlElement(ElementName = "FEHash", Order = 8)]
		public string gxTpr_Fehash
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fehash; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fehash = value; SetDirty("Fehash"); }
		}

		[XmlElement(ElementName = "FEQRLink", Order = 9)]
		public string gxTpr_Feqrlink
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Feqrlink; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Feqrlink = value; SetDirty("Feqrlink"); }
		}

		/// <summary>
		/// A plain string, so the whole signed XML goes as one text value inside the ExtraData
		/// document.
		/// </summary>
		[XmlElement(ElementName = "FEXMLFirmadoSinSobre", Order = 10)]
		public string gxTpr_Fexmlfirmadosinsobre
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Fexmlfirmadosinsobre; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Fexmlfirmadosinsobre = value; SetDirty("Fexmlfirmadosinsobre"); }
		}

		[XmlElement(ElementName = "SobreId", Order = 11)]
		public long gxTpr_Sobreid
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Sobreid; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Sobreid = value; SetDirty("Sobreid"); }
		}

		[XmlElement(ElementName = "FEEstadoEntreEmpresas", Order = 12)]
		public string gxTpr_Feestadoentreempresas
		{
			get { return gxTv_SdtWSUpgradeFacturaExtraData_Feestadoentreempresas; }
			set { gxTv_SdtWSUpgradeFacturaExtraData_Feestadoentreempresas = value; SetDirty("Feestadoentreempresas"); }
		}

		/// <summary>
		/// Strings start as "" rather than null, so every string getter returns a non-null value
		/// even before its setter runs; numbers start at 0 and dates at DateTime.MinValue.
		/// </summary>
		private string gxTv_SdtWSUpgradeFacturaExtraData_Fecabestadofactura = "" ;
		private string gxTv_SdtWSUpgradeFacturaExtraData_Feiddocserie = "" ;
		private int gxTv_SdtWSUpgradeFacturaExtraData_Feiddocnro ;
		private DateTime gxTv_SdtWSUpgradeFacturaExtraData_Fecabtmstfirma ;
		private long gxTv_SdtWSUpgradeFacturaExtraData_Fecaena ;
		private int gxTv_SdtWSUpgradeFacturaExtraData_Fecaednro ;
		private int gxTv_SdtWSUpgradeFacturaExtraData_Fecaehnro ;
		private DateTime gxTv_SdtWSUpgradeFacturaExtraData_Fecaefvd ;
		private string gxTv_SdtWSUpgradeFacturaExtraData_Fehash = "" ;
		private string gxTv_SdtWSUpgradeFacturaExtraData_Feqrlink = "" ;
		private string gxTv_SdtWSUpgradeFacturaExtraData_Fexmlfirmadosinsobre = "" ;
		private long gxTv_SdtWSUpgradeFacturaExtraData_Sobreid ;
		private string gxTv_SdtWSUpgradeFacturaExtraData_Feestadoentreempresas = "" ;
	}
}
