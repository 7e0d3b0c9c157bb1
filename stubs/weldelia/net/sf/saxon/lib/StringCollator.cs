// Stand-in: the engine (net.sf.saxon.lib.StringCollator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial interface StringCollator
	{
	}
}
