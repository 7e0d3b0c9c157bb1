// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ResultDocument).
namespace net.sf.saxon.instruct
{
	public class ResultDocument : java.lang.Object
	{
		public static void processXslOutputElement(net.sf.saxon.om.NodeInfo element, java.util.Properties props, net.sf.saxon.expr.XPathContext c)
		{
		}
	}
}
