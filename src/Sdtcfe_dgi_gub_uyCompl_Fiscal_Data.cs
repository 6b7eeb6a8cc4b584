// CFE data type, namespace http://cfe.dgi.gub.uy. Complementary fiscal data (Compl_Fiscal_Data): the principal for whom the issuer acts.
// Element names and their order follow the published CFE format; the XML form is made by GxUserType.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Flat record of four strings and one short, with no nested objects, in Order 0 to 4. Each
	/// setter stores the value and calls SetDirty with the property's suffix, for example "Docmdte"
	/// for gxTpr_Docmdte.
	/// </summary>
	public class Sdtcfe_dgi_gub_uyCompl_Fiscal_Data : GxUserType
	{
		public Sdtcfe_dgi_gub_uyCompl_Fiscal_Data( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RUCEmisor", Order = 0)]
		public string gxTpr_Rucemisor
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Rucemisor; }
			set { gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Rucemisor = value; SetDirty("Rucemisor"); }
		}

		[XmlElement(ElementName = "TipoDocMdte", Order = 1)]
		public short gxTpr_Tipodocmdte
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Tipodocmdte; }
			// Tipodocmdte is a short, so values must fit in -32768 to 32767, and a non-constant
			// int argument needs an explicit cast where the setter is called.
			set { gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Tipodocmdte = value; SetDirty("Tipodocmdte"); }
		}

		[XmlElement(ElementName = "Pais", Order = 2)]
		public string gxTpr_Pais
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Pais; }
			set { gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Pais = value; SetDirty("Pais"); }
		}

		[XmlElement(ElementName = "DocMdte", Order = 3)]
		public string gxTpr_Docmdte
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Docmdte; }
			set { gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Docmdte = value; SetDirty("Docmdte"); }
		}

		[XmlElement(ElementName = "NombreMdte", Order = 4)]
		public string gxTpr_Nombremdte
		{
			get { return gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Nombremdte; }
			set { gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Nombremdte = value; SetDirty("Nombremdte"); }
		}

		/// <summary>
		/// The strings start as "" and Tipodocmdte as 0, so a new instance reads "" and 0 rather
		/// than null, unlike the TmstFirma strings of the root types.
		/// </summary>
		private string gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Rucemisor = "";
		private short gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Tipodocmdte = 0;
		private string gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Pais = "";
		private string gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Docmdte = "";
		private string gxTv_Sdtcfe_dgi_gub_uyCompl_Fiscal_Data_Nombremdte = "";
	}
}
