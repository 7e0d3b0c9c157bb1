// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupEndingIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupEndingIterator : java.lang.Object
	{
	}
}
