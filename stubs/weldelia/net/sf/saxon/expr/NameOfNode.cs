// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NameOfNode).
namespace net.sf.saxon.expr
{
	public class NameOfNode : java.lang.Object
	{
	}
}
