// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TreeWalker).
namespace net.sf.saxon.pull
{
	public class TreeWalker : java.lang.Object
	{
		public static PullProvider makeTreeWalker(net.sf.saxon.om.NodeInfo startNode)
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
