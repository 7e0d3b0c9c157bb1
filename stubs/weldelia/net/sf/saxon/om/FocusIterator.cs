// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FocusIterator).
namespace net.sf.saxon.om
{
	public interface FocusIterator : SequenceIterator
	{
		Item current();
	}
}
