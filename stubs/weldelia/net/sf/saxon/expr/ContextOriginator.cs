// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextOriginator).
namespace net.sf.saxon.expr
{
	public class ContextOriginator : java.lang.Object
	{
	}
}
