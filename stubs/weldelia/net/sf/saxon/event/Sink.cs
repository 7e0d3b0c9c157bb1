// Stand-in: the engine (net.sf.saxon.event.Sink), plain: a receiver that drops every event.
namespace net.sf.saxon.@event
{
	using net.sf.saxon.expr.parser;
	using net.sf.saxon.om;
	using net.sf.saxon.type;

	public partial class Sink : java.lang.Object, Receiver
	{
		private PipelineConfiguration pipe;

		public Sink(PipelineConfiguration pipe)
		{
			this.pipe = pipe;
		}

		public virtual void setPipelineConfiguration(PipelineConfiguration pipe)
		{
			this.pipe = pipe;
		}

		public virtual PipelineConfiguration getPipelineConfiguration()
		{
			return pipe;
		}

		public virtual void open()
		{
		}

		public virtual void startDocument(int properties)
		{
		}

		public virtual void endDocument()
		{
		}

		public virtual void startElement(NodeName nameCode, SchemaType typeCode, Location location, int properties)
		{
		}

		public virtual void attribute(NodeName nameCode, SimpleType typeCode, java.lang.CharSequence value, Location locationId, int properties)
		{
		}

		public virtual void startContent()
		{
		}

		public virtual void characters(java.lang.CharSequence chars, Location locationId, int properties)
		{
		}

		public virtual void endElement()
		{
		}

		public virtual void close()
		{
		}
	}
}
