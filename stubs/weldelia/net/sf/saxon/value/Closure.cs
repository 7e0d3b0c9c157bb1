// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Closure).
namespace net.sf.saxon.value
{
	public class Closure : java.lang.Object
	{
		public static net.sf.saxon.om.Sequence makeIteratorClosure(net.sf.saxon.om.SequenceIterator iterator)
		{
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}
	}
}
