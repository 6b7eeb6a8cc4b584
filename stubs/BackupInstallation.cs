// Stand-in for an outside server that can't be had here: the backup installation's web service,
// which the list page asks whether an invoice exists there (ExisteFactura) and tells what that
// invoice lacks (UpgradeFactura). It listens on 127.0.0.1 only, over its own database file (made
// from the program's schema.sql when new), and answers from what that database stores:
//   POST /ExisteFactura  EmpresaId, Fecha (yyyy-MM-dd), FEFacturaIdUnico  ->  "true" / "false"
//   POST /UpgradeFactura the same and ExtraData (XML whose elements are invoice columns)
//                        -> "OK" when the invoice was written, else "NOTFOUND"
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using Mono.Data.Sqlite;

namespace StandIns
{
	public sealed class BackupInstallationService : IDisposable
	{
		private static readonly HashSet<string> columns = new HashSet<string> { "FECabEstadoFactura", "FEIDDocSerie", "FEIDDocNro", "FECabTmstFirma", "FECAENA", "FECAEDnro", "FECAEHnro", "FECAEFVD", "FEHash", "FEQRLink", "FEXMLFirmadoSinSobre", "SobreId", "FEEstadoEntreEmpresas" };
		private readonly HttpListener listener = new HttpListener();
		private readonly string connection;

		/// <summary>Starts answering on http://127.0.0.1:port/ over the database file.</summary>
		public BackupInstallationService(int port, string databaseFile, string schemaFile)
		{
			bool create = !File.Exists(databaseFile);
			connection = "Data Source=" + databaseFile + ";Version=3;";
			if (create) Execute(File.ReadAllText(schemaFile), new Dictionary<string, object>());
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext http;
				try { http = listener.GetContext(); }
				catch (HttpListenerException) { return; }
				catch (ObjectDisposedException) { return; }
				string answer;
				try { answer = Answer(http.Request); }
				catch (Exception e) { answer = "ERROR " + e.Message; }
				byte[] body = Encoding.UTF8.GetBytes(answer);
				http.Response.ContentType = "text/plain; charset=utf-8";
				http.Response.OutputStream.Write(body, 0, body.Length);
				http.Response.Close();
			}
		}

		private string Answer(HttpListenerRequest request)
		{
			NameValueCollection form;
			using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
				form = HttpUtility.ParseQueryString(reader.ReadToEnd());
			Dictionary<string, object> key = new Dictionary<string, object> {
				{ "@e", long.Parse(form["EmpresaId"]) }, { "@f", form["Fecha"] }, { "@u", form["FEFacturaIdUnico"] } };
			const string where = " WHERE [EmpresaId] = @e AND substr([FEFechaAlta], 1, 10) = @f AND [FEFacturaIdUnico] = @u";
			string operation = request.Url.AbsolutePath.Trim('/');
			if (operation == "ExisteFactura")
				return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM [FEFactura]" + where, key)) > 0 ? "true" : "false";
			if (operation != "UpgradeFactura") return "ERROR unknown operation";
			XmlDocument extra = new XmlDocument();
			extra.LoadXml(form["ExtraData"]);
			List<string> sets = new List<string>();
			foreach (XmlNode node in extra.DocumentElement.ChildNodes)
			{
				if (node.NodeType != XmlNodeType.Element || !columns.Contains(node.LocalName)) continue;
				sets.Add("[" + node.LocalName + "] = @c" + sets.Count);
				key["@c" + (sets.Count - 1)] = node.InnerText;
			}
			if (sets.Count == 0) return "ERROR no data";
			return Execute("UPDATE [FEFactura] SET " + string.Join(", ", sets) + where, key) > 0 ? "OK" : "NOTFOUND";
		}

		private int Execute(string sql, Dictionary<string, object> args)
		{
			using (SqliteConnection con = new SqliteConnection(connection))
			{
				con.Open();
				return Command(con, sql, args).ExecuteNonQuery();
			}
		}

		private object Scalar(string sql, Dictionary<string, object> args)
		{
			using (SqliteConnection con = new SqliteConnection(connection))
			{
				con.Open();
				return Command(con, sql, args).ExecuteScalar();
			}
		}

		private static SqliteCommand Command(SqliteConnection con, string sql, Dictionary<string, object> args)
		{
			SqliteCommand cmd = con.CreateCommand();
			cmd.CommandText = sql;
			foreach (KeyValuePair<string, object> a in args) cmd.Parameters.Add(new SqliteParameter(a.Key, a.Value));
			return cmd;
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
