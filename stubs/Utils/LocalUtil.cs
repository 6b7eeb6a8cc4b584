// Stand-in for the framework runtime: the context's locale-aware conversions (context.localUtil).
namespace GeneXus.Utils
{
	public class LocalUtil
	{
	}
}
