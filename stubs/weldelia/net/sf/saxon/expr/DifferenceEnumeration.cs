// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.DifferenceEnumeration).
namespace net.sf.saxon.expr
{
	public class DifferenceEnumeration : java.lang.Object
	{
	}
}
