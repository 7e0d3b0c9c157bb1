// Stand-in: the engine (net.sf.saxon.om.ItemConsumer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface ItemConsumer
	{
	}
}
