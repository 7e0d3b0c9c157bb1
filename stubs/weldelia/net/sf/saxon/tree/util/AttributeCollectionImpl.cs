// Stand-in: the engine (net.sf.saxon.tree.util.AttributeCollectionImpl), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.util
{
	public partial class AttributeCollectionImpl : java.lang.Object, net.sf.saxon.om.AttributeCollection
	{
		public AttributeCollectionImpl(global::net.sf.saxon.Configuration config)
		{
		}

		public virtual void clear()
		{
		}

		public virtual void addAttribute(global::net.sf.saxon.om.NodeName nameCode, global::net.sf.saxon.type.SimpleType typeCode, object arg2, global::net.sf.saxon.expr.parser.Location locationId, int properties)
		{
		}
	}
}
