// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Callable).
namespace net.sf.saxon.expr
{
	public class Callable : java.lang.Object
	{
	}
}
