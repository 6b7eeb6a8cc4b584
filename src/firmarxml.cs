/*
 * Gets the thumbprint of the company's own certificate (kind 1) that is valid at the current
 * server time, loads that certificate from the local machine's personal store, and signs the XML
 * text with its private key. Each outcome is returned through the out parameters. A blank
 * thumbprint stops the procedure before the store is opened. Any exception while loading, signing
 * or placing the signature becomes the error text. The signed XML is filled only when every step
 * succeeds, and cleanup runs in both branches.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace GeneXus.Programs
{
	/// <summary>
	/// Signs an XML text with the company's own certificate valid now (getcertificadoempresa, kind 1):
	/// an enveloped XML-DSig signature (RSA-SHA1, SHA-1 digest, inclusive canonicalization) of the whole
	/// document, appended to the first element with the given name, with the certificate in KeyInfo
	/// when asked. No certificate, no private key or an XML that does not load give error=true and the
	/// error text; the thumbprint found is returned either way.
	/// </summary>
	public class firmarxml : GXProcedure
	{
		private long AV8EmpresaId;
		private string AV9Xml;
		private string AV10Elemento;
		private bool AV11IncluirCertificado;
		private string AV12XMLFirmado;
		private string AV13CertificadoThumbPrint;
		private string AV14ErrorMsg;
		private bool AV15Error;

		public firmarxml( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_EmpresaId ,
							 string aP1_Xml ,
							 string aP2_Elemento ,
							 bool aP3_IncluirCertificado ,
							 out string aP4_XMLFirmado ,
							 out string aP5_CertificadoThumbPrint ,
							 out string aP6_ErrorMsg ,
							 out bool aP7_Error )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV9Xml = aP1_Xml;
			this.AV10Elemento = aP2_Elemento;
			this.AV11IncluirCertificado = aP3_IncluirCertificado;
			this.AV12XMLFirmado = "" ;
			this.AV13CertificadoThumbPrint = "" ;
			this.AV14ErrorMsg = "" ;
			this.AV15Error = false ;
			initialize();
			executePrivate();
			aP4_XMLFirmado=this.AV12XMLFirmado;
			aP5_CertificadoThumbPrint=this.AV13CertificadoThumbPrint;
			aP6_ErrorMsg=this.AV14ErrorMsg;
			aP7_Error=this.AV15Error;
		}

		private void executePrivate( )
		{
			new getcertificadoempresa(context ).execute(  AV8EmpresaId,  DateTimeUtil.ServerNow( context, "DEFAULT"),  1, out  AV13CertificadoThumbPrint) ;
			// RTrim makes a thumbprint made only of spaces count as missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CertificadoThumbPrint)) )
			{
				AV14ErrorMsg = "No existe certificado vigente de la empresa";
				AV15Error = true;
			}
			else
			{
				X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
				X509Certificate2 certificado = null;
				try
				{
					store.Open(OpenFlags.ReadOnly);
					// If more than one certificate matches, the last one found is kept. With
					// validOnly false, chain validity is not checked here; only the date check in
					// getcertificadoempresa applies.
					foreach ( X509Certificate2 c in store.Certificates.Find(X509FindType.FindByThumbprint, AV13CertificadoThumbPrint, false) )
					{
						certificado = c;
					}
				}
				finally
				{
					store.Close();
				}
				try
				{
					// Throwing here sends a missing certificate or key through the same catch that
					// reports signing errors.
					if ( certificado == null || ! certificado.HasPrivateKey )
					{
						throw new Exception( "El certificado " + AV13CertificadoThumbPrint + " no tiene clave privada");
					}
					XmlDocument doc = new XmlDocument();
					// Whitespace is kept so the returned text matches the bytes that were
					// digested.
					doc.PreserveWhitespace = true;
					doc.LoadXml( AV9Xml);
					SignedXml firma = new SignedXml(doc);
					firma.SigningKey = certificado.PrivateKey;
					firma.SignedInfo.SignatureMethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
					firma.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
					// The empty URI references the whole document, and the enveloped transform
					// leaves the signature out of its own digest, so it can be placed inside the
					// signed document afterwards.
					Reference referencia = new Reference("");
					referencia.DigestMethod = SignedXml.XmlDsigSHA1Url;
					referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
					firma.AddReference(referencia);
					if ( AV11IncluirCertificado )
					{
						firma.KeyInfo = new KeyInfo();
						firma.KeyInfo.AddClause(new KeyInfoX509Data(certificado));
					}
					firma.ComputeSignature();
					// The element is matched by local name in the root's namespace only. When no
					// such element exists, the signature goes under the root element.
					XmlNode destino = doc.GetElementsByTagName( AV10Elemento, doc.DocumentElement.NamespaceURI).Item(0) ?? doc.DocumentElement;
					destino.AppendChild(doc.ImportNode(firma.GetXml(), true));
					// Set only on success, so on error the output stays empty.
					AV12XMLFirmado = doc.OuterXml;
				}
				catch ( Exception e )
				{
					AV14ErrorMsg = "Error al firmar: " + e.Message;
					AV15Error = true;
				}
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
			context.Gx_err = 0;
		}

	}

}
