// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.sort.ItemOrderComparer).
namespace net.sf.saxon.expr.sort
{
	public class ItemOrderComparer : java.lang.Object
	{
	}
}
