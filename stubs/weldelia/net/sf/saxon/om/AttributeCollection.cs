// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AttributeCollection).
namespace net.sf.saxon.om
{
	public interface AttributeCollection
	{
		int getLength();

		NodeName getNodeName(int index);

		net.sf.saxon.type.SimpleType getTypeAnnotation(int index);

		string getValue(int index);

		net.sf.saxon.expr.parser.Location getLocation(int index);

		int getProperties(int index);

		string getQName(int index);

		string getValue(string arg0, string arg1)
		{
			return default;
		}
	}
}
