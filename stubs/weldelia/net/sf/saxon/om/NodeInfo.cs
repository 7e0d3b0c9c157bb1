// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NodeInfo).
namespace net.sf.saxon.om
{
	public interface NodeInfo : Item
	{
		int getNodeKind();

		net.sf.saxon.type.SchemaType getSchemaType();

		net.sf.saxon.tree.iter.AxisIterator iterateAxis(byte axisNumber);

		void copy(net.sf.saxon.@event.SequenceReceiver @out, int copyOptions, int locationId);
	}
}
