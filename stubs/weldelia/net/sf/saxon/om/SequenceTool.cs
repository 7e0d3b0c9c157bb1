// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceTool).
namespace net.sf.saxon.om
{
	public class SequenceTool : java.lang.Object
	{
		public static Sequence toLazySequence(SequenceIterator iterator)
		{
			return null;
		}
		public static global::net.sf.saxon.om.Item asItem(object p0) { return default; }
	}
}
