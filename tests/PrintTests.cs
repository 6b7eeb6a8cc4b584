/*
 * Checks the printed CFE. rcomprobantecfe, run directly, writes a PDF to the path given and
 * returns the invoice hash. The arcomprobantecfe page answers 404 for a missing invoice and writes
 * no file. The first page's content stream is decoded as text so that the drawn strings and
 * operators can be searched.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The printed CFE: the report run by name through rcomprobantecfe, and its page.</summary>
	public class PrintTests
	{
		[Fact]
		public void SignedTicketIsPrintedToTheFileGiven()
		{
			TestDb.Fresh();
			string qr = Path.Combine(Path.GetTempPath(), "qr-" + Guid.NewGuid().ToString("N") + ".bmp");
			// Writes a fixed small bitmap as the QR image the report will draw.
			File.WriteAllBytes(qr, Convert.FromBase64String("Qk06AAAAAAAAADYAAAAoAAAAAQAAAAEAAAABABgAAAAAAAQAAAATCwAAEwsAAAAAAAAAAAAAAAAAAA=="));
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEEMIRUCEmisor, FEEMIRznSoc, FETOTTpoMoneda, FETOTMntNetoIVATasaBasica, FETOTIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntTotal, FETOTMntPagar, FECAENA, FECAEDnro, FECAEHnro, FECAEFVD, FEHash, FEQRImage) VALUES (1, '2024-05-01 00:00:00', 7, 101, 'A', 1234, '2024-05-01 00:00:00', 100000000007, 'Comercio SA', 'UYU', 100, 22, 22, 122, 122, 90001, 1, 5000, '2025-12-31 00:00:00', 'Ab+9/QdigestRest=', @0)", qr.Replace("/qr-", "\\qr-"));
			TestDb.Exec("INSERT INTO FacturaElectronicaDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETNomItem, DETCantidad, DETPrecioUnitario, DETMontoItem) VALUES (1, '2024-05-01 00:00:00', 7, 1, 'Servicio', 1, 100, 100)");
			long empresa = 1, cab = 7;
			DateTime alta = new DateTime(2024, 5, 1);
			string pdf = Path.Combine(Path.GetTempPath(), "fact7-" + Guid.NewGuid().ToString("N") + ".pdf"), hash = "";
			// Arguments are company, registration date, header, output path and hash. The hash is
			// returned by ref.
			new rcomprobantecfe(new GeneXus.Application.GxContext()).execute(ref empresa, ref alta, ref cab, ref pdf, ref hash);
			string text;
			using (PdfDocument doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
				text = Encoding.GetEncoding("ISO-8859-1").GetString(doc.Pages[0].Contents.CreateSingleContent().Stream.UnfilteredValue);
			File.Delete(pdf);
			File.Delete(qr);
			Assert.Contains("Serie A Nro. 1234", text);
			Assert.Contains("122.00", text);
			// PDF strings end with a closing parenthesis, which is replaced by a space. That shows
			// the printed code is exactly the first six characters of the hash, Ab+9/Q out of
			// Ab+9/QdigestRest=.
			Assert.Contains("Código de seguridad: Ab+9/Q ", text.Replace(")", " "));
			// Do is the PDF operator that paints an image object.
			Assert.Contains(" Do", text); // the QR image stored at signing, its path with a backslash as signing writes it
			Assert.Equal("Ab+9/QdigestRest=", hash);
		}

		[Fact]
		public void PageAnswers404ForAnInvoiceThatDoesNotExist()
		{
			TestDb.Fresh();
			string pdf = Path.Combine(Path.GetTempPath(), "fact9-" + Guid.NewGuid().ToString("N") + ".pdf");
			// The positional parameters are company, date as yyyyMMdd, header 9, the URL-encoded
			// PDF path and a hash. Header 9 does not exist in the fresh database.
			string query = "1,20240501,9," + HttpUtility.UrlEncode(pdf) + ",Ab";
			HttpContext http = new HttpContext(new HttpRequest("arcomprobantecfe.aspx", "http://127.0.0.1/arcomprobantecfe.aspx?" + query, query), new HttpResponse(new StringWriter()));
			new arcomprobantecfe().ProcessRequest(http);
			Assert.Equal(404, http.Response.StatusCode);
			Assert.False(File.Exists(pdf));
		}
	}
}
