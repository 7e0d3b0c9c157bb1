// Stand-in: the engine (net.sf.saxon.expr.XPathContext), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial interface XPathContext
	{
	}
}
