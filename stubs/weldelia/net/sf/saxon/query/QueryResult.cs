// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (QueryResult).
namespace net.sf.saxon.query
{
	public class QueryResult : java.lang.Object
	{
		public static net.sf.saxon.om.NodeInfo wrap(net.sf.saxon.om.SequenceIterator iterator, net.sf.saxon.Configuration config)
		{
			return null;
		}

		public static void serialize(net.sf.saxon.om.NodeInfo node, javax.xml.transform.Result destination, java.util.Properties outputProperties)
		{
		}
	}
}
