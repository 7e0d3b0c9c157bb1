// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CardinalityChecker).
namespace net.sf.saxon.expr
{
	public class CardinalityChecker : java.lang.Object
	{
	}
}
