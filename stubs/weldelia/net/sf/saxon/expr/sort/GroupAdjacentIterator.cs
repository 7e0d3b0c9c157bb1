// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GroupAdjacentIterator).
namespace net.sf.saxon.expr.sort
{
	public class GroupAdjacentIterator : java.lang.Object
	{

	}
}
