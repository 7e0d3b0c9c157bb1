// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeInfo).
namespace net.sf.saxon.om
{
	public interface NodeInfo : Item, javax.xml.transform.Source, net.sf.saxon.expr.parser.Location
	{
		int getNodeKind();

		net.sf.saxon.type.SchemaType getSchemaType();

		net.sf.saxon.tree.iter.AxisIterator iterateAxis(byte axisNumber);

		void copy(net.sf.saxon.@event.SequenceReceiver @out, int copyOptions, int locationId);

		string getAttributeValue(string arg0, string arg1)
		{
			return default;
		}

		string getLocalPart()
		{
			return default;
		}

		new string getSystemId()
		{
			return default;
		}

		void copy(net.sf.saxon.@event.Receiver @out, int copyOptions, net.sf.saxon.expr.parser.Location locationId)
		{
		}
	}
}
