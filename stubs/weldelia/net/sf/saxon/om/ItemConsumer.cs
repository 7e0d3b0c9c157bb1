// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.ItemConsumer).
namespace net.sf.saxon.om
{
	public class ItemConsumer : java.lang.Object
	{
	}
}
