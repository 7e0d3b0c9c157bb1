// Stand-in: the engine (net.sf.saxon.om.ItemConsumer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface ItemConsumer
// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.ItemConsumer).
namespace net.sf.saxon.om
{
	public class ItemConsumer : java.lang.Object
	{
	}
}
