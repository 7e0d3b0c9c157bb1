// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CurrentItemExpression).
namespace net.sf.saxon.expr
{
	public class CurrentItemExpression : java.lang.Object
	{
	}
}
