// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StaticContext).
namespace net.sf.saxon.expr
{
	public interface StaticContext
	{
		net.sf.saxon.Configuration getConfiguration();

		string getDefaultCollationName();
	}
}
