// Stand-in: the engine (net.sf.saxon.om.Function), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface Function : Item
// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.Function).
namespace net.sf.saxon.om
{
	public class Function : java.lang.Object
	{
	}
}
