// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupIterator : java.lang.Object
	{
	}
}
