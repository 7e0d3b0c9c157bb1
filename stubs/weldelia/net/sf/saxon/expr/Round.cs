// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Round).
namespace net.sf.saxon.expr
{
	public class Round : java.lang.Object
	{
	}
}
