// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.XPathContextMajor).
namespace net.sf.saxon.expr
{
	public class XPathContextMajor : java.lang.Object
	{
	}
}
