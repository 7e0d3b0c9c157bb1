// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Configuration).
namespace net.sf.saxon
{
	public class Configuration : java.lang.Object
	{
	}
}
