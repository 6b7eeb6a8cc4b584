/*
 * Checks the inter-company outbox. prcgenerarbandejasalida is the queuing job,
 * prcgrabarencorreosalida writes a mail through its business component and saves the attachment
 * file, and prcactualizarestadosobre updates an envelope's state. The user context procedures that
 * authorise the component are checked too. Company resets the database, creates a unique
 * attachments folder and registers it as DIR_ANEXOS_EMAIL, then inserts company 1 and its unsent
 * envelope 5. Outbox sums up the result as message count, attachment count, and linked mail id
 * followed by the sent flag. Procedures running on their own GxContext are committed before the
 * tests read the database through TestDb.
 */
using System;
using System.IO;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The inter-company outbox, and the user's context that its business component checks.</summary>
	public class OutboxTests
	{
		/// <summary>Company 1 (mail user facturas@emisor.uy), its envelope 5 and the attachments folder.</summary>
		static string Company()
		{
			TestDb.Fresh();
			// The Guid keeps each test's folder apart, so the empty-folder check sees only its own
			// files.
			string dir = Path.Combine(Path.GetTempPath(), "cfe-anexos-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			TestDb.Exec("INSERT INTO Parametro VALUES ('DIR_ANEXOS_EMAIL', @0)", dir);
			TestDb.Exec("INSERT INTO Empresa (EmpresaId, EmpresaNomComercial, EmpresaCorreoUsuario) VALUES (1, 'Emisor', 'facturas@emisor.uy')");
			TestDb.Exec("INSERT INTO SobreEE (EmpresaId, SobreEEId, SobreEEEnviado, SobreEEExterno, SobreEEACKCFEEnviado, SobreEEACKSobreEnviado, SobreEEFecha, SobreEERUTEmisor, SobreEECorreoDestinatario, SobreEEXMLGenerado) VALUES (1, 5, 0, 0, 0, 0, '2025-11-20 00:00:00', 211234560019, 'compras@receptor.uy', '<EnvioCFE_entreEmpresas/>')");
			return dir;
		}

		static string Outbox()
		{
			// NULL ids count as 0. "00" means the envelope has no mail and is unsent, and "10"
			// means it is linked to message 1 and still unsent.
			return TestDb.Scalar("SELECT COUNT(*) FROM MailMensaje") + "|" + TestDb.Scalar("SELECT COUNT(*) FROM MailMensajeAdjuntos") + "|" + TestDb.Scalar("SELECT COALESCE(SobreEEMailMensajeID, 0) || SobreEEEnviado FROM SobreEE");
		}

		[Fact]
		public void AfterTheCutOffTheOutboxJobQueuesNothing()
		{
			string dir = Company();
			// Invoice 1 waits in state PS on envelope 5.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, SobreEEId, FEEstadoEntreEmpresas) VALUES (1, '2025-11-20 00:00:00', 1, 5, 'PS')");
			new prcgenerarbandejasalida().execute(1, 5);
			// Nothing is queued, nothing is linked and no file is written. The checks that follow
			// show the invoice state and the folder unchanged as well.
			Assert.Equal("0|0|00", Outbox());
			Assert.Equal("PS", TestDb.Scalar("SELECT FEEstadoEntreEmpresas FROM FEFactura"));
			Assert.Empty(Directory.GetFiles(dir));
		}

		[Fact]
		public void QueuedMailHasItsAttachmentWrittenAndIsLinkedToTheEnvelope()
		{
			string dir = Company();
			GxContext ctx = new GxContext();
			// The arguments are company, receiver RUT, envelope date, envelope id, file prefix,
			// XML content, recipient, subject, HTML body and internal reference. The file name is
			// the prefix plus Sob_, the RUT, the date as yyyyMMdd and the envelope id, with the
			// .xml extension.
			new prcgrabarencorreosalida(ctx).execute(1, 211234560019, new DateTime(2025, 11, 20), 5, "ME_5_", "<ACKCFE/>", "compras@receptor.uy", "Acuse", "<p>Acuse</p>", "SEE5", out string msg, out bool error);
			// Commits the work done on ctx so that TestDb, on another connection, can read it.
			ctx.CommitDataStores("prcGenerarBandejaSalida");
			Assert.False(error, msg);
			Assert.Equal("<ACKCFE/>", File.ReadAllText(Path.Combine(dir, "ME_5_Sob_211234560019_20251120_5.xml")));
			// Message 1 is an outgoing mail (S), not yet processed (0), sent from the company's
			// mail user.
			Assert.Equal("1|S|0|facturas@emisor.uy|compras@receptor.uy|Acuse|<p>Acuse</p>|SEE5", TestDb.Scalar("SELECT MailMensajeId || '|' || MailMensajeEntradaSalida || '|' || MailMensajeProcesado || '|' || MailMensajeFrom || '|' || MailMensajeTo || '|' || MailMensajeSubject || '|' || MailMensajeBodyHTML || '|' || MailMensajeRefInterna FROM MailMensaje WHERE EmpresaId = 1"));
			// The attachment path is joined with a backslash on every platform. The name without
			// extension and the extension are stored in separate columns.
			Assert.Equal(dir + "\\ME_5_Sob_211234560019_20251120_5.xml|ME_5_Sob_211234560019_20251120_5|.xml", TestDb.Scalar("SELECT MailMensajeBodyAttachmentFile || '|' || MailMensajeBodyAttachmentFileN || '|' || MailMensajeBodyAttachmentFileT FROM MailMensajeAdjuntos WHERE EmpresaId = 1 AND MailMensajeId = 1"));
			// Substring(4) skips "1|1|" and leaves the envelope part: linked to message 1, still
			// unsent.
			Assert.Equal("10", Outbox().Substring(4));
		}

		[Fact]
		public void MailTheBusinessComponentRefusesComesBackAsError()
		{
			Company();
			GxContext ctx = new GxContext();
			// Company 2 does not exist, so the business component refuses the mail and its message
			// comes back in msg.
			new prcgrabarencorreosalida(ctx).execute(2, 211234560019, new DateTime(2025, 11, 20), 5, "", "<EnvioCFE_entreEmpresas/>", "compras@receptor.uy", "Sobre", "", "SEE5", out string msg, out bool error);
			ctx.CommitDataStores("prcGenerarBandejaSalida");
			Assert.True(error);
			Assert.Equal("No existe 'Empresa'.", msg);
			Assert.Equal("0|0|00", Outbox());
		}

		[Fact]
		public void OnlyRoleOneOfTheStoredContextIsAuthorized()
		{
			GxContext ctx = new GxContext();
			bool ok;
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			// A fresh context with nothing stored is not authorised.
			Assert.False(ok);
			SdtContext stored = new SdtContext(ctx);
			stored.gxTpr_Empresaid = 7;
			stored.gxTpr_Rolid = 1;
			new setcontext(ctx).execute(stored);
			// loadcontext returns the values written by setcontext, company 7 here.
			Assert.Equal(7, new loadcontext(ctx).executeUdp().gxTpr_Empresaid);
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			Assert.True(ok);
		}

		[Fact]
		public void MarkingAnEnvelopeSentMovesItsWaitingInvoicesOn()
		{
			TestDb.Fresh();
			// The envelope is unsent and carries an error text.
			TestDb.Exec("INSERT INTO SobreEE (EmpresaId, SobreEEId, SobreEEEnviado, SobreEEEnvioError) VALUES (1, 5, 0, 'sin red')");
			// Invoices 1 and 2 belong to envelope 5 in states PS and AE. Invoice 3 is PS on
			// envelope 6.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, SobreEEId, FEEstadoEntreEmpresas) VALUES (1, '2024-05-01 00:00:00', 1, 5, 'PS'), (1, '2024-05-01 00:00:00', 2, 5, 'AE'), (1, '2024-05-01 00:00:00', 3, 6, 'PS')");
			GxContext ctx = new GxContext();
			long id = 5;
			bool enviado = true, ackSobre = false, ackCfe = false, error = false;
			string msg = "";
			new prcactualizarestadosobre(ctx).execute(1, ref id, ref enviado, ref ackSobre, ref ackCfe, ref error, ref msg);
			ctx.CommitDataStores("prcGenerarBandejaSalida");
			// In SQLite, || with NULL yields NULL, so "1|" shows the error was cleared to an empty
			// string and not to NULL.
			Assert.Equal("1|", TestDb.Scalar("SELECT SobreEEEnviado || '|' || SobreEEEnvioError FROM SobreEE"));
			// Only the PS invoice of envelope 5 moves on to PE. The AE invoice and the invoice of
			// envelope 6 keep their states.
			Assert.Equal("PE,AE,PS", TestDb.Scalar("SELECT group_concat(FEEstadoEntreEmpresas) FROM (SELECT FEEstadoEntreEmpresas FROM FEFactura ORDER BY FECabId)"));
		}
	}
}
