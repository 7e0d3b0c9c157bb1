// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SingletonIterator).
namespace net.sf.saxon.om
{
	public class SingletonIterator : java.lang.Object
	{
		public static SequenceIterator makeIterator(Item item)
		{
			return null;
		}
	}
}
