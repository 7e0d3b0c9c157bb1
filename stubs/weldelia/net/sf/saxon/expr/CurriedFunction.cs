// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CurriedFunction).
namespace net.sf.saxon.expr
{
	public class CurriedFunction : java.lang.Object
	{
	}
}
