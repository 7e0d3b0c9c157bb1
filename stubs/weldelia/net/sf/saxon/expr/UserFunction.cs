// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.UserFunction).
namespace net.sf.saxon.expr
{
	public class UserFunction : java.lang.Object
	{
	}
}
