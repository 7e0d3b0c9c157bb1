// Stand-in: the engine (net.sf.saxon.om.Function), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface Function : Item
	{
	}
}
