// Stand-in: the engine (net.sf.saxon.tree.util.Navigator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.util
{
	public partial class Navigator : java.lang.Object
	{
		public static string getPath(global::net.sf.saxon.om.NodeInfo arg0)
		{
			return default;
		}

		public static string getNumberSimple(global::net.sf.saxon.tree.linked.ElementImpl arg0, object arg1)
		{
			return default;
		}
	}
}
