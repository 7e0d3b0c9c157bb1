// Stand-in: the engine (net.sf.saxon.om.NamespaceResolver), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface NamespaceResolver
	{
		global::java.util.Iterator iteratePrefixes()
		{
			return default;
		}

		string getURIForPrefix(string arg0, bool arg1)
		{
			return default;
		}
	}
}
