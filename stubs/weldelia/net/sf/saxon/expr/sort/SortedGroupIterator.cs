// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.SortedGroupIterator).
namespace net.sf.saxon.expr.sort
{
	public class SortedGroupIterator : java.lang.Object
	{
	}
}
