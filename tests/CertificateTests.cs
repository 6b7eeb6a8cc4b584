using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>Finding a certificate by thumbprint in the machine's personal store (Mono's X509Store).</summary>
	public class CertificateTests
	{
		[Fact]
		public void CertificateIsFoundByThumbprintAndReset()
		{
			TestDb.Fresh();
			// A self-signed certificate made now (Mono has no CertificateRequest; Mono.Security builds it).
			RSA rsa = RSA.Create();
			Mono.Security.X509.X509CertificateBuilder b = new Mono.Security.X509.X509CertificateBuilder(3);
			b.SerialNumber = Guid.NewGuid().ToByteArray();
			b.IssuerName = b.SubjectName = "CN=cfe-test";
			b.NotBefore = DateTime.Now.AddDays(-1);
			b.NotAfter = DateTime.Now.AddDays(1);
			b.SubjectPublicKey = rsa;
			b.Hash = "SHA256";
			X509Certificate2 cert = new X509Certificate2(b.Sign(rsa));
			X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			store.Open(OpenFlags.ReadWrite);
			store.Add(cert);
			try
			{
				object found = new resetcertificado().executeUdp(cert.Thumbprint);
				Assert.IsType<X509Certificate2>(found);
				Assert.Equal(IntPtr.Zero, ((X509Certificate2)found).Handle);
			}
			finally
			{
				store.Remove(cert);
				store.Close();
			}
		}
	}
}
