using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// One stored e-Ticket ready to sign (company 1 with branch 3, header 1 entered today, a CAE
	/// range of type 101 valid now, the settings signing reads), the company's certificate in
	/// LocalMachine\My, and the signing of the invoice through procesarcfe.
	/// </summary>
	public static class TestInvoice
	{
		public const long Empresa = 1, CabId = 1, Ruc = 100000000007;
		public static readonly DateTime Alta = DateTime.Today;

		/// <summary>
		/// A new database with the company, its branch, the e-Ticket to a RUT receiver (one line of
		/// 100 at the basic rate, 22 of VAT, total and payable 122), numbers 1..100 of serie A and the settings.
		/// </summary>
		public static void Store()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Empresa (EmpresaId, EmpresaRUC, EmpresaCorreo) VALUES (1, @0, 'empresa@example.uy')", Ruc);
			TestDb.Exec("INSERT INTO Sucursal (EmpresaId, SucursalId, SucursalCodDgiSuc, SucursalDireccion, SucursalCiudad, SucursalDepartamento) VALUES (1, 1, 3, 'Rambla 5', 'Punta del Este', 'Maldonado')");
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocFchEmis, FEIDDocFmaPago, FEEMIRUCEmisor, FEEMIRznSoc, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FETOTTpoMoneda, FETOTMntNetoIVATasaBasica, FETOTIVATasaBasica, FETOTMntIVATasaBasica, FETOTIVATasaMin, FETOTMntTotal, FETOTCantLinDet, FETOTMntPagar, FEFacturaEsExterna) VALUES (1, @0, 1, 101, @0, 1, @1, 'Emisora SA', 3, 'Av. Italia 1234', 'Montevideo', 'Montevideo', 2, 'UY', '100000000007', 'UYU', 100, 22, 22, 10, 122, 1, 122, 0)", Alta, Ruc);
			TestDb.Exec("INSERT INTO FacturaElectronicaDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem) VALUES (1, @0, 1, 1, 3, 'Tornillo', 1, 'N/A', 100, 100)", Alta);
			TestDb.Exec("INSERT INTO CAES (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEHNro, CAENA, CAEFA, CAEFVD, CAEUAS, CAESincronizado) VALUES (1, @0, 101, 'A', 1, 100, 90001, @1, @2, 0, 1)", Ruc, Alta.AddDays(-30), Alta.AddYears(1));
			TestDb.Exec("INSERT INTO Parametro VALUES ('DIRECTORIOESQUEMAS', @0), ('XSDCFE', 'CFE.xsd'), ('NAMESPACECFE', 'http://cfe.dgi.gub.uy'), ('CFEVer', '1.0')", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/");
		}

		/// <summary>
		/// A self-signed certificate with its private key, valid from yesterday to tomorrow, put
		/// into LocalMachine\My and recorded for the company as of the given kind (1 its own, 2
		/// the tax authority's).
		/// </summary>
		public static X509Certificate2 AddCertificate(int tipo = 1)
		{
			// Mono's key store loses a key part that begins with a zero byte (then the certificate has
			// no private key), so such keys are drawn again.
			RSA rsa;
			RSAParameters k;
			do
			{
				rsa = new RSACryptoServiceProvider(2048);
				k = rsa.ExportParameters(true);
			}
			while (Array.Exists(new[] { k.D, k.P, k.Q, k.DP, k.DQ, k.InverseQ }, p => p.Length < (p == k.D ? 256 : 128) || p[0] == 0));
			Mono.Security.X509.X509CertificateBuilder b = new Mono.Security.X509.X509CertificateBuilder(3);
			b.SerialNumber = Guid.NewGuid().ToByteArray();
			b.IssuerName = b.SubjectName = "CN=cfe-test";
			b.NotBefore = DateTime.Now.AddDays(-1);
			b.NotAfter = DateTime.Now.AddDays(1);
			b.SubjectPublicKey = rsa;
			b.Hash = "SHA256";
			// The personal store of Mono.Security keeps the private key beside the certificate.
			Mono.Security.X509.X509Certificate mx = new Mono.Security.X509.X509Certificate(b.Sign(rsa));
			mx.RSA = rsa;
			Mono.Security.X509.X509StoreManager.LocalMachine.Personal.Import(mx);
			X509Certificate2 cert = new X509Certificate2(mx.RawData);
			TestDb.Exec("INSERT INTO CertificadosElectronicos (EmpresaId, CertificadoThumbPrint, CertificadoSubject, CertificadoTipo) VALUES (1, @0, @1, @2)", cert.Thumbprint, cert.Subject, tipo);
			return cert;
		}

		/// <summary>Takes the certificate and its key out of the store.</summary>
		public static void RemoveCertificate(X509Certificate2 cert)
		{
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadWrite);
			store.Remove(cert);
			store.Close();
			// Mono.Security names the key by the hash of the certificate's signed part.
			string name = BitConverter.ToString(new Mono.Security.X509.X509Certificate(cert.RawData).Hash).Replace("-", "");
			CspParameters key = new CspParameters { KeyContainerName = name, Flags = CspProviderFlags.UseMachineKeyStore };
			new RSACryptoServiceProvider(key) { PersistKeyInCsp = false }.Clear();
		}

		/// <summary>Signs the stored invoice as the list page does; the invoice's state after it.</summary>
		public static string Sign()
		{
			new procesarcfe().execute(Empresa, Alta, CabId, out string estado);
			return estado;
		}
	}
}
