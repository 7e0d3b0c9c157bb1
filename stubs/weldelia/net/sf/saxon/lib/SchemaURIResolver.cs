// Stand-in: the engine (net.sf.saxon.lib.SchemaURIResolver), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial interface SchemaURIResolver
	{
		global::javax.xml.transform.Source[] resolve(string namespaceUri, object arg1, string[] arg2)
		{
			return default;
		}
	}
}
