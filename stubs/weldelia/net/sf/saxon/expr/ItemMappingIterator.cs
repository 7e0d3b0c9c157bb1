// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ItemMappingIterator).
namespace net.sf.saxon.expr
{
	public class ItemMappingIterator : java.lang.Object
	{
	}
}
