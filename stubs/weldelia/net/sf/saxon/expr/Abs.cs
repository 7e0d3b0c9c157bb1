// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Abs).
namespace net.sf.saxon.expr
{
	public class Abs : java.lang.Object
	{
	}
}
