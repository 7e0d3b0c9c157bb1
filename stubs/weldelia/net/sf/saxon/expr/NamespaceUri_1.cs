// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NamespaceUri_1).
namespace net.sf.saxon.expr
{
	public class NamespaceUri_1 : global::net.sf.saxon.expr.SystemFunction
	{
	}
}
