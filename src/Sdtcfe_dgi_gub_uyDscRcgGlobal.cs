// CFE data type, namespace http://cfe.dgi.gub.uy. One global discount or surcharge (DRG_Item of DscRcgGlobal).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Flat record with four shorts, two strings and one decimal, in Order 0 to 6. Every setter
	/// stores the value and calls SetDirty with the suffix of its property name; for example,
	/// setting gxTpr_Valordr to 12.50m stores 12.50m and passes "Valordr".
	/// </summary>
	public class Sdtcfe_dgi_gub_uyDscRcgGlobal : GxUserType
	{
		public Sdtcfe_dgi_gub_uyDscRcgGlobal( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "NroLinDR", Order = 0)]
		public short gxTpr_Nrolindr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Nrolindr; }
			// NroLinDR is a short, holding -32768 to 32767. Nothing here checks that line numbers
			// across several entries are unique or in sequence.
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Nrolindr = value; SetDirty("Nrolindr"); }
		}

		[XmlElement(ElementName = "TpoMovDR", Order = 1)]
		public string gxTpr_Tpomovdr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpomovdr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpomovdr = value; SetDirty("Tpomovdr"); }
		}

		[XmlElement(ElementName = "TpoDR", Order = 2)]
		public short gxTpr_Tpodr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpodr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpodr = value; SetDirty("Tpodr"); }
		}

		[XmlElement(ElementName = "CodDR", Order = 3)]
		public short gxTpr_Coddr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Coddr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Coddr = value; SetDirty("Coddr"); }
		}

		[XmlElement(ElementName = "GlosaDR", Order = 4)]
		public string gxTpr_Glosadr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Glosadr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Glosadr = value; SetDirty("Glosadr"); }
		}

		[XmlElement(ElementName = "ValorDR", Order = 5)]
		public decimal gxTpr_Valordr
		{
			// ValorDR is a decimal, so amounts are kept without binary rounding; for example, 0.1m
			// + 0.2m equals 0.3m exactly, which a double would not.
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Valordr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Valordr = value; SetDirty("Valordr"); }
		}

		[XmlElement(ElementName = "IndFactDR", Order = 6)]
		public short gxTpr_Indfactdr
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Indfactdr; }
			set { gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Indfactdr = value; SetDirty("Indfactdr"); }
		}

		/// <summary>
		/// Every field has a default: 0 for the shorts and the decimal, "" for the strings. A new
		/// entry therefore reads as zero values and empty text, never null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Nrolindr = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpomovdr = "";
		private short gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Tpodr = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Coddr = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Glosadr = "";
		private decimal gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Valordr = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyDscRcgGlobal_Indfactdr = 0;
	}
}
