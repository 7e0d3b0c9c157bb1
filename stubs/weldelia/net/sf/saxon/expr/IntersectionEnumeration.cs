// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IntersectionEnumeration).
namespace net.sf.saxon.expr
{
	public class IntersectionEnumeration : java.lang.Object
	{
	}
}
