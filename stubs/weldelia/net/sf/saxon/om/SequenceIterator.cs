// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceIterator).
namespace net.sf.saxon.om
{
	public interface SequenceIterator
	{
		Item next();

		void close();

		SequenceIterator getAnother();
		public void forEachOrFail(object p0) { }

		Item current()
		{
			return default;
		}

		int position()
		{
			return default;
		}
	}
}
