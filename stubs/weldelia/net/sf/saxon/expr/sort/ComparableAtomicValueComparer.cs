// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.ComparableAtomicValueComparer).
namespace net.sf.saxon.expr.sort
{
	public class ComparableAtomicValueComparer : java.lang.Object
	{
	}
}
