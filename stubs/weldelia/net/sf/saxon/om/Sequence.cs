// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.Sequence).
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Sequence).
namespace net.sf.saxon.om
{
	public interface Sequence
	{
		Item head();

		SequenceIterator iterate();
	}
}
