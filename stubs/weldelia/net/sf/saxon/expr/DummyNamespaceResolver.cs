// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.DummyNamespaceResolver).
namespace net.sf.saxon.expr
{
	public class DummyNamespaceResolver : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
