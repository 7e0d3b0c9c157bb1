// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupByIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupByIterator : java.lang.Object
	{
	}
}
