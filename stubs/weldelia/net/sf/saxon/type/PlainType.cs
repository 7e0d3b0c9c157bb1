// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.PlainType).
namespace net.sf.saxon.type
{
	public interface PlainType : global::net.sf.saxon.type.ItemType
	{
	}
}
