// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NamespaceIterator).
namespace net.sf.saxon.expr
{
	public class NamespaceIterator : java.lang.Object
	{
	}
}
