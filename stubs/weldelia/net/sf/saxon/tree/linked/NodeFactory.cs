// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeFactory).
namespace net.sf.saxon.tree.linked
{
	public interface NodeFactory
	{
		ElementImpl makeElementNode(net.sf.saxon.om.NodeInfo parent, net.sf.saxon.om.NodeName elementName, net.sf.saxon.type.SchemaType elementType, bool isNilled, net.sf.saxon.tree.util.AttributeCollectionImpl attlist, net.sf.saxon.om.NamespaceBinding[] namespaces, int namespacesUsed, net.sf.saxon.@event.PipelineConfiguration pipe, int locationId, int sequence);
	}
}
