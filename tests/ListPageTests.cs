/*
 * Drives the wwfacturaelectronica_externa page in-process, the way a browser would. Page builds a
 * context with a GET request, or a POST when a form is given. It runs the page and returns the
 * HTML. Post scrapes the form fields out of an earlier response and adds the event name, so each
 * test does a GET, then posts that page's form with a button's event. Row counts come from the
 * FECABID_ inputs. After an event, the tests check the database, including the backup
 * installation's database reached through Backup.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The list page as a browser uses it: a GET, then posts of its form with a button's event.</summary>
	public class ListPageTests
	{
		/// <summary>
		/// The database's date format at midnight today. Rows inserted with it pass the page's
		/// default date range, while the backdated row in StateAndDateFiltersNarrowTheList drops
		/// out until the range is widened.
		/// </summary>
		static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");

		/// <summary>An invoice of today, with its type, state, error flag and totals.</summary>
		static void Invoice(long empresa, long id, int tipo = 111, string estado = "FS", int externa = 0, int superaTope = 0, decimal neto = 100)
		{
			// The header id also serves as the document number and forms the unique id 'U' plus
			// the id. Header 5 gets U5, which is the unique id the backup row uses in
			// SynchronisesWithTheBackupInstallation.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEEMIRUCEmisor, FEEMIRznSoc, FERECRznSocRecep, FETOTTpoMoneda, FETOTMntNetoIVATasaBasica, FETOTMntPagar, FECabEstadoFactura, FEFacturaEsExterna, FECabSuperaTope, FEFacturaIdUnico) VALUES (@0, @1, @2, @3, 'A', @2, @1, 210000000012, 'Emisor SA', 'Cliente', 'UYU', @4, @4, @5, @6, @7, 'U' || @2)", empresa, Today, id, tipo, neto, estado, externa, superaTope);
		}

		/// <summary>Runs the page once on a new context; the HTML it answers.</summary>
		static string Page(string query, NameValueCollection form = null)
		{
			GxContext ctx = new GxContext();
			// The query is the page's comma-separated parameter list. The second value switches to
			// received mode, as the test with "1,true," shows.
			ctx.HttpRequest = new GxWebRequest(form == null ? "GET" : "POST", "wwfacturaelectronica_externa.aspx", query, form);
			long empresa = 0; bool externos = false; string nro = "";
			new wwfacturaelectronica_externa(ctx).execute(ref empresa, ref externos, ref nro);
			ctx.CloseConnections();
			return ctx.GX_webresponse.Text;
		}

		/// <summary>What the browser posts of the page's form (text and hidden fields, selected options, checked boxes) and the button pressed.</summary>
		static NameValueCollection Post(string html, string evt)
		{
			NameValueCollection form = new NameValueCollection();
			// Only inputs written with type, name, id and value in this order are captured. A
			// checkbox is posted only when its remaining attributes contain checked, and values
			// are HTML-decoded as a browser would send them.
			foreach (Match m in Regex.Matches(html, "<input type=\"(hidden|text|checkbox)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"([^>]*)>"))
				if (m.Groups[1].Value != "checkbox" || m.Groups[4].Value.Contains("checked")) form.Add(m.Groups[2].Value, System.Web.HttpUtility.HtmlDecode(m.Groups[3].Value));
			// The lazy match cannot pass a closing select tag, so it takes the selected option of
			// the same select. Because the dot does not match line breaks, a select split over
			// several lines would not be captured.
			foreach (Match m in Regex.Matches(html, "<select name=\"([^\"]*)\"(?:(?!</select>).)*?<option value=\"([^\"]*)\" selected>"))
				form.Add(m.Groups[1].Value, m.Groups[2].Value);
			// Row events carry the grid row as a suffix, for example 0001 for the first row.
			form.Add("_EventName", evt);
			return form;
		}

		static int Rows(string html)
		{
			// Each grid row renders one input named FECABID_ plus its row number, so the count
			// equals the number of listed rows.
			return Regex.Matches(html, "name=\"FECABID_").Count;
		}

		[Fact]
		public void ListsTheCompanysInvoicesTenPerPage()
		{
			TestDb.Fresh();
			// Eleven invoices for company 1 fill one page of 10 with one left over. The PS invoice
			// of company 2 shows that other companies' rows are not listed.
			for (int i = 1; i <= 11; i++) Invoice(1, i);
			Invoice(2, 50, estado: "PS");
			string html = Page("1,false,");
			Assert.Equal(10, Rows(html));
			Assert.Contains("Fuera de Sobre", html);
			Assert.DoesNotContain("Pendiente en Sobre</td>", html);
			// The paging parameter and the EGRIDPAGING event must go together to reach the second
			// page. That page holds only invoice 11.
			string next = Page("1,false,&GRIDPAGING=NEXT", Post(html, "EGRIDPAGING."));
			Assert.Equal(1, Rows(next));
			Assert.Contains("value=\"11\"", next);
		}

		[Fact]
		public void StateAndDateFiltersNarrowTheList()
		{
			TestDb.Fresh();
			Invoice(1, 1);
			Invoice(1, 2, estado: "PS");
			TestDb.Exec("UPDATE FEFactura SET FEFechaAlta = '2020-01-01 00:00:00' WHERE FECabId = 1");
			NameValueCollection form = Post(Page("1,false,"), "EREFRESH.");
			// The unchanged form keeps the default range, so the backdated invoice 1 is hidden.
			Assert.Equal(1, Rows(Page("1,false,", form)));
			// The start date is entered in the page's dd/mm/yy format.
			form.Set("vFEFECHAALTAINI", "01/01/20");
			Assert.Equal(2, Rows(Page("1,false,", form)));
			form.Set("vFECABESTADOFACTURA", "FS");
			string html = Page("1,false,", form);
			Assert.Equal(1, Rows(html));
			Assert.Contains("name=\"FECABID_0001\" id=\"FECABID_0001\" value=\"1\"", html);
		}

		[Fact]
		public void ReceivedModeShowsIssuerAndAcceptButtons()
		{
			TestDb.Fresh();
			// Only the external invoice is listed in received mode. The received-state field of
			// that row holds NR.
			Invoice(1, 1, externa: 1);
			Invoice(1, 2);
			string html = Page("1,true,");
			Assert.Equal(1, Rows(html));
			Assert.Contains("<th>RUC Emisor</th>", html);
			Assert.Contains("ACEPTAR TODOS LOS COMPROBANTES SIN ERROR", html);
			Assert.Contains("name=\"vCFERECESTADO_0001\" id=\"vCFERECESTADO_0001\" value=\"NR\"", html);
			string own = Page("1,false,");
			Assert.DoesNotContain("<th>RUC Emisor</th>", own);
			Assert.DoesNotContain("ACEPTAR TODOS", own);
		}

		[Fact]
		public void SignsTheRowsInvoice()
		{
			TestInvoice.Store();
			System.Security.Cryptography.X509Certificates.X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				// The form of the first GET is posted back with the sign event of row 0001, which
				// signs that row's invoice.
				Page("1,false,", Post(Page("1,false,"), "E'DOGENERARCFE'.0001"));
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
			Assert.Equal("FS", TestDb.Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
			// Signing stores the QR image path with backslashes. They are turned into the platform
			// separator so the generated file can be deleted.
			File.Delete(((string)TestDb.Scalar("SELECT FEQRImage FROM FEFactura")).Replace('\\', Path.DirectorySeparatorChar));
		}

		[Fact]
		public void CancelsAContingencyRow()
		{
			TestDb.Fresh();
			Invoice(1, 3, tipo: 211, estado: "AE");
			// Registers the CAE usage of the contingency invoice.
			TestDb.Exec("INSERT INTO CAESCAESUtilizados VALUES (1, 210000000012, 211, 'A', 1, @0, 3, 'U', 0)", Today);
			string html = Page("1,false,");
			// In the page the event name is HTML-encoded, with &#39; for each apostrophe, while
			// the posted event uses plain apostrophes.
			Assert.Contains("E&#39;ELIMINARCONTIGENCIA&#39;.0001", html);
			Page("1,false,", Post(html, "E'ELIMINARCONTIGENCIA'.0001"));
			Assert.Equal("CA", TestDb.Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
		}

		[Fact]
		public void RecalculatesTheUiLimitFlag()
		{
			TestDb.Fresh();
			// A limit of 10000 at an index value of 5 gives 50000. The net amount of 60000 is
			// above it while the stored flag is still 0, so the page offers the recalculate event.
			TestDb.Exec("INSERT INTO Parametro VALUES ('TOPE_UI', '10000')");
			TestDb.Exec("INSERT INTO UnidadesIndexadas VALUES ('2000-01-01 00:00:00', 5)");
			Invoice(1, 4, tipo: 101, neto: 60000);
			string html = Page("1,false,");
			Assert.Contains("EVRECALCULATOPEUI.CLICK.0001", html);
			Page("1,false,", Post(html, "EVRECALCULATOPEUI.CLICK.0001"));
			Assert.Equal(1L, TestDb.Scalar("SELECT FECabSuperaTope FROM FEFactura"));
			// Once the flag is stored as 1, the event is no longer offered.
			Assert.DoesNotContain("EVRECALCULATOPEUI.CLICK.0001", Page("1,false,"));
		}

		/// <summary>A statement on the backup installation's database; its first value.</summary>
		static object Backup(string file, string sql, params object[] args)
		{
			// Opens a separate connection to the backup file for each call. Arguments bind to @0,
			// @1 and so on, in order.
			using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file + ";Version=3;"))
			{
				con.Open();
				Mono.Data.Sqlite.SqliteCommand cmd = con.CreateCommand();
				cmd.CommandText = sql;
				for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter("@" + i, args[i]));
				return cmd.ExecuteScalar();
			}
		}

		[Fact]
		public void SynchronisesWithTheBackupInstallation()
		{
			TestDb.Fresh();
			Invoice(1, 5, estado: "AE");
			// The local row holds the hash, state AE and envelope 9. The backup row created next
			// shares only the unique id U5, with header 77 and state PF.
			TestDb.Exec("UPDATE FEFactura SET FEHash = 'hash5', SobreId = 9");
			string backup = TestDb.Path + ".backup";
			using (new StandIns.BackupInstallationService(18091, backup, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")))
			{
				Backup(backup, "INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEFacturaIdUnico, FECabEstadoFactura) VALUES (1, @0, 77, 'U5', 'PF')", Today);
				// Points the page's backup service at the local service on port 18091. The finally
				// block clears it so later tests do not use it.
				Environment.SetEnvironmentVariable("GX_WSRespaldoURL", "http://127.0.0.1:18091/");
				try
				{
					Page("1,false,", Post(Page("1,false,"), "EVSINCRONIZAR.CLICK.0001"));
				}
				finally
				{
					Environment.SetEnvironmentVariable("GX_WSRespaldoURL", null);
				}
			}
			// After synchronising, the backup row carries the local hash, state and envelope id.
			Assert.Equal("hash5,AE,9", Backup(backup, "SELECT FEHash || ',' || FECabEstadoFactura || ',' || SobreId FROM FEFactura"));
		}
	}
}
