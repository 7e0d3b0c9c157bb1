// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AtomicComparer).
namespace net.sf.saxon.sort
{
	public interface AtomicComparer
	{
		bool comparesEqual(net.sf.saxon.value.AtomicValue a, net.sf.saxon.value.AtomicValue b);
	}
}
