// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContext).
namespace net.sf.saxon.expr
{
	public interface XPathContext
	{
		net.sf.saxon.@event.SequenceReceiver getReceiver();

		XPathContextMajor newContext();

		net.sf.saxon.om.Item getContextItem();

		int getLast();

		XPathContextMajor newCleanContext();
	}
}
