// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PathMap).
namespace net.sf.saxon.expr
{
	public class PathMap : java.lang.Object
	{
		public class PathMapNodeSet : java.lang.Object
		{
		}
	}
}
