/*
 * Adds a test certificate to the store and asks resetcertificado for it by thumbprint, expecting a
 * certificate with no handle, and null for a thumbprint that is not stored. The certificate is
 * removed again in finally, so a failed assertion does not leave it behind.
 */
using System;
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
			X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				object found = new resetcertificado().executeUdp(cert.Thumbprint);
				Assert.IsType<X509Certificate2>(found);
				Assert.Equal(IntPtr.Zero, ((X509Certificate2)found).Handle);
				Assert.Null(new resetcertificado().executeUdp(new string('0', 40)));
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
		}
	}
}
