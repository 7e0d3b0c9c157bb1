// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SkipValidator).
namespace net.sf.saxon.expr
{
	public class SkipValidator : java.lang.Object
	{
	}
}
