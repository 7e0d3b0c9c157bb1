// Stand-in: the engine (net.sf.saxon.om.TreeInfo), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface TreeInfo
	{
		global::net.sf.saxon.om.NodeInfo getRootNode()
		{
			return default;
		}
	}
}
