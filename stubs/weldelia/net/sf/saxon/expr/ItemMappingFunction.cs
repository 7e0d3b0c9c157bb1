// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ItemMappingFunction).
namespace net.sf.saxon.expr
{
	public interface ItemMappingFunction
	{
		net.sf.saxon.om.Item mapItem(net.sf.saxon.om.Item item);
	}
}
