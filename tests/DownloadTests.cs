/*
 * Seeds one envelope with its request and reply XML, runs a download procedure on a fresh context
 * and reads what it wrote to the context's web response. A known key gives the body and an
 * attachment file name built from the company and envelope ids; an unknown key gives 404 with an
 * empty body.
 */
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The envelope downloads, through their wrappers, as the context collects them.</summary>
	public class DownloadTests
	{
		private static GxContext Envelope()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreXMLGenerado, SobreRespuestaDGI) VALUES (1, 5, '<EnvioCFE/>', '<ACKSobre/>')");
			return new GxContext();
		}

		[Fact]
		public void EnvelopeXml()
		{
			GxContext context = Envelope();
			new downloadsobre(context).execute(1, 5);
			Assert.Equal("<EnvioCFE/>", context.GX_webresponse.Text);
			Assert.Equal("attachment; filename=Sobre_1_5.xml", context.GX_webresponse.GetHeader("Content-Disposition"));
		}

		[Fact]
		public void Reply()
		{
			GxContext context = Envelope();
			new downloadacksobre(context).execute(1, 5);
			Assert.Equal("<ACKSobre/>", context.GX_webresponse.Text);
			Assert.Equal("attachment; filename=ACKSobre_1_5.xml", context.GX_webresponse.GetHeader("Content-Disposition"));
		}

		[Fact]
		public void UnknownEnvelope()
		{
			GxContext context = Envelope();
			// Company 2 has no envelope 5, although envelope 5 of company 1 is stored.
			new downloadsobre(context).execute(2, 5);
			Assert.Equal(404, context.GX_webresponse.StatusCode);
			Assert.Equal("", context.GX_webresponse.Text);
		}
	}
}
