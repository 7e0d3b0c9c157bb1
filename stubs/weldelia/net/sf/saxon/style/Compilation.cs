// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Compilation).
namespace net.sf.saxon.style
{
	public class Compilation : java.lang.Object
	{

	}
}
