using Xunit;
namespace GeneXus.Programs.Tests
{
	public class CfeXmlTests
	{
		// The CFE is written in the format's element order whatever order the members were set in;
		// members never set (Receptor, NomComercial, TpoCambio...) are left out, while a zero or an
		// empty text that was set is written; the text reads back to the same document.
		[Fact]
		public void ETicketRoundTripsInFormatOrder()
		{
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			Sdtcfe_dgi_gub_uyCFEDefType cfe = new Sdtcfe_dgi_gub_uyCFEDefType(context);
			Sdtcfe_dgi_gub_uyTotales totales = new Sdtcfe_dgi_gub_uyTotales(context);
			totales.gxTpr_Mntpagar = 122.5m;
			totales.gxTpr_Cantlindet = 1;
			totales.gxTpr_Mntnogrv = 0;
			totales.gxTpr_Tpomoneda = "UYU";
			cfe.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Totales = totales;
			Sdtcfe_dgi_gub_uyIdDoc_Tck iddoc = new Sdtcfe_dgi_gub_uyIdDoc_Tck(context);
			iddoc.gxTpr_Fchemis = "2024-05-06";
			iddoc.gxTpr_Tipocfe = 101;
			iddoc.gxTpr_Serie = "A";
			iddoc.gxTpr_Nro = 12;
			cfe.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Iddoc = iddoc;
			Sdtcfe_dgi_gub_uyEmisor emisor = new Sdtcfe_dgi_gub_uyEmisor(context);
			emisor.gxTpr_Domfiscal = "";
			emisor.gxTpr_Telefonos.Add("222", 0);
			emisor.gxTpr_Rucemisor = "210000000012";
			cfe.gxTpr_Etck.gxTpr_Encabezado.gxTpr_Emisor = emisor;
			Sdtcfe_dgi_gub_uyItem_Det_Fact item = new Sdtcfe_dgi_gub_uyItem_Det_Fact(context);
			item.gxTpr_Montoitem = 122.50m;
			item.gxTpr_Nrolindet = 1;
			Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem cod = new Sdtcfe_dgi_gub_uyItem_Det_Fact_CodItem(context);
			cod.gxTpr_Cod = "X1";
			item.gxTpr_Coditems.Add(cod, 0);
			cfe.gxTpr_Etck.gxTpr_Detalle.gxTpr_Items.Add(item, 0);

			string xml = cfe.ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy");
			Assert.Equal("<CFE xmlns=\"http://cfe.dgi.gub.uy\"><eTck><Encabezado>"
				+ "<IdDoc><TipoCFE>101</TipoCFE><Serie>A</Serie><Nro>12</Nro><FchEmis>2024-05-06</FchEmis></IdDoc>"
				+ "<Emisor><RUCEmisor>210000000012</RUCEmisor><Telefono>222</Telefono><DomFiscal /></Emisor>"
				+ "<Totales><TpoMoneda>UYU</TpoMoneda><MntNoGrv>0</MntNoGrv><CantLinDet>1</CantLinDet><MntPagar>122.5</MntPagar></Totales>"
				+ "</Encabezado><Detalle><Item><NroLinDet>1</NroLinDet><CodItem><Cod>X1</Cod></CodItem><MontoItem>122.50</MontoItem></Item>"
				+ "</Detalle></eTck></CFE>", xml);
			Sdtcfe_dgi_gub_uyCFEDefType back = new Sdtcfe_dgi_gub_uyCFEDefType(context);
			Assert.True(back.FromXml(xml, ""));
			Assert.Equal(xml, back.ToXml(false, true, "CFE", "http://cfe.dgi.gub.uy"));
		}
	}
}
