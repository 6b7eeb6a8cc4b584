/*
 * Checks the tax-authority side: prcenviarsobre sends an envelope, prcconsultarsobrespendientes
 * queries it, and prcfirmartodoscomprobantes signs all pending invoices and envelopes them. The
 * SdtWS_eFactura client is run against ReceptionService, which listens locally. The client finds
 * it through GX_WS_EFACTURA_URL, and the finally block always clears that variable. Envio is an
 * envelope template whose placeholders take the Idemisor value and the CFE count.
 */
using System;
using StandIns;
using Xunit;
namespace GeneXus.Programs.Tests
{
	/// <summary>Sending an envelope to the tax authority, querying its state, and the client of its service.</summary>
	public class SendingTests
	{
		private const string Envio = "<EnvioCFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\"><Caratula version=\"1.0\"><RutReceptor>219999830019</RutReceptor><RUCEmisor>210000000012</RUCEmisor><Idemisor>{0}</Idemisor><CantCFE>{1}</CantCFE></Caratula><CFE version=\"1.0\"/></EnvioCFE>";

		[Fact]
		public void SendOnThisDateLeavesTheEnvelopeUnsent()
		{
			TestDb.Fresh();
			// The stored XML uses a CRLF line break, and the reply column holds an old value.
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreFecha, SobreXMLGenerado, SobreEnviado, SobreEstado, SobreRespuestaDGI) VALUES (1, 5, '2025-11-20 00:00:00', @0, 0, 'PE', 'old')", "<EnvioCFE>\r\n</EnvioCFE>");
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, SobreId, FECabEstadoFactura) VALUES (1, '2025-11-20 00:00:00', 7, 5, 'PS')");
			new prcenviarsobre().execute(1, 5);
			// Past the cut-off nothing is called: prcupdatesobre writes the empty reply and no state.
			Assert.Equal(0L, TestDb.Scalar("SELECT SobreEnviado FROM Sobre"));
			// Any NULL column would make the whole concatenation NULL, so all three columns are
			// empty strings. The old reply is gone.
			Assert.Equal("||", TestDb.Scalar("SELECT SobreEstado || '|' || SobreRespuestaDGI || '|' || SobreErrorWS FROM Sobre"));
			// The stored XML is rewritten with LF only, even though nothing was sent.
			Assert.Equal("<EnvioCFE>\n</EnvioCFE>", TestDb.Scalar("SELECT SobreXMLGenerado FROM Sobre"));
			Assert.Equal("PS", TestDb.Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
		}

		[Fact]
		public void QueryOnThisDateKeepsTheEnvelopeAsItWas()
		{
			TestDb.Fresh();
			TestDb.Exec("INSERT INTO Empresa (EmpresaId) VALUES (1)");
			// An accepted (AS) envelope with a receiver id, a query token and an old query reply.
			TestDb.Exec("INSERT INTO Sobre (EmpresaId, SobreId, SobreFecha, SobreEnviado, SobreEstado, SobreIdReceptor, SobreConsultaParm, SobreConsultaFechaHora, SobreConsultaRealizada, SobreConsultaRespuestaDGI) VALUES (1, 5, '2025-11-20 00:00:00', 1, 'AS', 77, 'tok', '2025-11-20 10:00:00', 0, 'old')");
			TestDb.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, SobreId, FECabEstadoFactura) VALUES (1, '2025-11-20 00:00:00', 7, 5, 'CT')");
			new prcconsultarsobrespendientes().execute(1, 5);
			Assert.Equal("", TestDb.Scalar("SELECT SobreConsultaRespuestaDGI FROM Sobre"));
			// Only the query reply is blanked. The state, sent flag, receiver id, token and done
			// flag keep their values.
			Assert.Equal("AS|1|77|tok|0", TestDb.Scalar("SELECT SobreEstado || '|' || SobreEnviado || '|' || SobreIdReceptor || '|' || SobreConsultaParm || '|' || SobreConsultaRealizada FROM Sobre"));
			Assert.Equal("CT", TestDb.Scalar("SELECT FECabEstadoFactura FROM FEFactura"));
		}

		[Fact]
		public void SigningAllSignsThePendingInvoicesAndEnvelopesThem()
		{
			TestInvoice.Store();
			// Two more invoices like the first (headers 2 and 3); header 3 is signed beforehand.
			TestDb.Exec("UPDATE FEFactura SET FEFinInterfase = 'S'; CREATE TEMP TABLE f AS SELECT * FROM FEFactura; CREATE TEMP TABLE d AS SELECT * FROM FacturaElectronicaDET;"
				+ "UPDATE f SET FECabId = 2; UPDATE d SET FECabId = 2; INSERT INTO FEFactura SELECT * FROM f; INSERT INTO FacturaElectronicaDET SELECT * FROM d;"
				+ "UPDATE f SET FECabId = 3; UPDATE d SET FECabId = 3; INSERT INTO FEFactura SELECT * FROM f; INSERT INTO FacturaElectronicaDET SELECT * FROM d;"
				+ "INSERT INTO Parametro VALUES ('SOBRE_VERSION', '1.0'), ('SOBRE_CARATULA_VERSION', '1.0'), ('RUT_DGI', '219999830019'), ('GENERAR_SOBRE_AL_FIRMAR', '1')");
			// Installed after the three invoices exist, and removed in the finally block.
			System.Security.Cryptography.X509Certificates.X509Certificate2 cert = TestInvoice.AddCertificate();
			try
			{
				// Header 3 is signed first and so takes document number 1.
				new procesarcfe().execute(TestInvoice.Empresa, TestInvoice.Alta, 3, out string estado);
				Assert.Equal("FS", estado);
				new prcfirmartodoscomprobantes().execute(TestInvoice.Empresa);
				// Numbers follow signing order: header 3 gets 1, header 1 gets 2 and header 2 gets
				// 3. Only the two invoices signed by prcfirmartodoscomprobantes are enveloped, in
				// envelopes 1 and 2. Header 3 stays FS with no envelope, which IFNULL shows as
				// empty.
				Assert.Equal("1:PS:2:1|2:PS:3:2|3:FS:1:", TestDb.Scalar("SELECT group_concat(FECabId || ':' || FECabEstadoFactura || ':' || FEIDDocNro || ':' || IFNULL(SobreId, ''), '|') FROM (SELECT * FROM FEFactura ORDER BY FECabId)"));
				Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM Sobre"));
			}
			finally
			{
				TestInvoice.RemoveCertificate(cert);
			}
		}

		[Fact]
		public void ClientGetsAcceptanceOrRejectionAndTheStateGiven()
		{
			using (ReceptionService service = new ReceptionService())
			{
				Environment.SetEnvironmentVariable("GX_WS_EFACTURA_URL", service.Url);
				try
				{
					GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
					SdtWS_eFactura client = new SdtWS_eFactura(context);
					SdtWS_eFacturaData data = new SdtWS_eFacturaData(context);
					SdtACKSobre ack = new SdtACKSobre(context);
					// Idemisor 5 with one CFE is accepted as AS and gets a query token.
					data.gxTpr_Xmldata = string.Format(Envio, 5, 1);
					Assert.True(ack.FromXml(client.efacrecepcionsobre(data).gxTpr_Xmldata, ""));
					Assert.Equal("AS", ack.gxTpr_Detalle.gxTpr_Estado);
					Assert.NotEqual("", ack.gxTpr_Detalle.gxTpr_Paramconsulta.gxTpr_Token);
					// Idemisor 6 with a count of 2 is rejected as BS, with motive S05 first in the
					// 1-based collection.
					data.gxTpr_Xmldata = string.Format(Envio, 6, 2);
					ack = new SdtACKSobre(context);
					ack.FromXml(client.efacrecepcionsobre(data).gxTpr_Xmldata, "");
					Assert.Equal("BS", ack.gxTpr_Detalle.gxTpr_Estado);
					Assert.Equal("S05", ack.gxTpr_Detalle.gxTpr_Motivosrechazo.Item(1).gxTpr_Motivo);
					SdtWS_eFactura_ConsultasConsultaEnviosSobre query = new SdtWS_eFactura_ConsultasConsultaEnviosSobre(context);
					query.gxTpr_Idemisor = 5;
					// The query for Idemisor 5 is serialised with the root name
					// ConsultaEnviosSobre in the service's namespace.
					data.gxTpr_Xmldata = query.ToXml(false, true, "ConsultaEnviosSobre", "http://dgi.gub.uy");
					SdtWS_eFactura_ConsultasACKConsultaEnviosSobre state = new SdtWS_eFactura_ConsultasACKConsultaEnviosSobre(context);
					Assert.True(state.FromXml(client.efacconsultarestadoenvio(data).gxTpr_Xmldata, ""));
					// The query reports AS, the state the first send received.
					Assert.Equal("AS", state.gxTpr_Colecciondatossobre.Item(1).gxTpr_Estadosobre);
				}
				finally
				{
					Environment.SetEnvironmentVariable("GX_WS_EFACTURA_URL", null);
				}
			}
		}
	}
}
