// Stand-in: the engine (net.sf.saxon.sxpath.XPathExpression), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.sxpath
{
	public partial class XPathExpression : java.lang.Object
	{
	}
}
