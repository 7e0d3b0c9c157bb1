// Stand-in: the engine (net.sf.saxon.tree.util.NamespaceIterator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.util
{
	public partial class NamespaceIterator : java.lang.Object
	{
		public static object iterateNamespaces(global::net.sf.saxon.om.NodeInfo node)
		{
			return default;
		}
	}
}
