// Stand-in for the framework runtime: the web session of a context. Inside a request that has an
// ASP.NET session it is that session; outside a request (a procedure run on its own) it is an
// in-memory one of the context, empty at first. Written from the callers in src/.
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GeneXus.Utils
{
	public interface IGxSession
	{
		void Set(string key, string value);
		/// <summary>The value stored under the key, or "" when there is none.</summary>
		string Get(string key);
	}

	internal class GxWebSession : IGxSession
	{
		private readonly HttpSessionState session;

		internal GxWebSession(HttpSessionState session)
		{
			this.session = session;
		}

		public void Set(string key, string value) { session[key] = value; }

		public string Get(string key) { return session[key] as string ?? ""; }
	}

	internal class GxMemorySession : IGxSession
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public void Set(string key, string value) { values[key] = value; }

		public string Get(string key)
		{
			string value;
			return values.TryGetValue(key, out value) ? value : "";
		}
	}
}

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		IGxSession GetSession();
	}

	public partial class GxContext
	{
		private IGxSession memorySession;

		public IGxSession GetSession()
		{
			HttpContext http = HttpContext.Current;
			if (http != null && http.Session != null) return new GxWebSession(http.Session);
			return memorySession ?? (memorySession = new GxMemorySession());
		}
	}
}
