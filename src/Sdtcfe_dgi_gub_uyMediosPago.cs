// CFE data type, namespace http://cfe.dgi.gub.uy. One means of payment (MedioPago of MediosPago).
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Holds one payment line of five XML-mapped values. Every setter stores the value and calls
	/// SetDirty with its key even when the new value equals the old one, since no comparison is
	/// made.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyMediosPago : GxUserType
	{
		public Sdtcfe_dgi_gub_uyMediosPago( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "NroLinMP", Order = 0)]
		public short gxTpr_Nrolinmp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyMediosPago_Nrolinmp; }
			set { gxTv_Sdtcfe_dgi_gub_uyMediosPago_Nrolinmp = value; SetDirty("Nrolinmp"); }
		}

		/// <summary>
		/// CodMP and OrdenMP are shorts, so each takes values from -32768 to 32767. An int held by
		/// a caller needs an explicit cast before it can be assigned here.
		/// </summary>
		[XmlElement(ElementName = "CodMP", Order = 1)]
		public short gxTpr_Codmp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyMediosPago_Codmp; }
			set { gxTv_Sdtcfe_dgi_gub_uyMediosPago_Codmp = value; SetDirty("Codmp"); }
		}

		[XmlElement(ElementName = "GlosaMP", Order = 2)]
		public string gxTpr_Glosamp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyMediosPago_Glosamp; }
			set { gxTv_Sdtcfe_dgi_gub_uyMediosPago_Glosamp = value; SetDirty("Glosamp"); }
		}

		[XmlElement(ElementName = "OrdenMP", Order = 3)]
		public short gxTpr_Ordenmp
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyMediosPago_Ordenmp; }
			set { gxTv_Sdtcfe_dgi_gub_uyMediosPago_Ordenmp = value; SetDirty("Ordenmp"); }
		}

		[XmlElement(ElementName = "ValorPago", Order = 4)]
		public decimal gxTpr_Valorpago
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyMediosPago_Valorpago; }
			set { gxTv_Sdtcfe_dgi_gub_uyMediosPago_Valorpago = value; SetDirty("Valorpago"); }
		}

		/// <summary>
		/// All fields start at 0 or "", so reading a property of a line that was never filled in
		/// returns 0 or an empty string, not null.
		/// </summary>
		private short gxTv_Sdtcfe_dgi_gub_uyMediosPago_Nrolinmp = 0;
		private short gxTv_Sdtcfe_dgi_gub_uyMediosPago_Codmp = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyMediosPago_Glosamp = "";
		private short gxTv_Sdtcfe_dgi_gub_uyMediosPago_Ordenmp = 0;
		private decimal gxTv_Sdtcfe_dgi_gub_uyMediosPago_Valorpago = 0;
	}
}
