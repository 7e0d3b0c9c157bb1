// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UnfailingIterator).
namespace net.sf.saxon.tree.iter
{
	public interface UnfailingIterator : net.sf.saxon.om.SequenceIterator
	{
		new UnfailingIterator getAnother();
	}
}
