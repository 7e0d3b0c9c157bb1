// Stand-in: the engine (net.sf.saxon.event.ProxyReceiver), plain: passes every event on to the next receiver.
namespace net.sf.saxon.@event
{
	using net.sf.saxon.expr.parser;
	using net.sf.saxon.om;
	using net.sf.saxon.type;

	public partial class ProxyReceiver : java.lang.Object, Receiver
	{
		/// <summary>
		/// Processing instructions, namespaces and appended items are not overridden, so they fall
		/// to the interface's empty defaults and are not passed on, unlike Saxon.
		/// </summary>
		protected internal Receiver nextReceiver;

		protected internal PipelineConfiguration pipelineConfiguration;

		public ProxyReceiver(Receiver nextReceiver)
		{
			this.nextReceiver = nextReceiver;
			this.pipelineConfiguration = nextReceiver.getPipelineConfiguration();
		}

		public virtual void setPipelineConfiguration(PipelineConfiguration pipe)
		{
			pipelineConfiguration = pipe;
			nextReceiver.setPipelineConfiguration(pipe);
		}

		public virtual PipelineConfiguration getPipelineConfiguration()
		{
			return pipelineConfiguration;
		}

		public virtual void open()
		{
			nextReceiver.open();
		}

		public virtual void startDocument(int properties)
		{
			nextReceiver.startDocument(properties);
		}

		public virtual void endDocument()
		{
			nextReceiver.endDocument();
		}

		public virtual void startElement(NodeName nameCode, SchemaType typeCode, Location location, int properties)
		{
			nextReceiver.startElement(nameCode, typeCode, location, properties);
		}

		public virtual void attribute(NodeName nameCode, SimpleType typeCode, java.lang.CharSequence value, Location locationId, int properties)
		{
			nextReceiver.attribute(nameCode, typeCode, value, locationId, properties);
		}

		public virtual void startContent()
		{
			nextReceiver.startContent();
		}

		public virtual void characters(java.lang.CharSequence chars, Location locationId, int properties)
		{
			nextReceiver.characters(chars, locationId, properties);
		}

		public virtual void endElement()
		{
			nextReceiver.endElement();
		}

		public virtual void close()
		{
			nextReceiver.close();
		}

		/// <summary>
		/// Null here, where Saxon returns the pipeline's Configuration.
		/// </summary>
		public virtual global::net.sf.saxon.Configuration getConfiguration()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.NamePool getNamePool()
		{
			return default;
		}
	}
}
