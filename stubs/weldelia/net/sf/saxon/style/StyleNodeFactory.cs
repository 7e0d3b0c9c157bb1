// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StyleNodeFactory).
namespace net.sf.saxon.style
{
	/// <summary>
	/// Every method here returns null or false, whereas Saxon's factory builds stylesheet element
	/// nodes and modules and reports which XSLT instructions are available.
	/// </summary>
	public class StyleNodeFactory : java.lang.Object, net.sf.saxon.tree.linked.NodeFactory
	{
		protected internal net.sf.saxon.Configuration config;

		public StyleNodeFactory(net.sf.saxon.Configuration config)
		{
			this.config = config;
		}

		protected StyleNodeFactory(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		public virtual net.sf.saxon.tree.linked.ElementImpl makeElementNode(net.sf.saxon.om.NodeInfo parent, net.sf.saxon.om.NodeName elementName, net.sf.saxon.type.SchemaType elementType, bool isNilled, net.sf.saxon.tree.util.AttributeCollectionImpl attlist, net.sf.saxon.om.NamespaceBinding[] namespaces, int namespacesUsed, net.sf.saxon.@event.PipelineConfiguration pipe, int locationId, int sequence)
		{
			return null;
		}

		protected internal virtual StyleElement makeXSLElement(int f)
		{
			return null;
		}

		public virtual bool isElementAvailable(string uri, string localName)
		{
			return false;
		}

		public virtual net.sf.saxon.value.DecimalValue getXsltProcessorVersion()
		{
			return null;
		}

		public virtual PrincipalStylesheetModule newPrincipalModule(XSLPackage node)
		{
			return null;
		}
	}
}
