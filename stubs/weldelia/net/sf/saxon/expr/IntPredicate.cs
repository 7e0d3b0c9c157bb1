// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IntPredicate).
namespace net.sf.saxon.expr
{
	public class IntPredicate : java.lang.Object
	{
	}
}
