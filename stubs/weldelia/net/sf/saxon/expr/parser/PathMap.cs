// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PathMap).
namespace net.sf.saxon.expr.parser
{
	public class PathMap : java.lang.Object
	{
		public class PathMapNodeSet : java.lang.Object
		{
		}
	}
}
