// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NameOfNode).
namespace net.sf.saxon.om
{
	public class NameOfNode : java.lang.Object
	{
		public static NodeName makeName(NodeInfo node)
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
