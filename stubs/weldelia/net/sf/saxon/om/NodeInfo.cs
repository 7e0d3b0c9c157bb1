// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeInfo).
namespace net.sf.saxon.om
{
	public interface NodeInfo : Item, javax.xml.transform.Source, net.sf.saxon.expr.parser.Location
	{
		int getNodeKind();

		net.sf.saxon.type.SchemaType getSchemaType();

		net.sf.saxon.tree.iter.AxisIterator iterateAxis(byte axisNumber);

		void copy(net.sf.saxon.@event.SequenceReceiver @out, int copyOptions, int locationId);

		AxisIterator iterateAxis(byte axisNumber, net.sf.saxon.pattern.NodeTest nodeTest);

		int getFingerprint();

		int getNameCode();

		NamePool getNamePool();

		/// <summary>Gives a net.sf.saxon.value.Value (compiled into com.weldelia, which declares ValueRepresentation), hence dynamic.</summary>
		dynamic atomize();

		void copy(net.sf.saxon.@event.Receiver @out, int whichNamespaces, bool copyAnnotations, int locationId);

		void generateId(net.sf.saxon.tree.util.FastStringBuffer buffer);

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
