// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.CodepointCollator).
namespace net.sf.saxon.expr.sort
{
	public class CodepointCollator : java.lang.Object
	{
	}
}
