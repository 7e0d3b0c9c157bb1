// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GroupAdjacentIterator).
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GroupAdjacentIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupAdjacentIterator : java.lang.Object
	{

	}
}
