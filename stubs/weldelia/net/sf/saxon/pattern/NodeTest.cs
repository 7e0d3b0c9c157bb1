// Stand-in: the engine (net.sf.saxon.pattern.NodeTest), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.pattern
{
	public abstract partial class NodeTest : java.lang.Object, net.sf.saxon.type.ItemType
	{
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
