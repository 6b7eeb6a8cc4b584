/*
 * Checks that signed invoices end up in envelopes: prcgenerarsobre builds one for the tax
 * authority, prcgenerartodossobres builds them for a whole company, and prcgenerarsobreee builds
 * one for another company. Most tests go through Signed. It stores the test invoice, adds the
 * envelope parameters, installs a certificate and signs the invoice. It then runs the test body
 * and removes the certificate in a finally block. The generated XML is read back from the Sobre or
 * SobreEE table and loaded with Load. Its header values and embedded certificate are compared, and
 * AssertCfeVerifies confirms that the CFE's signature still checks once the CFE is cut out of the
 * envelope.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>Envelopes of signed invoices: for the tax authority (one, all) and from company to company.</summary>
	public class EnvelopeTests
	{
		/// <summary>
		/// Namespace of the envelope elements that Text and AssertCfeVerifies look up. An element
		/// written in another namespace is not found, and the lookup fails instead of matching it.
		/// </summary>
		const string Ns = "http://cfe.dgi.gub.uy";

		/// <summary>
		/// Shortcut to TestDb.Scalar, the first value of a query, so the many single-value checks
		/// below stay short.
		/// </summary>
		static object Scalar(string sql) { return TestDb.Scalar(sql); }

		/// <summary>The stored invoice signed with a certificate in the store; the test runs, then the certificate goes.</summary>
		static void Signed(Action<X509Certificate2> test, string setup = "")
		{
			TestInvoice.Store();
			// The optional setup SQL runs in the same batch as these parameter rows.
			// SOBRE_VERSION, SOBRE_CARATULA_VERSION and RUT_DGI are the exact values that
			// SignedInvoiceIsEnveloped reads back from the envelope.
			TestDb.Exec("INSERT INTO Parametro VALUES ('SOBRE_VERSION', '1.0'), ('SOBRE_CARATULA_VERSION', '1.0'), ('RUT_DGI', '219999830019');" + setup);
			X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				// The test body can rely on the invoice being in state FS, because a failed
				// signing stops the test here.
				Assert.Equal("FS", TestInvoice.Sign());
				test(cert);
			}
			finally
			{
				// Runs even when an assertion in the body throws, so the certificate does not stay
				// installed after the test.
				TestInvoice.RemoveCertificate(cert);
			}
		}

		static XmlDocument Load(string xml)
		{
			XmlDocument doc = new XmlDocument();
			// Whitespace must be kept, because signature verification covers the exact text
			// content. Normalising whitespace on load would make CheckSignature fail on an intact
			// document.
			doc.PreserveWhitespace = true;
			doc.LoadXml(xml);
			return doc;
		}

		/// <summary>
		/// Returns the inner text of the first element with this local name in Ns.
		/// </summary>
		static string Text(XmlDocument doc, string name) { return doc.GetElementsByTagName(name, Ns)[0].InnerText; }

		/// <summary>The CFE inside the envelope, as its own document, still carries a valid signature.</summary>
		static void AssertCfeVerifies(XmlDocument envelope, X509Certificate2 cert)
		{
			// The CFE is reloaded from its own OuterXml as a separate document. This proves its
			// signature does not depend on anything in the surrounding envelope.
			XmlDocument cfe = Load(envelope.GetElementsByTagName("CFE", Ns)[0].OuterXml);
			SignedXml signed = new SignedXml(cfe);
			signed.LoadXml((XmlElement)cfe.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
			// Passing true checks only the signature against the certificate's public key, without
			// validating the certificate chain.
			Assert.True(signed.CheckSignature(cert, true));
		}

		[Fact]
		public void SignedInvoiceIsEnveloped()
		{
			Signed(cert =>
			{
				// Arguments are company 1, the invoice's registration date and header 1. The new
				// envelope id comes back in sobreId.
				new prcgenerarsobre().execute(1, TestInvoice.Alta, 1, out long sobreId);
				Assert.Equal(1, sobreId);
				string xml = (string)Scalar("SELECT SobreXMLGenerado FROM Sobre WHERE EmpresaId = 1 AND SobreId = 1");
				// The signed XML stored on the invoice must appear verbatim inside the envelope
				// text.
				Assert.Contains((string)Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"), xml);
				XmlDocument doc = Load(xml);
				// The root is EnvioCFE and carries the SOBRE_VERSION value. The Caratula element
				// carries SOBRE_CARATULA_VERSION.
				Assert.Equal(("EnvioCFE", "1.0", "1.0"), (doc.DocumentElement.LocalName, doc.DocumentElement.GetAttribute("version"), ((XmlElement)doc.GetElementsByTagName("Caratula", Ns)[0]).GetAttribute("version")));
				// RutReceptor comes from the RUT_DGI parameter. Idemisor matches the new envelope
				// id 1, and CantCFE counts the single invoice.
				Assert.Equal(("219999830019", "100000000007", "1", "1"), (Text(doc, "RutReceptor"), Text(doc, "RUCEmisor"), Text(doc, "Idemisor"), Text(doc, "CantCFE")));
				// Only the date part and the following T are compared, so the time of day cannot
				// make the test fail.
				Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd") + "T", Text(doc, "Fecha"));
				Assert.Equal(Convert.ToBase64String(cert.RawData), Text(doc, "X509Certificate"));
				AssertCfeVerifies(doc, cert);
				// Enveloping moves the invoice to PS, links it to envelope 1 and sets FENroOrdId
				// to 1.
				Assert.Equal(("PS", 1L, 1L), ((string)Scalar("SELECT FECabEstadoFactura FROM FEFactura"), (long)Scalar("SELECT SobreId FROM FEFactura"), (long)Scalar("SELECT FENroOrdId FROM FEFactura")));
			});
		}

		[Theory]
		[InlineData("0")]
		[InlineData("1")]
		public void AllSignedInvoicesAreEnvelopedOneEach(string unico)
		{
			TestInvoice.Store();
			// A second invoice like the first, header 2.
			TestDb.Exec("CREATE TEMP TABLE f AS SELECT * FROM FEFactura; UPDATE f SET FECabId = 2; INSERT INTO FEFactura SELECT * FROM f; CREATE TEMP TABLE d AS SELECT * FROM FacturaElectronicaDET; UPDATE d SET FECabId = 2; INSERT INTO FacturaElectronicaDET SELECT * FROM d;"
				+ "INSERT INTO Parametro VALUES ('SOBRE_VERSION', '1.0'), ('SOBRE_CARATULA_VERSION', '1.0'), ('RUT_DGI', '219999830019'), ('GENERAR_SOBRE_UNICO', @0)", unico);
			// The certificate is added only after both invoices exist, so it can sign both of
			// them.
			X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				TestInvoice.Sign();
				// Header 1 is signed by TestInvoice.Sign and header 2 by procesarcfe, so both are
				// in the signed state before the envelopes are built.
				new procesarcfe().execute(1, TestInvoice.Alta, 2, out string estado);
				new prcgenerartodossobres().execute(1);
				// Each pass of prcgenerarsobre takes one invoice, so even a single call makes one envelope per invoice.
				Assert.Equal((2L, 2L, 3L), ((long)Scalar("SELECT COUNT(*) FROM Sobre WHERE SobreXMLGenerado LIKE '%<CantCFE>1</CantCFE>%'"), (long)Scalar("SELECT COUNT(*) FROM FEFactura WHERE FECabEstadoFactura = 'PS' AND FENroOrdId = 1"), (long)Scalar("SELECT SUM(SobreId) FROM FEFactura")));
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
		}

		[Fact]
		public void WithoutThumbprintTheCertificateComesFromTheCfe()
		{
			Signed(cert =>
			{
				// With the thumbprint cleared and the certificate gone from the store, the
				// certificate written to the envelope can only come from the signed CFE itself.
				TestDb.Exec("UPDATE FEFactura SET FECertificadoThumbPrint = NULL");
				TestInvoice.RemoveCertificate(cert);
				new prcgenerarsobre().execute(1, TestInvoice.Alta, 1, out long sobreId);
				Assert.Equal(Convert.ToBase64String(cert.RawData), Text(Load((string)Scalar("SELECT SobreXMLGenerado FROM Sobre")), "X509Certificate"));
			});
		}

		[Fact]
		public void CertificateMissingFromTheStoreLeavesTheInvoiceOut()
		{
			Signed(cert =>
			{
				// Unlike the previous test, the thumbprint stays on the invoice while the
				// certificate is gone. The envelope is not built, sobreId comes back 0 and the
				// invoice stays FS.
				TestInvoice.RemoveCertificate(cert);
				new prcgenerarsobre().execute(1, TestInvoice.Alta, 1, out long sobreId);
				Assert.Equal((0L, "FS", 0L), (sobreId, (string)Scalar("SELECT FECabEstadoFactura FROM FEFactura"), (long)Scalar("SELECT COUNT(*) FROM Sobre")));
			});
		}

		[Fact]
		public void SignedXmlKeptApartIsEnveloped()
		{
			Signed(cert =>
			{
				new prcgenerarsobre().execute(1, TestInvoice.Alta, 1, out long sobreId);
				// With FIRMARDOCUMENTOSENTABLAEXTERNA set to S, the invoice column is NULL. The
				// envelope takes the signed XML from FEFacturaFirmas instead.
				Assert.Equal(DBNull.Value, Scalar("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
				Assert.Contains((string)Scalar("SELECT FirmaFEXMLFirmadoSinSobre FROM FEFacturaFirmas"), (string)Scalar("SELECT SobreXMLGenerado FROM Sobre"));
			}, "INSERT INTO Parametro VALUES ('FIRMARDOCUMENTOSENTABLAEXTERNA', 'S')");
		}

		/// <summary>
		/// Setup for the inter-company tests: a mail-list entry for RUT 100000000007 and the
		/// ENVIAEESIEMPRE value 0 for company 1.
		/// </summary>
		const string ToCompany = "INSERT INTO eFacRUTEmisorMailList VALUES ('100000000007', 'receptor@example.uy'); INSERT INTO EmpresaParametro VALUES (1, 'ENVIAEESIEMPRE', '0');";

		[Fact]
		public void AcceptedInvoiceGoesInAnEnvelopeToTheCompany()
		{
			Signed(cert =>
			{
				// The state is set to AE before prcgenerarsobreee runs. The rejected-invoice test
				// sets BE in the same place.
				TestDb.Exec("UPDATE FEFactura SET FECabEstadoFactura = 'AE'");
				new prcgenerarsobreee().execute(1, TestInvoice.Alta, 1, out long sobreEEId);
				Assert.Equal(1, sobreEEId);
				// The destination address comes from the mail-list row in ToCompany. The file name
				// is Sob_, the RUT, the date as yyyyMMdd and the envelope id, joined by
				// underscores.
				Assert.Equal(("empresa@example.uy", "receptor@example.uy", "Sob_100000000007_" + DateTime.Today.ToString("yyyyMMdd") + "_1", 1L), ((string)Scalar("SELECT SobreEECorreoOrigen FROM SobreEE"), (string)Scalar("SELECT SobreEECorreoDestinatario FROM SobreEE"), (string)Scalar("SELECT SobreeEENomArch FROM SobreEE"), (long)Scalar("SELECT SobreEECantCFE FROM SobreEE")));
				XmlDocument doc = Load((string)Scalar("SELECT SobreEEXMLGenerado FROM SobreEE"));
				// Here RutReceptor is the RUT keyed in the mail list rather than RUT_DGI, and each
				// CFE is wrapped in a CFE_Adenda element.
				Assert.Equal(("EnvioCFE_entreEmpresas", "100000000007", "CFE_Adenda"), (doc.DocumentElement.LocalName, Text(doc, "RutReceptor"), doc.GetElementsByTagName("CFE", Ns)[0].ParentNode.LocalName));
				AssertCfeVerifies(doc, cert);
				// The inter-company columns record the result: FEEstadoEntreEmpresas PS, SobreEEId
				// 1 and FENroOrdIdEE 1.
				Assert.Equal(("PS", 1L, 1L), ((string)Scalar("SELECT FEEstadoEntreEmpresas FROM FEFactura"), (long)Scalar("SELECT SobreEEId FROM FEFactura"), (long)Scalar("SELECT FENroOrdIdEE FROM FEFactura")));
			}, ToCompany);
		}

		[Fact]
		public void RejectedInvoiceIsNotSentToTheCompany()
		{
			Signed(cert =>
			{
				TestDb.Exec("UPDATE FEFactura SET FECabEstadoFactura = 'BE'");
				new prcgenerarsobreee().execute(1, TestInvoice.Alta, 1, out long sobreEEId);
				// A BE invoice is marked NA, no SobreEE row is written and the returned id is 0.
				Assert.Equal((0L, "NA", 0L), (sobreEEId, (string)Scalar("SELECT FEEstadoEntreEmpresas FROM FEFactura"), (long)Scalar("SELECT COUNT(*) FROM SobreEE")));
			}, ToCompany);
		}
	}
}
