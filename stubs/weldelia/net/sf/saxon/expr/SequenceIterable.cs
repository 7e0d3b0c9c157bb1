// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceIterable).
namespace net.sf.saxon.expr
{
	public interface SequenceIterable
	{
		net.sf.saxon.om.SequenceIterator iterate(XPathContext context);
	}
}
