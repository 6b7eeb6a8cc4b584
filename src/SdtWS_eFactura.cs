// Client of the tax authority's reception service: sending an envelope, sending a daily report and
// asking the state of an envelope sent. Each operation takes and answers one XML document.
// The address comes from the setting WS_EFACTURA_URL; without it the client talks to a service on
// this machine (127.0.0.1), never to the authority's host.
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GeneXus.Programs
{
	[ServiceContract(Namespace = "http://dgi.gub.uy")]
	public interface IWS_eFactura
	{
		[OperationContract(Action = "efacrecepcionsobre")]
		[return: MessageParameter(Name = "Dataout")]
		string efacrecepcionsobre( [MessageParameter(Name = "Datain")] string xmlData );

		[OperationContract(Action = "efacrecepcionreporte")]
		[return: MessageParameter(Name = "Dataout")]
		string efacrecepcionreporte( [MessageParameter(Name = "Datain")] string xmlData );

		[OperationContract(Action = "efacconsultarestadoenvio")]
		[return: MessageParameter(Name = "Dataout")]
		string efacconsultarestadoenvio( [MessageParameter(Name = "Datain")] string xmlData );
	}

	public class WS_eFacturaClient : ClientBase<IWS_eFactura>
	{
		public WS_eFacturaClient( string address ) : base(new BasicHttpBinding() { MaxReceivedMessageSize = 20000000 }, new EndpointAddress(address))
		{
		}

		public string Call( int operation, string xmlData )
		{
			switch ( operation )
			{
				case 1 :
					return Channel.efacrecepcionsobre(xmlData);
				case 2 :
					return Channel.efacrecepcionreporte(xmlData);
				default :
					return Channel.efacconsultarestadoenvio(xmlData);
			}
		}
	}

	public class SdtWS_eFactura
	{
		public SdtWS_eFactura( IGxContext context )
		{
			this.context = context;
			ServiceClient = new WS_eFacturaClient(Config.GetValue("WS_EFACTURA_URL", "http://127.0.0.1:8090/ws_efactura"));
		}

		public WS_eFacturaClient ServiceClient { get; }

		public SdtWS_eFacturaData efacrecepcionsobre( SdtWS_eFacturaData Datain )
		{
			return Call(1, Datain);
		}

		public SdtWS_eFacturaData efacrecepcionreporte( SdtWS_eFacturaData Datain )
		{
			return Call(2, Datain);
		}

		public SdtWS_eFacturaData efacconsultarestadoenvio( SdtWS_eFacturaData Datain )
		{
			return Call(3, Datain);
		}

		private SdtWS_eFacturaData Call( int operation, SdtWS_eFacturaData Datain )
		{
			SdtWS_eFacturaData Dataout = new SdtWS_eFacturaData(context);
			Dataout.gxTpr_Xmldata = ServiceClient.Call(operation, Datain.gxTpr_Xmldata) ?? "";
			return Dataout;
		}

		private IGxContext context;
	}
}
