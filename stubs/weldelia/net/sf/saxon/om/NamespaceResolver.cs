// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamespaceResolver).
namespace net.sf.saxon.om
{
	public interface NamespaceResolver
	{
		string getURIForPrefix(string prefix, bool useDefault);

		java.util.Iterator iteratePrefixes();
	}
}
