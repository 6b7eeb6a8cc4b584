// Message of the tax authority's reception service: one text, the XML document sent or answered.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtWS_eFacturaData : GxUserType
	{
		public SdtWS_eFacturaData( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "xmlData", Order = 0)]
		public string gxTpr_Xmldata
		{
			get { return gxTv_SdtWS_eFacturaData_Xmldata; }
			set { gxTv_SdtWS_eFacturaData_Xmldata = value; SetDirty("Xmldata"); }
		}

		private string gxTv_SdtWS_eFacturaData_Xmldata = "";
	}
}
