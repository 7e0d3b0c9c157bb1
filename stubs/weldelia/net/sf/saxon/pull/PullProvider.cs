// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PullProvider).
namespace net.sf.saxon.pull
{
	public interface PullProvider
	{
		int next();

		int current();

		net.sf.saxon.om.AttributeCollection getAttributes();

		net.sf.saxon.om.NamespaceBinding[] getNamespaceDeclarations();

		int skipToMatchingEnd();

		void close();

		net.sf.saxon.om.NodeName getNodeName();

		java.lang.CharSequence getStringValue();

		net.sf.saxon.value.AtomicValue getAtomicValue();

		net.sf.saxon.type.SchemaType getSchemaType();

		net.sf.saxon.expr.parser.Location getSourceLocator();

		java.util.List getUnparsedEntities();

		void setPipelineConfiguration(net.sf.saxon.@event.PipelineConfiguration pipe);

		net.sf.saxon.@event.PipelineConfiguration getPipelineConfiguration();
	}
}
