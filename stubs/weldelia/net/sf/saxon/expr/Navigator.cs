// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Navigator).
namespace net.sf.saxon.expr
{
	public class Navigator : java.lang.Object
	{
	}
}
