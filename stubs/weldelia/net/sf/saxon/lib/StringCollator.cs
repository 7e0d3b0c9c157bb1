// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StringCollator).
namespace net.sf.saxon.lib
{
	public interface StringCollator
	{
	}
}
