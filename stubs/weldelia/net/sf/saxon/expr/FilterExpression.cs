// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.FilterExpression).
namespace net.sf.saxon.expr
{
	public class FilterExpression : java.lang.Object
	{
	}
}
