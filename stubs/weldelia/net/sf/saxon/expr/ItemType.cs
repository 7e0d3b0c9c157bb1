// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ItemType).
namespace net.sf.saxon.expr
{
	public class ItemType : global::net.sf.saxon.type.ItemType
	{
		public virtual int getPrimitiveType() { return default; }
		public virtual object getPrimitiveItemType() { return default; }
	}
}
