// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (LiteralResultElement).
namespace net.sf.saxon.style
{
	public class LiteralResultElement : StyleElement
	{

	}
}
