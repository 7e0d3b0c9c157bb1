// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Navigator).
namespace net.sf.saxon.tree.util
{
	public class Navigator : java.lang.Object
	{
		public static string getPath(net.sf.saxon.om.NodeInfo node)
		{
			return null;
		}

		public static string getNumberSimple(global::net.sf.saxon.tree.linked.ElementImpl arg0, object arg1)
		{
			return default;
		}
	}
}
