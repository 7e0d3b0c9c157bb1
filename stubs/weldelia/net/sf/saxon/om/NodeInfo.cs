// Stand-in: the engine (net.sf.saxon.om.NodeInfo), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface NodeInfo : Item, javax.xml.transform.Source, net.sf.saxon.expr.parser.Location
	{
		string getAttributeValue(string arg0, string arg1)
		{
			return default;
		}

		string getLocalPart()
		{
			return default;
		}
		void copy(global::net.sf.saxon.@event.Receiver destination, int arg1, global::net.sf.saxon.expr.parser.ExplicitLocation unknown)
		{
		}

		new string getSystemId()
		{
			return default;
		}
	}
}
