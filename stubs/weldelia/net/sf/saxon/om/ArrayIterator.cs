// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ArrayIterator).
namespace net.sf.saxon.om
{
	public class ArrayIterator : java.lang.Object, FocusIterator
	{
		private readonly Item[] items;
		private readonly int start;
		private readonly int end;
		private int index;
		private Item curr;

		public ArrayIterator(Item[] items, int start, int end)
		{
			this.items = items;
			this.start = start;
			this.index = start;
			this.end = end;
		}

		public virtual Item next()
		{
			// Returns null once past end, and keeps returning it.
			curr = index < end ? items[index++] : null;
			return curr;
		}

		public virtual Item current()
		{
			return curr;
		}

		public virtual void close()
		{
		}

		public virtual SequenceIterator getAnother()
		{
			return new ArrayIterator(items, start, end);
		}
	}
}
