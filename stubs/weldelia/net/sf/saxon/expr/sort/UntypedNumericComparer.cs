// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.UntypedNumericComparer).
namespace net.sf.saxon.expr.sort
{
	public class UntypedNumericComparer : java.lang.Object
	{
	}
}
