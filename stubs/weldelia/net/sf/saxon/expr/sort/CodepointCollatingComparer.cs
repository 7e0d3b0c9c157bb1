// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.CodepointCollatingComparer).
namespace net.sf.saxon.expr.sort
{
	public class CodepointCollatingComparer : java.lang.Object
	{
	}
}
