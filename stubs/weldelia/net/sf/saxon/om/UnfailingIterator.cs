// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UnfailingIterator).
namespace net.sf.saxon.om
{
	public interface UnfailingIterator : SequenceIterator
	{

	}
}
