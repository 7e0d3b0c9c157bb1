// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Value).
namespace net.sf.saxon.value
{
	public abstract class Value : java.lang.Object
	{
	}
}
