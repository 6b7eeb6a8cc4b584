// Stand-in for the framework runtime: the web side of the execution context. Written from the
// callers in src/.
using GeneXus.Http;

namespace GeneXus.Application
{
	public partial interface IGxContext
	{
		GxHttpResponse GX_webresponse { get; }
	}

	public partial class GxContext
	{
		private GxHttpResponse webResponse;

		/// <summary>What the procedures of this context answer (one response per context).</summary>
		public GxHttpResponse GX_webresponse
		{
			get { return webResponse ?? (webResponse = new GxHttpResponse()); }
		}
	}
}
