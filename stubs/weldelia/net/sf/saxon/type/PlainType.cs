// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.PlainType).
namespace net.sf.saxon.type
{
	public class PlainType : java.lang.Object
	{
		public virtual global::net.sf.saxon.type.ItemType getPrimitiveItemType() { return default; }
	}
}
