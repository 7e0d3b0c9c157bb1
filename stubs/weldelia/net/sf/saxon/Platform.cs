// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Platform).
namespace net.sf.saxon
{
	public interface Platform
	{
		bool canReturnCollationKeys(net.sf.saxon.sort.StringCollator collation);
	}
}
