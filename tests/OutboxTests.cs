using System;
using System.IO;
using GeneXus.Application;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>The inter-company outbox, and the user's context that its business component checks.</summary>
	public class OutboxTests
	{
		[Fact]
		public void OnlyRoleOneOfTheStoredContextIsAuthorized()
		{
			GxContext ctx = new GxContext();
			bool ok;
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			Assert.False(ok);
			SdtContext stored = new SdtContext(ctx);
			stored.gxTpr_Empresaid = 7;
			stored.gxTpr_Rolid = 1;
			new setcontext(ctx).execute(stored);
			Assert.Equal(7, new loadcontext(ctx).executeUdp().gxTpr_Empresaid);
			new isauthorized(ctx).execute("MailMensaje_BC", out ok);
			Assert.True(ok);
		}

		[Fact]
		public void MarkingAnEnvelopeSentMovesItsWaitingInvoicesOn()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO SobreEE (EmpresaId, SobreEEId, SobreEEEnviado, SobreEEEnvioError) VALUES (1, 5, 0, 'sin red')");
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, SobreEEId, FEEstadoEntreEmpresas) VALUES (1, '2024-05-01 00:00:00', 1, 5, 'PS'), (1, '2024-05-01 00:00:00', 2, 5, 'AE'), (1, '2024-05-01 00:00:00', 3, 6, 'PS')");
			GxContext ctx = new GxContext();
			long id = 5;
			bool enviado = true, ackSobre = false, ackCfe = false, error = false;
			string msg = "";
			new prcactualizarestadosobre(ctx).execute(1, ref id, ref enviado, ref ackSobre, ref ackCfe, ref error, ref msg);
			ctx.CommitDataStores("prcGenerarBandejaSalida");
			Assert.Equal("1|", TestDb.Scalar("SELECT SobreEEEnviado || '|' || SobreEEEnvioError FROM SobreEE"));
			Assert.Equal("PE,AE,PS", TestDb.Scalar("SELECT group_concat(FEEstadoEntreEmpresas) FROM (SELECT FEEstadoEntreEmpresas FROM FEFactura ORDER BY FECabId)"));
		}
	}
}
