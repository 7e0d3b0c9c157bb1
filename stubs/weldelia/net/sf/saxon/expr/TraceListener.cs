// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TraceListener).
namespace net.sf.saxon.expr
{
	public class TraceListener : java.lang.Object
	{
	}
}
