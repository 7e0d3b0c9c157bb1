// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupAdjacentIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupAdjacentIterator : java.lang.Object
	{
	}
}
