// Stand-in for the framework runtime: the base class of the classes that answer HTTP requests
// (System.Web handlers) and the response that a context collects. Written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
	/// <summary>
	/// A class that answers an HTTP request. Built with no arguments it makes its own context;
	/// ProcessRequest gives the context the request (see GxWebRequest), runs
	/// webExecute and sends what the context's response collected. It asks for the request's
	/// session, which the context's GetSession then gives.
	/// </summary>
	public partial class GXHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected IGxContext context;
		protected bool IsMain;

		public bool IsReusable
		{
			get { return false; }
		}

		public void ProcessRequest(HttpContext httpContext)
		{
			context.HttpRequest = new GxWebRequest(httpContext);
			webExecute();
			context.GX_webresponse.Send(httpContext.Response);
		}

		public virtual void webExecute()
		{
		}

		public virtual void initialize()
		{
		}

		/// <summary>The next URL parameter, decoded; "" when there are no more.</summary>
		protected string GetNextPar()
		{
			return context.HttpRequest.NextPar();
		}
	}

	/// <summary>
	/// What a request answers: status, headers and text. It is collected here whether or not
	/// there is an HTTP request, and sent when the handler that owns the context ends.
	/// </summary>
	public class GxHttpResponse
	{
		private readonly StringBuilder text = new StringBuilder();
		private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		private readonly System.IO.MemoryStream bytes = new System.IO.MemoryStream();

		public GxHttpResponse()
		{
			StatusCode = 200;
		}

		public int StatusCode { get; set; }

		public string Text
		{
			get { return text.ToString(); }
		}

		/// <summary>The last value given to the header, or null.</summary>
		public string GetHeader(string name)
		{
			string value = null;
			foreach (KeyValuePair<string, string> h in headers)
				if (string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)) value = h.Value;
			return value;
		}

		public void AddString(string s)
		{
			text.Append(s);
		}

		/// <summary>Binary content (a file the request answers), sent after the text.</summary>
		public void BinaryWrite(byte[] data)
		{
			bytes.Write(data, 0, data.Length);
		}

		public void AppendHeader(string name, string value)
		{
			headers.Add(new KeyValuePair<string, string>(name, value));
		}

		internal void Send(HttpResponse response)
		{
			response.StatusCode = StatusCode;
			foreach (KeyValuePair<string, string> h in headers)
			{
				if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
					response.ContentType = h.Value;
				else
					response.AppendHeader(h.Key, h.Value);
			}
			response.Write(text.ToString());
			if (bytes.Length > 0) response.BinaryWrite(bytes.ToArray());
		}
	}
}
