// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GroupIterator).
namespace net.sf.saxon.expr.sort
{
	public interface GroupIterator : net.sf.saxon.om.SequenceIterator
	{

	}
}
