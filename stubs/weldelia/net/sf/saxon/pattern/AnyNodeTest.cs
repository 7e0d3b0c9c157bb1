// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.pattern.AnyNodeTest).
namespace net.sf.saxon.pattern
{
	public class AnyNodeTest : java.lang.Object
	{
		public static global::net.sf.saxon.type.BuiltInAtomicType getInstance() { return default; }
	}
}
