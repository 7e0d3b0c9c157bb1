// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EmptyIterator).
namespace net.sf.saxon.om
{
	public class EmptyIterator : java.lang.Object, SequenceIterator
	{
		public static EmptyIterator getInstance()
		{
			return null;
		}

		public virtual Item next()
		{
			return null;
		}

		public virtual void close()
		{
		}

		public virtual SequenceIterator getAnother()
		{
			return this;
		}
	}
}
