// Stand-in for an outside server: the tax authority's reception service, which cannot be had here.
// Own code, listening on 127.0.0.1 only. It answers the SOAP calls of the program's client:
// efacrecepcionsobre with an ACKSobre computed from the envelope received (AS with a token when
// the EnvioCFE parses and its Caratula's CantCFE equals the number of CFE it holds, BS with a
// reason otherwise) and efacconsultarestadoenvio (a ConsultaEnviosSobre) with the state it gave
// to that envelope (by IdEmisor).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace StandIns
{
	public sealed class ReceptionService : IDisposable
	{
		private const string Cfe = "http://cfe.dgi.gub.uy";
		private readonly HttpListener listener = new HttpListener();
		private readonly Dictionary<long, string[]> given = new Dictionary<long, string[]>();
		private long lastIdReceptor = 1000;

		/// <summary>Address to give the client, e.g. http://127.0.0.1:40123/ws_efactura/.</summary>
		public string Url { get; private set; }

		public ReceptionService()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/ws_efactura/";
			listener.Prefixes.Add(Url);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			listener.Close();
		}

		private void Serve()
		{
			while (true)
			{
				HttpListenerContext call;
				try { call = listener.GetContext(); }
				catch (Exception) { return; }
				string reply;
				using (StreamReader reader = new StreamReader(call.Request.InputStream, Encoding.UTF8))
					reply = Answer(reader.ReadToEnd());
				byte[] bytes = Encoding.UTF8.GetBytes(reply);
				call.Response.ContentType = "text/xml; charset=utf-8";
				call.Response.OutputStream.Write(bytes, 0, bytes.Length);
				call.Response.Close();
			}
		}

		private string Answer(string soap)
		{
			XmlDocument request = new XmlDocument();
			request.LoadXml(soap);
			XmlElement operation = (XmlElement)request.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*");
			string datain = operation.FirstChild == null ? "" : operation.FirstChild.InnerText;
			string dataout = "";
			lock (given)
			{
				if (operation.LocalName == "efacrecepcionsobre") dataout = Receive(datain);
				if (operation.LocalName == "efacconsultarestadoenvio") dataout = State(datain);
			}
			StringBuilder text = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
				w.WriteStartElement("s", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
				w.WriteStartElement(operation.LocalName + "Response", operation.NamespaceURI);
				w.WriteElementString("Dataout", operation.NamespaceURI, dataout);
				w.WriteEndDocument();
			}
			return text.ToString();
		}

		private string Receive(string envio)
		{
			string motivo = null, glosa = null, rut = "", ruc = "";
			long idEmisor = 0;
			int cant = -1, held = 0;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(envio);
				foreach (XmlNode node in doc.DocumentElement.ChildNodes)
				{
					if (node.LocalName == "CFE") held++;
					if (node.LocalName != "Caratula") continue;
					foreach (XmlNode field in node.ChildNodes)
					{
						if (field.LocalName == "CantCFE") cant = int.Parse(field.InnerText.Trim());
						if (field.LocalName == "Idemisor") idEmisor = long.Parse(field.InnerText.Trim());
						if (field.LocalName == "RutReceptor") rut = field.InnerText.Trim();
						if (field.LocalName == "RUCEmisor") ruc = field.InnerText.Trim();
					}
				}
				if (doc.DocumentElement.LocalName != "EnvioCFE" || cant < 0)
				{
					motivo = "S01";
					glosa = "Formato del archivo no es el indicado";
				}
				else if (cant != held)
				{
					motivo = "S05";
					glosa = "No coinciden cantidad CFE de caratula y contenido del sobre";
				}
			}
			catch (Exception)
			{
				motivo = "S01";
				glosa = "Formato del archivo no es el indicado";
			}
			string now = DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
			long idReceptor = ++lastIdReceptor;
			string token = motivo == null ? Convert.ToBase64String(Guid.NewGuid().ToByteArray()) : "";
			given[idEmisor] = new[] { motivo == null ? "AS" : "BS", idReceptor.ToString(CultureInfo.InvariantCulture), token };
			StringBuilder text = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("ACKSobre", Cfe);
				w.WriteAttributeString("version", "1.0");
				w.WriteStartElement("Caratula", Cfe);
				w.WriteElementString("RUCReceptor", Cfe, rut);
				w.WriteElementString("RUCEmisor", Cfe, ruc);
				w.WriteElementString("IDEmisor", Cfe, idEmisor.ToString(CultureInfo.InvariantCulture));
				w.WriteElementString("IDReceptor", Cfe, idReceptor.ToString(CultureInfo.InvariantCulture));
				w.WriteElementString("CantidadCFE", Cfe, held.ToString(CultureInfo.InvariantCulture));
				w.WriteElementString("Tmst", Cfe, now);
				w.WriteEndElement();
				w.WriteStartElement("Detalle", Cfe);
				w.WriteElementString("Estado", Cfe, motivo == null ? "AS" : "BS");
				if (motivo != null)
				{
					w.WriteStartElement("MotivosRechazo", Cfe);
					w.WriteElementString("Motivo", Cfe, motivo);
					w.WriteElementString("Glosa", Cfe, glosa);
					w.WriteEndElement();
				}
				else
				{
					w.WriteStartElement("ParamConsulta", Cfe);
					w.WriteElementString("Token", Cfe, token);
					w.WriteElementString("Fechahora", Cfe, now);
					w.WriteEndElement();
				}
				w.WriteEndDocument();
			}
			return text.ToString();
		}

		private string State(string consulta)
		{
			long idEmisor = -1;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(consulta);
			foreach (XmlNode field in doc.DocumentElement.ChildNodes)
				if (field.LocalName == "IdEmisor") idEmisor = long.Parse(field.InnerText.Trim());
			string[] state;
			StringBuilder text = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
			{
				w.WriteStartElement("ACKConsultaEnviosSobre", doc.DocumentElement.NamespaceURI);
				if (given.TryGetValue(idEmisor, out state))
				{
					w.WriteStartElement("DatosSobre");
					w.WriteElementString("EstadoSobre", state[0]);
					w.WriteElementString("IdReceptor", state[1]);
					w.WriteStartElement("ParamConsulta");
					w.WriteElementString("Token", state[2]);
					w.WriteElementString("Fechahora", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
					w.WriteEndElement();
				}
				w.WriteEndDocument();
			}
			return text.ToString();
		}
	}
}
