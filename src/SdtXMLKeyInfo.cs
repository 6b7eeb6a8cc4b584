// Data type of the signature's key information (XML-DSig KeyInfo): the signing certificate, base64 of its DER bytes, as
// the envelope's cover carries it (Caratula/X509Certificate). Filled by getkeyinfocerttp and getkeyinfofromcfe.
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class SdtXMLKeyInfo : GxUserType
	{
		public SdtXMLKeyInfo( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "X509Certificate", Order = 0)]
		public string gxTpr_X509certificate
		{
			get { return gxTv_SdtXMLKeyInfo_X509certificate; }
			set { gxTv_SdtXMLKeyInfo_X509certificate = value; SetDirty("X509certificate"); }
		}

		private string gxTv_SdtXMLKeyInfo_X509certificate = "";
	}
}
