// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.SequenceTool).
namespace net.sf.saxon.om
{
	public class SequenceTool : java.lang.Object
	{
		public static global::net.sf.saxon.om.Item asItem(object p0) { return default; }
	}
}
