/*
 * Checks the program's smaller routines, each against its own fresh database from TestDb.Fresh:
 * debug logging into a folder named by a setting, RUC and CI check digits, taking the hash out of
 * a signed XML, date formatting, the e-mail lookup by RUT, claiming an invoice, and writing an
 * envelope's reply. Each test sets up only the rows its routine reads and then checks a return
 * value or the rows left behind.
 */
using System;
using System.IO;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The first jobs in the build: debug log, check digits, hash, dates, e-mail, invoice claim, envelope reply.</summary>
	public class SettingsAndChecksTests
	{
		[Fact]
		public void DebugLogGoesToTheLogsFolderAlsoThroughClassLoader()
		{
			TestDb.Fresh();
			// A new folder name per run, so log files from other runs cannot satisfy the
			// assertions.
			string dir = Path.Combine(Path.GetTempPath(), "cfe-logs-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// The LOGS setting is stored with a trailing separator, and the assertions expect all
			// three log files directly inside that folder.
			TestDb.Exec("INSERT INTO Parametro VALUES ('LOGS', @0)", dir + Path.DirectorySeparatorChar);
			new prcdebug().execute("INVOCANDO FIRMADOR");
			new prcdebug_x().execute("mailmensaje", "enviado");
			new prcdebugfilecaes().execute("prcdamecae", "CAE 101 A 1");
			// EndsWith checks that the last entry is written as "caller: message" followed by a
			// line end.
			Assert.EndsWith("prcdebug: INVOCANDO FIRMADOR" + Environment.NewLine, File.ReadAllText(Path.Combine(dir, "debug.log")));
			Assert.Contains("mailmensaje: enviado", File.ReadAllText(Path.Combine(dir, "debug_x.log")));
			Assert.Contains("prcdamecae: CAE 101 A 1", File.ReadAllText(Path.Combine(dir, "debugcaes.log")));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void RucCheckDigit()
		{
			TestDb.Fresh();
			Assert.True(new efacreceverificardigverruc().executeUdp(100000000007));
		}

		[Fact]
		public void RucWithWrongDigitOrDigitTenIsRejected()
		{
			TestDb.Fresh();
			Assert.False(new efacreceverificardigverruc().executeUdp(100000000008));
			// 10000000004 leaves remainder 1: the digit would be 10, so no ending passes.
			Assert.False(new efacreceverificardigverruc().executeUdp(100000000040));
		}

		[Fact]
		public void CiCheckDigit()
		{
			TestDb.Fresh();
			// Only the final digit differs between these two CI strings, so the second one fails
			// on its check digit alone.
			Assert.True(new efacreceverificardigverci().executeUdp("12345672"));
			Assert.False(new efacreceverificardigverci().executeUdp("12345673"));
		}

		[Fact]
		public void HashIsTheDigestValueOfTheSignature()
		{
			TestDb.Fresh();
			string xml = "<CFE><eTck><Encabezado>1</Encabezado></eTck><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo>"
				+ "<CanonicalizationMethod Algorithm=\"c\"/><SignatureMethod Algorithm=\"s\"/><Reference URI=\"\"><Transforms><Transform Algorithm=\"t\"/></Transforms>"
				+ "<DigestMethod Algorithm=\"d\"/><DigestValue>q1w2e3=</DigestValue></Reference></SignedInfo><SignatureValue>x</SignatureValue></Signature></CFE>";
			Assert.Equal("q1w2e3=", new prcobtenerdigitoshash().executeUdp(xml));
		}

		[Fact]
		public void DateAsText()
		{
			TestDb.Fresh();
			Assert.Equal("2024-03-07", new prcfechaastring().executeUdp(new DateTime(2024, 3, 7, 15, 30, 0)));
		}

		[Fact]
		public void MailOfACompanyByRut()
		{
			TestDb.Fresh();
			// The RUT is stored with a leading zero, but the lookup below passes it without one
			// and still finds the mail.
			TestDb.Exec("INSERT INTO eFacRUTEmisorMailList VALUES ('021234567001', 'compras@ejemplo.com.uy')");
			Assert.Equal("compras@ejemplo.com.uy", new getempresaexternaemail().executeUdp(1, "21234567001"));
			// An unknown RUT gives an empty string, not null.
			Assert.Equal("", new getempresaexternaemail().executeUdp(1, "21234567002"));
		}

		[Fact]
		public void InvoiceIsClaimedOnce()
		{
			TestDb.Fresh();
			DateTime alta = new DateTime(2024, 5, 1);
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEFacturaEnUso) VALUES (1, '2024-05-01 00:00:00', 9, 0)");
			// The first call finds the flag at 0, returns false and sets the flag to 1, so the
			// invoice is now claimed.
			Assert.False(new getfacturaenuso().executeUdp(1, alta, 9));
			// SQLite returns integers as Int64, hence 1L.
			Assert.Equal(1L, TestDb.Scalar("SELECT FEFacturaEnUso FROM FEFactura"));
			// The second call finds the flag already set and returns true.
			Assert.True(new getfacturaenuso().executeUdp(1, alta, 9));
		}

		[Fact]
		public void EnvelopeReplyIsWritten()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreXMLGenerado) VALUES (1, 5, 'x')");
			// With action "ENV", the state "AS", the reply "<r/>" and the generated XML "<a/>" all
			// replace the stored values.
			new prcupdatesobre().execute(1, 5, "ENV", "<a/>", "<r/>", 7, "p", new DateTime(2024, 5, 1, 10, 0, 0), 1, "AS", "");
			Assert.Equal("AS", TestDb.Scalar("SELECT SobreEstado FROM Sobre"));
			Assert.Equal("<r/>", TestDb.Scalar("SELECT SobreRespuestaDGI FROM Sobre"));
			Assert.Equal("<a/>", TestDb.Scalar("SELECT SobreXMLGenerado FROM Sobre"));
		}

		[Fact]
		public void EnvelopeXmlIsKeptUnlessActionIsEnv()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreXMLGenerado) VALUES (1, 5, 'x')");
			// With any action other than "ENV", the stored XML 'x' stays, but the state is still
			// updated.
			new prcupdatesobre().execute(1, 5, "CON", "<a/>", "<r/>", 7, "p", new DateTime(2024, 5, 1, 10, 0, 0), 1, "BS", "error");
			Assert.Equal("x", TestDb.Scalar("SELECT SobreXMLGenerado FROM Sobre"));
			Assert.Equal("BS", TestDb.Scalar("SELECT SobreEstado FROM Sobre"));
		}
	}
}
