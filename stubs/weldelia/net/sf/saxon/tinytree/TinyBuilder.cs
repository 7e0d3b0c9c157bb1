// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TinyBuilder).
namespace net.sf.saxon.tinytree
{
	public class TinyBuilder : net.sf.saxon.@event.Builder
	{

	}
}
