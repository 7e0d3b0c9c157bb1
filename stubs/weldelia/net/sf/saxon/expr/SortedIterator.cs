// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SortedIterator).
namespace net.sf.saxon.expr
{
	public class SortedIterator : java.lang.Object
	{
	}
}
