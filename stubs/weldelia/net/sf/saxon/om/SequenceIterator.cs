// Stand-in: the engine (net.sf.saxon.om.SequenceIterator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface SequenceIterator
	{
		void forEachOrFail(object arg0)
		{
		}
	}
}
