// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TailIterator).
namespace net.sf.saxon.expr
{
	public class TailIterator : java.lang.Object
	{
	}
}
