// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupStartingIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupStartingIterator : java.lang.Object
	{
	}
}
