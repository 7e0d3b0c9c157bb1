// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SingletonIterator).
namespace net.sf.saxon.tree.iter
{
	public class SingletonIterator : java.lang.Object
	{
		public static net.sf.saxon.om.SequenceIterator makeIterator(net.sf.saxon.om.Item item)
		{
			return null;
		}
	}
}
