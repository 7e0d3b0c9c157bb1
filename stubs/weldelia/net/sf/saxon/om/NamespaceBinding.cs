// Stand-in: the engine (net.sf.saxon.om.NamespaceBinding), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class NamespaceBinding : java.lang.Object
	{
		public NamespaceBinding(string prefix, string uri)
		{
		}
	}
}
