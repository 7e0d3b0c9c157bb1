// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TraceListener).
namespace net.sf.saxon.lib
{
	public interface TraceListener
	{
		void startCurrentItem(net.sf.saxon.om.Item currentItem);

		void endCurrentItem(net.sf.saxon.om.Item currentItem);
	}
}
