/*
 * Signs the e-Ticket built by TestInvoice.Store through procesarcfe with a certificate added to
 * the machine store. The tests then check the state that is returned and the rows written: the
 * error text, the CFE number taken or voided, the signed XML and the QR image. Other tests force
 * failures with a total that does not add up, a certificate of the wrong kind, or encryption
 * turned on. One test runs the schema check on its own, and one moves the output to the signatures
 * table as a JPEG.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Signing one stored invoice's CFE through procesarcfe.</summary>
	public class SigningTests
	{
		static object Scalar(string sql) { return TestDb.Scalar(sql); }

		[Fact]
		public void ETicketIsSignedStoredAndGetsItsQr()
		{
			TestInvoice.Store();
			X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				string estado = TestInvoice.Sign();
				Assert.Equal(("FS", (object)DBNull.Value), (estado, Scalar("SELECT FEError FROM FEFactura")));
				XmlDocument doc = new XmlDocument();
				// The signed XML must be loaded byte for byte, because a change in whitespace
				// would break the digest and CheckSignature would fail.
				doc.PreserveWhitespace = true;
				doc.LoadXml((string)Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
				SignedXml signed = new SignedXml(doc);
				signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
				// The second argument checks the signature only, not the chain of the self-signed
				// certificate.
				Assert.True(signed.CheckSignature(cert, true));
				string digest = doc.GetElementsByTagName("DigestValue", SignedXml.XmlDsigNamespaceUrl)[0].InnerText;
				// FEHash holds the first six characters of the digest.
				Assert.Equal(digest.Substring(0, 6), Scalar("SELECT FEHash FROM FEFactura"));
				// Number 1 of series A is the start of the CAE range 1..100 stored by Store.
				Assert.Equal((1L, "A", cert.Thumbprint), ((long)Scalar("SELECT FEIDDocNro FROM FEFactura"), (string)Scalar("SELECT FEIDDocSerie FROM FEFactura"), (string)Scalar("SELECT FECertificadoThumbPrint FROM FEFactura")));
				Assert.Equal("U", Scalar("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE CAEUtilizadoNro = 1"));
				// The stored path uses backslashes, so they are turned into this system's
				// separator before checking the file.
				string qr = ((string)Scalar("SELECT FEQRImage FROM FEFactura")).Replace('\\', Path.DirectorySeparatorChar);
				Assert.True(File.Exists(qr), qr);
				// The name and type columns hold the file name and the extension without its dot.
				Assert.Equal((Path.GetFileNameWithoutExtension(qr), Path.GetExtension(qr).TrimStart('.')), ((string)Scalar("SELECT FEQRImageName FROM FEFactura"), (string)Scalar("SELECT FEQRImageType FROM FEFactura")));
				File.Delete(qr);
			}
			finally
			{
				// Runs even when an assertion fails, so no test certificate or key stays in the
				// store.
				TestInvoice.RemoveCertificate(cert);
			}
		}

		/// <summary>Signs with a certificate of the company in the store; what the certificate takes out of the store.</summary>
		static string SignWith(int tipo)
		{
			X509Certificate2 cert = TestInvoice.AddCertificate(tipo);
			try
			{
				return TestInvoice.Sign();
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
		}

		[Fact]
		public void InvoiceFailingValidationIsAnErrorWithoutNumber()
		{
			TestInvoice.Store();
			// The payable amount becomes 120 while the stored total stays 122, so the total rule
			// fails.
			TestDb.Exec("UPDATE FEFactura SET FETOTMntPagar = 120");
			Assert.Equal("ER", SignWith(1));
			Assert.Equal("no cumple Formato de la DGI : A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129", Scalar("SELECT FEError FROM FEFactura"));
			// Validation fails before any CAE number is taken.
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM CAESCAESUtilizados"));
		}

		[Fact]
		public void WithoutOwnCertificateTheNumberTakenIsVoided()
		{
			TestInvoice.Store();
			// Kind 2 records the certificate as the tax authority's, so the company has no
			// certificate of its own, and number 1, already taken, is voided to state "A".
			Assert.Equal("ER", SignWith(2));
			Assert.Equal("No existe certificado vigente de la empresa", Scalar("SELECT FEError FROM FEFactura"));
			Assert.Equal("A", Scalar("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE CAEUtilizadoNro = 1"));
		}

		[Fact]
		public void FailedEncryptionIsAnErrorAndNothingIsSigned()
		{
			TestInvoice.Store();
			string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName + Path.DirectorySeparatorChar;
			// Encryption is turned on and pointed at a freshly created, empty folder.
			TestDb.Exec("UPDATE FEFactura SET FECAEncriptada = 1; INSERT INTO EmpresaParametro VALUES (1, 'DirCriptCA', @0)", dir);
			Assert.Equal("ER", SignWith(1));
			Assert.StartsWith("No se pudo encriptar el CFE", (string)Scalar("SELECT FEError FROM FEFactura"));
			// A failed encryption leaves the signed XML as an empty string rather than NULL.
			Assert.Equal("", Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void SchemaRejectsCfeWithoutEncabezadoOrSignature()
		{
			// This test uses no database; it reads CFE.xsd from the output folder.
			string xsd = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CFE.xsd"), ns = "http://cfe.dgi.gub.uy";
			string tck = "<TmstFirma>2024-05-06T14:30:00-03:00</TmstFirma><Encabezado/><Detalle/><CAEData/></eTck>";
			string sig = "<Signature xmlns='http://www.w3.org/2000/09/xmldsig#'/></CFE>";
			// The full minimal e-Ticket must pass, and msg is shown if it does not.
			new verificarelesquema().execute(xsd, ns, "<CFE xmlns='" + ns + "' version='1.0'><eTck>" + tck + sig, out string msg, out bool error);
			Assert.False(error, msg);
			// The same document without Encabezado must be rejected.
			new verificarelesquema().execute(xsd, ns, "<CFE xmlns='" + ns + "' version='1.0'><eTck>" + tck.Replace("<Encabezado/>", "") + sig, out msg, out error);
			Assert.True(error);
			// The same document without Signature must be rejected.
			new verificarelesquema().execute(xsd, ns, "<CFE xmlns='" + ns + "' version='1.0'><eTck>" + tck + "</CFE>", out msg, out error);
			Assert.True(error);
		}

		[Fact]
		public void SignedXmlAndJpegQrGoToTheSignaturesTable()
		{
			TestInvoice.Store();
			TestDb.Exec("INSERT INTO Parametro VALUES ('FIRMARDOCUMENTOSENTABLAEXTERNA', 'S'), ('GENERATEJPGQR', '1')");
			Assert.Equal("FS", SignWith(1));
			// With the external table setting on, FEFactura's XML column stays NULL and the signed
			// XML goes to FEFacturaFirmas.
			Assert.Equal(DBNull.Value, Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
			Assert.Contains("<SignatureValue>", (string)Scalar("SELECT FirmaFEXMLFirmadoSinSobre FROM FEFacturaFirmas"));
			Assert.Equal("JPG", Scalar("SELECT FirmaFEQRImageType FROM FEFacturaFirmas"));
			// The image column is read as text because it holds a file path.
			string jpg = ((string)Scalar("SELECT CAST(FirmaFEQRImage AS TEXT) FROM FEFacturaFirmas")).Replace('\\', Path.DirectorySeparatorChar);
			// A JPEG file starts with the bytes FF D8.
			Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpg).Take(2));
			File.Delete(jpg);
			// A .bmp of the same name beside the JPEG is deleted as well.
			File.Delete(jpg.Replace(".JPG", ".bmp"));
		}
	}
}
