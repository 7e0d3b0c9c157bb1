// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Declaration).
namespace net.sf.saxon.style
{
	public class Declaration : java.lang.Object
	{

	}
}
