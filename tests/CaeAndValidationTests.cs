/*
 * Runs the CAE-range, validation, summary and contingency procedures against a fresh database per
 * test, and each test seeds only the ranges, invoices or summary rows it needs. Procedures that
 * write get a GxContext from the test, which commits and closes it before reading the tables back,
 * because the procedures leave the commit to the caller. Outputs come back through out parameters
 * and are checked together as tuples.
 */
using System;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The steps before signing (validate the invoice, take or find its CAE range, void a number,
	/// mark the day's summary pending) and the cancelling of a contingency CFE. The procedures
	/// share one context and the caller commits, as procesarcfe and the web panel do.
	/// </summary>
	public class CaeAndValidationTests
	{
		static readonly DateTime Alta = new DateTime(2024, 5, 1);

		/// <summary>A CAE range of company 1 valid all of 2024, numbers desde..hasta, last assigned uas.</summary>
		static void Range(short tipo, string serie, int desde, int hasta, int uas)
		{
			// @0 to @4 take tipo, serie, desde, hasta and uas in that order. The tests expect
			// 90001 back as na. CAESincronizado starts at 1, so a test can see it cleared.
			TestDb.Exec("INSERT INTO CAES (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEHNro, CAENA, CAEFA, CAEFVD, CAEUAS, CAESincronizado) VALUES (1, 100000000007, @0, @1, @2, @3, 90001, '2024-01-01 00:00:00', '2024-12-31 00:00:00', @4, 1)", tipo, serie, desde, hasta, uas);
		}

		/// <summary>
		/// An e-factura of company 1 to a RUT receiver: one line of 100 at the basic rate, 22 of
		/// VAT, total and payable 122 (the payable can be given otherwise).
		/// </summary>
		static void Invoice(decimal pagar)
		{
			// Header and line agree (100 net plus 22 VAT gives 122), so only the payable passed in
			// can break the totals rule.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEEMIRUCEmisor, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FETOTTpoMoneda, FETOTMntNetoIVATasaBasica, FETOTIVATasaBasica, FETOTMntIVATasaBasica, FETOTIVATasaMin, FETOTMntTotal, FETOTMntPagar) VALUES (1, '2024-05-01 00:00:00', 1, 111, 'A', 1, 1, 100000000007, 2, 'UY', '100000000007', 'UYU', 100, 22, 22, 10, 122, @0)", pagar);
			TestDb.Exec("INSERT INTO FacturaElectronicaDET (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETIndFact, DETIndAgenteResp, DETCantidad, DETPrecioUnitario, DETMontoItem) VALUES (1, '2024-05-01 00:00:00', 1, 1, 3, 'R', 1, 100, 100)");
		}

		static object Scalar(string sql) { return TestDb.Scalar(sql); }

		[Fact]
		public void CorrectInvoicePassesValidation()
		{
			TestDb.Fresh();
			Invoice(122);
			// Validation is checked only through its message and its error flag.
			new prcvalidadatos().execute(1, Alta, 1, out string msg, out bool error);
			Assert.False(error, msg);
			Assert.Equal("", msg);
		}

		[Fact]
		public void PayableOtherThanTotalFailsRuleA130()
		{
			TestDb.Fresh();
			Invoice(120);
			new prcvalidadatos().execute(1, Alta, 1, out string msg, out bool error);
			Assert.True(error);
			// A payable of 120 against a total of 122 gives exactly this message, with the rule
			// and the field it names.
			Assert.Equal("A-130-FETOTMntPagar - Dato inválido. C130=C124+C125+C129", msg);
		}

		[Fact]
		public void NextNumberIsTakenFromTheRangeAndRecordedAsUsed()
		{
			TestDb.Fresh();
			Range(111, "A", 1, 100, 4);
			GxContext ctx = new GxContext();
			short especial = 0;
			// especial is ref and starts at 0; with 4 as the last number assigned, the number
			// handed out is 5.
			new prcdamecae(ctx).execute(1, 111, 1, Alta, 0, "", out DateTime fa, out DateTime fvd, out int desde, out int hasta, out long na, out string serie, out int nro, ref especial, out short causal, out bool ok);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			Assert.True(ok);
			Assert.Equal(("A", 5, 1, 100, 90001L), (serie, nro, desde, hasta, na));
			// The range's counter moves to the number handed out, and that number is recorded for
			// the alta date with state U.
			Assert.Equal(5L, Scalar("SELECT CAEUAS FROM CAES"));
			Assert.Equal("U", Scalar("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE CAEUtilizadoNro = 5 AND CAEUtilizadoFecha = '2024-05-01 00:00:00'"));
		}

		[Fact]
		public void UsedUpRangeGivesNoNumber()
		{
			TestDb.Fresh();
			// A last assigned number equal to hasta (100) leaves nothing in 1..100 to give, so ok
			// is false and nro stays 0.
			Range(111, "A", 1, 100, 100);
			short especial = 0;
			new prcdamecae().execute(1, 111, 1, Alta, 0, "", out DateTime fa, out DateTime fvd, out int desde, out int hasta, out long na, out string serie, out int nro, ref especial, out short causal, out bool ok);
			Assert.False(ok);
			Assert.Equal(0, nro);
		}

		[Fact]
		public void ContingencyNumberFindsItsRange()
		{
			TestDb.Fresh();
			Range(211, "B", 1, 50, 0);
			GxContext ctx = new GxContext();
			// Type 211, serie B, number 1 falls in the 1..50 range, so the range's limits,
			// authorisation number and expiry date come back.
			new prcdatoscae(ctx).execute(1, 211, "B", 1, out DateTime fa, out DateTime fvd, out int desde, out int hasta, out long na, out short especial, out short causal, out bool ok);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			Assert.True(ok);
			Assert.Equal((1, 50, 90001L, new DateTime(2024, 12, 31)), (desde, hasta, na, fvd));
			// The helper inserted the flag as 1, so a 0 here shows the lookup cleared it.
			Assert.Equal(0L, Scalar("SELECT CAESincronizado FROM CAES"));
		}

		[Fact]
		public void NumberOfAFailedSignatureIsVoided()
		{
			TestDb.Fresh();
			Range(111, "A", 1, 100, 5);
			// The row is inserted without a column list, so it depends on the table's column
			// order. It records number 5 as used (U) for the alta date.
			TestDb.Exec("INSERT INTO CAESCAESUtilizados VALUES (1, 100000000007, 111, 'A', 1, '2024-05-01 00:00:00', 5, 'U', 1)");
			GxContext ctx = new GxContext();
			new prcanularcae(ctx).execute(1, 111, "A", 5, Alta, 3);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			Assert.Equal("A", Scalar("SELECT CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE CAEUtilizadoNro = 5"));
		}

		[Fact]
		public void DaySummaryIsMarkedPending()
		{
			TestDb.Fresh();
			// Inserted without a column list: company, date, then a state other than PE.
			TestDb.Exec("INSERT INTO Resumen VALUES (1, '2024-05-01 00:00:00', 'EN')");
			GxContext ctx = new GxContext();
			new marcarresumencomopendiente(ctx).execute(1, Alta);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			Assert.Equal("PE", Scalar("SELECT ResumenEstado FROM Resumen"));
		}

		/// <summary>A contingency (or other) invoice of type tipo, serie B number 7, summarised on 2024-05-01, its number recorded as used.</summary>
		static void Contingency(short tipo)
		{
			// No Resumen row is inserted here, yet the cancel test expects one in state PE for the
			// summary date.
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEFacturaEsExterna, FECabEstadoFactura, FECabFechaResumen) VALUES (1, '2024-05-01 00:00:00', 3, @0, 'B', 7, 0, 'AE', '2024-05-01 00:00:00')", tipo);
			TestDb.Exec("INSERT INTO CAESCAESUtilizados VALUES (1, 100000000007, @0, 'B', 1, '2024-05-01 00:00:00', 7, 'U', 0)", tipo);
		}

		[Fact]
		public void ContingencyCfeIsCancelled()
		{
			TestDb.Fresh();
			Contingency(211);
			GxContext ctx = new GxContext();
			new prceliminarcontingencia(ctx).execute(1, 3, Alta);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			// Type 211 is cancelled: the header state becomes CA, its used number is removed and
			// the summary for that day is pending.
			Assert.Equal("CA", Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM CAESCAESUtilizados"));
			Assert.Equal("PE", Scalar("SELECT ResumenEstado FROM Resumen WHERE ResumenFecha = '2024-05-01 00:00:00'"));
		}

		[Fact]
		public void TypeBelow200IsNotCancelled()
		{
			TestDb.Fresh();
			// Type 111 is below 200, so the header keeps AE and its used number stays.
			Contingency(111);
			GxContext ctx = new GxContext();
			new prceliminarcontingencia(ctx).execute(1, 3, Alta);
			ctx.CommitDataStores("test");
			ctx.CloseConnections();
			Assert.Equal("AE", Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM CAESCAESUtilizados"));
		}
	}
}
