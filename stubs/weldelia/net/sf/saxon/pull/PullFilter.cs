// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PullFilter).
namespace net.sf.saxon.pull
{
	/// <summary>Passes every call on to the provider it wraps; subclasses change what they need.</summary>
	public class PullFilter : java.lang.Object, PullProvider
	{
		private readonly PullProvider @base;
		protected int currentEvent;

		public PullFilter(PullProvider @base)
		{
			this.@base = @base;
		}

		public virtual int next()
		{
			currentEvent = @base.next();
			return currentEvent;
		}

		public virtual int current()
		{
			return currentEvent;
		}

		public virtual net.sf.saxon.om.AttributeCollection getAttributes()
		{
			return @base.getAttributes();
		}

		public virtual net.sf.saxon.om.NamespaceBinding[] getNamespaceDeclarations()
		{
			return @base.getNamespaceDeclarations();
		}

		public virtual int skipToMatchingEnd()
		{
			return @base.skipToMatchingEnd();
		}

		public virtual void close()
		{
			@base.close();
		}

		public virtual net.sf.saxon.om.NodeName getNodeName()
		{
			return @base.getNodeName();
		}

		public virtual java.lang.CharSequence getStringValue()
		{
			return @base.getStringValue();
		}

		public virtual net.sf.saxon.value.AtomicValue getAtomicValue()
		{
			return @base.getAtomicValue();
		}

		public virtual net.sf.saxon.type.SchemaType getSchemaType()
		{
			return @base.getSchemaType();
		}

		public virtual net.sf.saxon.expr.parser.Location getSourceLocator()
		{
			return @base.getSourceLocator();
		}

		public virtual java.util.List getUnparsedEntities()
		{
			return @base.getUnparsedEntities();
		}

		public virtual void setPipelineConfiguration(net.sf.saxon.@event.PipelineConfiguration pipe)
		{
			@base.setPipelineConfiguration(pipe);
		}

		public virtual net.sf.saxon.@event.PipelineConfiguration getPipelineConfiguration()
		{
			return @base.getPipelineConfiguration();
		}
	}
}
