// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StringCollator).
namespace net.sf.saxon.sort
{
	public interface StringCollator : net.sf.saxon.lib.StringCollator
	{
	}
}
