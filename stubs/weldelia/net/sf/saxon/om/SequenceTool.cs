// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.SequenceTool).
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceTool).
namespace net.sf.saxon.om
{
	public class SequenceTool : java.lang.Object
	{
		public static global::net.sf.saxon.om.Item asItem(object p0) { return default; }
		public static Sequence toLazySequence(SequenceIterator iterator)
		{
			return null;
		}
	}
}
