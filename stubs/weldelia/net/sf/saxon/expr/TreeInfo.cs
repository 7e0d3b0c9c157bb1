// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TreeInfo).
namespace net.sf.saxon.expr
{
	public class TreeInfo : java.lang.Object
	{
	}
}
