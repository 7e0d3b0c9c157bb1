// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ItemType).
namespace net.sf.saxon.type
{
	public class ItemType : global::net.sf.saxon.type.BuiltInAtomicType
	{
		public virtual int getPrimitiveType() { return default; }
		public virtual object getPrimitiveItemType() { return default; }
	}
}
