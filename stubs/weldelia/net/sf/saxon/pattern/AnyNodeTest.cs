// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.pattern.AnyNodeTest).
namespace net.sf.saxon.pattern
{
	public class AnyNodeTest : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
