using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml;

namespace GeneXus.Programs
{
	/// <summary>
	/// The key information taken from the signature of a signed CFE: the text of its
	/// KeyInfo/X509Data/X509Certificate (base64), without line breaks. An error when the text is
	/// not XML or its signature carries no certificate.
	/// </summary>
	public class getkeyinfofromcfe : GXProcedure
	{
		private string AV8XMLFirmado;
		private SdtXMLKeyInfo AV9XMLKeyInfo;
		private string AV10errorMsg;
		private bool AV11error;

		public getkeyinfofromcfe( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_XMLFirmado ,
							 out SdtXMLKeyInfo aP1_XMLKeyInfo ,
							 out string aP2_errorMsg ,
							 out bool aP3_error )
		{
			this.AV8XMLFirmado = aP0_XMLFirmado;
			initialize();
			executePrivate();
			aP1_XMLKeyInfo=this.AV9XMLKeyInfo;
			aP2_errorMsg=this.AV10errorMsg;
			aP3_error=this.AV11error;
		}

		private void executePrivate( )
		{
			XmlDocument doc = new XmlDocument();
			XmlNodeList certificados = null;
			try
			{
				doc.LoadXml(AV8XMLFirmado);
				certificados = doc.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#");
			}
			catch ( XmlException e )
			{
				AV10errorMsg = e.Message;
			}
			if ( certificados != null && certificados.Count > 0 )
			{
				AV9XMLKeyInfo.gxTpr_X509certificate = StringUtil.Trim( certificados[0].InnerText).Replace("\r", "").Replace("\n", "");
			}
			else
			{
				AV11error = true;
				AV10errorMsg = StringUtil.Trim( "El CFE no tiene el certificado de su firma " + AV10errorMsg);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9XMLKeyInfo = new SdtXMLKeyInfo(context);
			AV10errorMsg = "";
			AV11error = false;
			context.Gx_err = 0;
		}

	}

}
