// Stand-in: the engine (net.sf.saxon.expr.XPathContextMajor), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial class XPathContextMajor : java.lang.Object, XPathContext
	{
	}
}
