// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.GlobalOrderComparer).
namespace net.sf.saxon.expr.sort
{
	public class GlobalOrderComparer : java.lang.Object
	{
	}
}
