// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Receiver).
namespace net.sf.saxon.@event
{
	using net.sf.saxon.expr.parser;
	using net.sf.saxon.om;
	using net.sf.saxon.type;

	public interface Receiver
	{
		void open();

		void close();

		void setPipelineConfiguration(PipelineConfiguration pipe);

		/// <summary>
		/// These bodies do nothing and this one gives null, where Saxon leaves each method to the
		/// receiver that implements it.
		/// </summary>
		PipelineConfiguration getPipelineConfiguration()
		{
			return null;
		}

		void startDocument(int properties)
		{
		}

		void endDocument()
		{
		}

		void startElement(NodeName nameCode, SchemaType typeCode, Location location, int properties)
		{
		}

		void attribute(NodeName nameCode, SimpleType typeCode, java.lang.CharSequence value, Location locationId, int properties)
		{
		}

		void startContent()
		{
		}

		void characters(java.lang.CharSequence chars, Location locationId, int properties)
		{
		}

		void endElement()
		{
		}

		void processingInstruction(string arg0, string arg1, object arg2, int arg3)
		{
		}

		void @namespace(global::net.sf.saxon.om.NamespaceBinding arg0, int arg1)
		{
		}

		public virtual void append(global::net.sf.saxon.om.Item p0, global::net.sf.saxon.expr.parser.Location p1, int p2) { }
	}
}
