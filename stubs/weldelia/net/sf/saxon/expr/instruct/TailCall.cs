// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.TailCall).
namespace net.sf.saxon.expr.instruct
{
	public class TailCall : java.lang.Object
	{
	}
}
