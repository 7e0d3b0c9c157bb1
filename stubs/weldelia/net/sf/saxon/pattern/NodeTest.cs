// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeTest).
namespace net.sf.saxon.pattern
{
	public abstract class NodeTest : java.lang.Object, net.sf.saxon.type.ItemType
	{
		public virtual int getPrimitiveType() { return default; }

		public virtual global::net.sf.saxon.type.SchemaType getContentType()
		{
			return default;
		}

		public virtual bool isNillable()
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.AtomicType getAtomizedItemType()
		{
			return default;
		}
	}
}
