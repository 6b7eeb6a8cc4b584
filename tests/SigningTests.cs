using System;
using System.IO;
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
				doc.PreserveWhitespace = true;
				doc.LoadXml((string)Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
				SignedXml signed = new SignedXml(doc);
				signed.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
				Assert.True(signed.CheckSignature(cert, true));
				string digest = doc.GetElementsByTagName("DigestValue", SignedXml.XmlDsigNamespaceUrl)[0].InnerText;
				Assert.Equal(digest.Substring(0, 6), Scalar("SELECT FEHash FROM FEFactura"));
				Assert.Equal((1L, "A", cert.Thumbprint), ((long)Scalar("SELECT FEIDDocNro FROM FEFactura"), (string)Scalar("SELECT FEIDDocSerie FROM FEFactura"), (string)Scalar("SELECT FECertificadoThumbPrint FROM FEFactura")));
				Assert.Equal("U", Scalar("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE CAEUtilizadoNro = 1"));
				string qr = ((string)Scalar("SELECT FEQRImage FROM FEFactura")).Replace('\\', Path.DirectorySeparatorChar);
				Assert.True(File.Exists(qr), qr);
				File.Delete(qr);
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
		}
	}
}
