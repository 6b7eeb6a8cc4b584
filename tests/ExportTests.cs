/*
 * Checks the two Excel exports of the invoice list: exportwwfacturaelectronica for the list itself
 * and exportwwfacturaiva for the VAT sales detail. Each test starts from an empty database and
 * inserts rows with Invoice. Export then runs one procedure for company 1 over a single month. It
 * opens the .xlsx with NPOI, returns the first sheet and deletes the file. Text and Num address
 * cells from 1, and Row finds summary rows by the label in their first cell.
 */
using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The list's Excel export and the VAT sales detail, read back from the .xlsx they write.</summary>
	public class ExportTests
	{
		[Fact]
		public void ListExportWritesEachCfeAndTotalsByState()
		{
			TestDb.Fresh();
			// The arguments are header id, CFE type, number, state, currency, rate, VAT amount and
			// total.
			Invoice(1, 111, 10, "AE", "UYU", 1, 220, 1220);
			Invoice(2, 112, 11, "AE", "UYU", 1, 22, 122);
			Invoice(3, 101, 12, "PS", "USD", 40, 0, 100);
			// The central bank rate for USD on the invoice date, which the export uses to convert
			// the dollar ticket.
			TestDb.Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-02 00:00:00', 40)");
			ISheet s = Export(false, "", "", 0);
			Assert.StartsWith("Existen documentos pendientes", Text(s, 1, 1));
			Assert.Equal("Nro Interno", Text(s, 2, 1));
			// In the order of type: the ticket in dollars at the central bank's rate, then the
			// invoice, then its credit note with the sign turned.
			Assert.Equal(new double[] {3, 101, 12}, new[] {Num(s, 3, 1), Num(s, 3, 2), Num(s, 3, 3)});
			Assert.Equal("Pendiente en Sobre", Text(s, 3, 7));
			// Total 100 in dollars, rate 40, and 100 × 40 = 4000 in the converted column.
			Assert.Equal(new double[] {100, 40, 4000}, new[] {Num(s, 3, 15), Num(s, 3, 17), Num(s, 3, 30)});
			Assert.Equal("Comprobante Aceptado", Text(s, 4, 7));
			Assert.Equal(-122, Num(s, 5, 30));
			// The accepted total nets the credit note against the invoice: 1220 − 122 = 1098. The
			// VAT column does the same: 220 − 22.
			Assert.Equal(1098, Num(s, Row(s, "Aceptados"), 11));
			Assert.Equal(220 - 22, Num(s, Row(s, "Aceptados"), 5));
			Assert.Equal(4000, Num(s, Row(s, "Pendiente en sobre"), 11));
		}

		[Fact]
		public void ListExportFlagsARateThatDiffersFromTheCentralBank()
		{
			TestDb.Fresh();
			// Both used rates differ from the central bank's 39.25.
			Invoice(1, 111, 10, "AE", "USD", 39.10, 0, 100);
			Invoice(2, 111, 11, "AE", "USD", 39.20, 0, 100);
			TestDb.Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-02 00:00:00', 39.25)");
			ISheet s = Export(false, "", "", 0);
			// Without a pending warning the header is on row 1, so rows 2 and 3 hold the two
			// invoices. Only row 2 carries the flag text.
			Assert.Equal("Cotizacion Utilizada distinta a Cotizacion BCU", Text(s, 2, 40));
			Assert.Equal("", Text(s, 3, 40));
			// 100 × 39.25 = 3925, so this column converts at the central bank rate rather than the
			// invoice's own 39.10. It is compared to 6 decimal places.
			Assert.Equal(3925, Num(s, 2, 30), 6);
			Assert.Equal("Existe al menos un comprobante con cotizaciòn distinta a BCU", Text(s, 5, 2));
		}

		[Fact]
		public void ListExportWithAFilterThatMatchesNothing()
		{
			TestDb.Fresh();
			Invoice(1, 111, 10, "AE", "UYU", 1, 220, 1220);
			// Invoice leaves the receiver name NULL, so no row matches the name filter.
			ISheet s = Export(false, "", "Nadie", 0);
			Assert.Equal("Nro Interno", Text(s, 1, 1));
			Assert.Equal("", Text(s, 2, 1));
			// The summary rows are still written when the list is empty, and they show 0.
			Assert.Equal(0, Num(s, Row(s, "Aceptados"), 11));
		}

		[Fact]
		public void VatDetailSumsBasicRateVatPerReceiverRutAndForConsumidorFinal()
		{
			TestDb.Fresh();
			// The rows are: e-invoice and credit note for one RUT, a dollar e-invoice for another
			// RUT, a ticket and its credit note with no document, and a ticket with a document of
			// type 3.
			Invoice(1, 111, 10, "AE", "UYU", 1, 220, 0, 2, "210000000012");
			Invoice(2, 112, 11, "AE", "UYU", 1, 20, 0, 2, "210000000012");
			Invoice(3, 111, 12, "AE", "USD", 40, 10, 0, 2, "219999999999");
			Invoice(4, 101, 13, "AE", "UYU", 1, 22, 0, DBNull.Value, DBNull.Value);
			Invoice(5, 102, 14, "AE", "UYU", 1, 11, 0, DBNull.Value, DBNull.Value);
			Invoice(6, 101, 15, "AE", "UYU", 1, 44, 0, 3, "12345672");
			ISheet s = Export(true, "", "", 0);
			Assert.Equal("DETALLE IVA VENTAS", Text(s, 1, 1));
			Assert.Equal("Consumidor Final", Text(s, 5, 5));
			Assert.Equal(new[] {"210000000012", "219999999999", ""}, new[] {Text(s, 6, 1), Text(s, 7, 1), Text(s, 8, 1)});
			// 220 − 20 = 200 for the first RUT, and 10 × 40 = 400 for the dollar invoice converted
			// at its rate.
			Assert.Equal(new double[] {200, 400}, new[] {Num(s, 6, 2), Num(s, 7, 2)});
			Assert.Equal(new[] {"", "12345672"}, new[] {Text(s, 6, 5), Text(s, 7, 5)});
			// Final-consumer VAT is grouped by document: the undocumented ticket minus its credit
			// note gives 22 − 11 = 11, and the documented ticket gives 44.
			Assert.Equal(new double[] {11, 44}, new[] {Num(s, 6, 6), Num(s, 7, 6)});
		}

		private static void Invoice(long id, short type, int nro, string state, string currency, double rate, double vat, double total, object docType = null, object doc = null)
		{
			// Null docType or doc becomes DBNull so the receiver columns are stored as NULL. All
			// rows share one registration and issue date inside the exported month.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEFacturaEsExterna, FECabEstadoFactura, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntIVATasaBasica, FETOTMntPagar, FERECTipoDocRecep, FERECDocRecep) VALUES (1, '2024-05-02 00:00:00', @0, @1, 'A', @2, '2024-05-02 00:00:00', 0, @3, @4, @5, @6, @7, @8, @9)",
				id, type, nro, state, currency, rate, vat, total, docType ?? DBNull.Value, doc ?? DBNull.Value);
		}

		/// <summary>Runs one export for company 1 and May 2024 as the list page does and reads the sheet it wrote.</summary>
		private static ISheet Export(bool vat, string state, string receiverName, int nro)
		{
			// Every filter not passed in is set to a neutral value (0, empty, or N for
			// only-errors) so that it does not narrow the result.
			long company = 1, headerId = 0, kind = 0;
			string issuer = "", stateEE = "", uniqueId = "", series = "", receiverDoc = "", onlyErrors = "N", file, error;
			DateTime to = new DateTime(2024, 5, 31), from = new DateTime(2024, 5, 1), summaryFrom = DateTime.MinValue, summaryTo = DateTime.MinValue;
			short type = 0, branch = 0, confirmed = 0;
			bool received = false;
			// Both procedures take the same ref parameters. The list export also takes an empty
			// string and a ref kind.
			if (vat)
				new exportwwfacturaiva().execute(ref company, ref state, ref issuer, ref stateEE, ref uniqueId, ref to, ref from, ref summaryFrom, ref summaryTo, ref nro, ref series, ref type, ref receiverDoc, ref receiverName, ref branch, ref headerId, ref onlyErrors, ref confirmed, ref received, out file, out error);
			else
				new exportwwfacturaelectronica().execute(ref company, ref state, ref issuer, ref stateEE, ref uniqueId, ref to, ref from, ref summaryFrom, ref summaryTo, ref nro, ref series, ref type, ref receiverDoc, ref receiverName, ref branch, ref headerId, ref onlyErrors, ref confirmed, ref received, out file, out error, "", ref kind);
			// The procedure reports failures through error, and file is relative to the
			// application base directory.
			Assert.Equal("", error);
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
			try
			{
				// XSSFWorkbook reads the whole package while the stream is open, so the returned
				// sheet stays usable after the stream closes.
				using (FileStream fs = File.OpenRead(path)) return new XSSFWorkbook(fs).GetSheetAt(0);
			}
			finally
			{
				// Deletes the file even when reading it fails.
				File.Delete(path);
			}
		}

		private static ICell Cell(ISheet s, int row, int col)
		{
			// NPOI rows and cells are indexed from 0, so the 1-based test coordinates are shifted
			// here. A missing row gives null.
			IRow r = s.GetRow(row - 1);
			return r == null ? null : r.GetCell(col - 1);
		}

		private static string Text(ISheet s, int row, int col)
		{
			ICell c = Cell(s, row, col);
			// A missing cell reads as an empty string, which lets tests assert blank cells.
			return c == null ? "" : c.ToString();
		}

		private static double Num(ISheet s, int row, int col)
		{
			// There is no null guard here, so asking for a missing cell throws instead of
			// returning 0.
			return Cell(s, row, col).NumericCellValue;
		}

		/// <summary>The row whose first cell holds the label.</summary>
		private static int Row(ISheet s, string label)
		{
			// LastRowNum is 0-based, so the 1-based scan runs to LastRowNum + 1. An absent label
			// throws with that label in the message.
			for (int r = 1; r <= s.LastRowNum + 1; r++)
			{
				if (Text(s, r, 1) == label) return r;
			}
			throw new Exception("No row " + label);
		}
	}
}
