// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ItemType).
namespace net.sf.saxon.type
{
	public class ItemType : java.lang.Object
	{
	}
}
