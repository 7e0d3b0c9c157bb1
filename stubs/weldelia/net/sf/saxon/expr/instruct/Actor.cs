// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.Actor).
namespace net.sf.saxon.expr.instruct
{
	public class Actor : java.lang.Object
	{
	}
}
