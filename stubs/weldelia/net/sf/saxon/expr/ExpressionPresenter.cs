// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ExpressionPresenter).
namespace net.sf.saxon.expr
{
	public class ExpressionPresenter : java.lang.Object
	{
	}
}
