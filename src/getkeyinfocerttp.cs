using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security.Cryptography.X509Certificates;

namespace GeneXus.Programs
{
	/// <summary>
	/// The key information of the certificate with this thumbprint in the machine's personal store
	/// (LocalMachine\My, the store the signing and the tax authority's service use): its DER bytes
	/// in base64. An error when no certificate has that thumbprint.
	/// </summary>
	public class getkeyinfocerttp : GXProcedure
	{
		private string AV8CertificadoThumbPrint;
		private SdtXMLKeyInfo AV9XMLKeyInfo;
		private string AV10errorMsg;
		private bool AV11error;

		public getkeyinfocerttp( IGxContext context )
		{
			this.context = context;
		}

		public void execute( string aP0_CertificadoThumbPrint ,
							 out SdtXMLKeyInfo aP1_XMLKeyInfo ,
							 out string aP2_errorMsg ,
							 out bool aP3_error )
		{
			this.AV8CertificadoThumbPrint = aP0_CertificadoThumbPrint;
			initialize();
			executePrivate();
			aP1_XMLKeyInfo=this.AV9XMLKeyInfo;
			aP2_errorMsg=this.AV10errorMsg;
			aP3_error=this.AV11error;
		}

		private void executePrivate( )
		{
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			try
			{
				store.Open(OpenFlags.ReadOnly);
				// Expired or untrusted certificates match too: an envelope carries the certificate
				// its CFE were signed with.
				X509Certificate2Collection encontrados = store.Certificates.Find(X509FindType.FindByThumbprint, StringUtil.Trim( AV8CertificadoThumbPrint), false);
				if ( encontrados.Count > 0 )
				{
					AV9XMLKeyInfo.gxTpr_X509certificate = Convert.ToBase64String(encontrados[0].RawData);
				}
				else
				{
					AV11error = true;
					AV10errorMsg = "No se encontro el certificado " + StringUtil.Trim( AV8CertificadoThumbPrint);
				}
			}
			finally
			{
				store.Close();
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
