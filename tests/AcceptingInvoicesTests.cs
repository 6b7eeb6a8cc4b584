/*
 * Runs the accept procedure, the procedure that deletes rejection reasons and the invoice business
 * component against a fresh test database, then checks the rows they leave. Each test starts from
 * TestDb.Fresh, so no test depends on another. The accept test compares the table with a copy
 * taken before the call. The last test has a save lose to an update made between load and save.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Accepting a received invoice through the invoice business component, as the list page's
	/// accept buttons do: delete its rejection reasons, then accept it.
	/// </summary>
	public class AcceptingInvoicesTests
	{
		/// <summary>
		/// One alta date is part of every invoice key in the class, so Load and execute find the
		/// rows the inserts made.
		/// </summary>
		static readonly DateTime Alta = new DateTime(2024, 5, 1);

		/// <summary>Company 1 and its received invoice 5, not yet answered.</summary>
		static void Received()
		{
			TestDb.Exec("INSERT INTO Empresa (EmpresaId, EmpresaRUC) VALUES (1, 100000000007)");
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEEMIRUCEmisor, FETOTMntTotal, FECabEstadoFactura, FEEstadoEntreEmpresas, FEFacturaEsExterna, FEError) VALUES (1, '2024-05-01 00:00:00', 5, 111, 'A', 12, '2024-04-30 00:00:00', 210000000010, 122.5, 'CT', 'RE', 1, 'E02')");
		}

		[Fact]
		public void AcceptingSetsTheTwoAnswerFieldsAndCommits()
		{
			TestDb.Fresh();
			Received();
			// Copy of the invoice table before the call; the expected result is built by editing
			// this copy instead of restating every column.
			TestDb.Exec("CREATE TABLE Antes AS SELECT * FROM FEFactura");
			long empresa = 1, cab = 5;
			DateTime alta = Alta;
			new procesoaceptarcomprobantesee().execute(ref empresa, ref alta, ref cab);
			// Only these two columns may differ: an empty EXCEPT shows nothing else changed, and
			// the count below rules out an added or lost row.
			TestDb.Exec("UPDATE Antes SET FEEstadoEntreEmpresas = 'AE', FERespuestaConfirmada = 1");
			Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM (SELECT * FROM FEFactura EXCEPT SELECT * FROM Antes)"));
			Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM FEFactura"));
		}

		[Fact]
		public void AcceptingAMissingInvoiceOfAnUnknownCompanyWritesNothing()
		{
			TestDb.Fresh();
			long empresa = 2, cab = 9;
			DateTime alta = Alta;
			new procesoaceptarcomprobantesee().execute(ref empresa, ref alta, ref cab);
			Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM FEFactura"));
			// Loading a key that is not stored leaves a PrimaryKeyNotFound message; saving that
			// record then fails on its company, since company 2 was never inserted.
			SdtFacturaElectronica fe = new SdtFacturaElectronica(new GxContext());
			fe.Load(2, Alta, 9);
			Assert.Equal("PrimaryKeyNotFound", ((SdtMessages_Message)fe.GetMessages().Item(1)).gxTpr_Id);
			fe.Save();
			Assert.False(fe.Success());
			Assert.Equal("No existe 'Empresa'.", ((SdtMessages_Message)fe.GetMessages().Item(1)).gxTpr_Description);
		}

		[Fact]
		public void DeletingTheReasonsKeepsThoseOfOtherInvoices()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO FacturaElectronicaRechazo VALUES (1, '2024-05-01 00:00:00', 5, 'E02', 'Firma', ''), (1, '2024-05-01 00:00:00', 6, 'E02', 'Firma', '')");
			TestDb.Exec("INSERT INTO FacturaElectronicaRechazoEE VALUES (1, '2024-05-01 00:00:00', 5, 'E05', 'Monto', '')");
			long empresa = 1, cab = 5;
			DateTime alta = Alta;
			new prcborrarmotivos().execute(ref empresa, ref alta, ref cab);
			Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM FacturaElectronicaRechazoEE"));
			Assert.Equal("6", TestDb.Scalar("SELECT group_concat(FECabId) FROM FacturaElectronicaRechazo"));
		}

		[Fact]
		public void ASaveIsRefusedWhenTheRowChangedAfterTheLoad()
		{
			TestDb.Fresh();
			Received();
			GxContext ctx = new GxContext();
			SdtFacturaElectronica fe = new SdtFacturaElectronica(ctx);
			fe.Load(1, Alta, 5);
			// Committing here ends the load's work, so the direct UPDATE below is a change made by
			// someone else between load and save.
			ctx.CommitDataStores("");
			TestDb.Exec("UPDATE FEFactura SET FEError = ''");
			fe.gxTpr_Feestadoentreempresas = "AE";
			fe.Save();
			Assert.False(fe.Success());
			Assert.Equal("RecordWasChanged", ((SdtMessages_Message)fe.GetMessages().Item(1)).gxTpr_Id);
			// The connections are closed before reading back, so the read shows the refused save
			// left the column at its inserted value.
			ctx.CloseConnections();
			Assert.Equal("RE", TestDb.Scalar("SELECT FEEstadoEntreEmpresas FROM FEFactura"));
		}
	}
}
