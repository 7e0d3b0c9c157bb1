// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AxisIterator).
namespace net.sf.saxon.om
{
	public interface AxisIterator : UnfailingIterator
	{

	}
}
