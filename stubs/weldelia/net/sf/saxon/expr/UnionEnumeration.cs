// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.UnionEnumeration).
namespace net.sf.saxon.expr
{
	public class UnionEnumeration : java.lang.Object
	{
	}
}
