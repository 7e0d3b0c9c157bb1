// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.RoundHalfToEven).
namespace net.sf.saxon.expr
{
	public class RoundHalfToEven : java.lang.Object
	{
	}
}
