// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (MultiIterator).
namespace net.sf.saxon.expr
{
	public class MultiIterator : java.lang.Object, java.util.Iterator
	{
		private readonly java.util.Iterator[] array;
		private int current;

		public MultiIterator(java.util.Iterator[] array)
		{
			this.array = array;
		}

		public virtual bool hasNext()
		{
			while (current < array.Length)
			{
				if (array[current].hasNext())
				{
					return true;
				}
				current++;
			}
			return false;
		}

		public virtual object next()
		{
			if (!hasNext())
			{
				throw new java.util.NoSuchElementException();
			}
			return array[current].next();
		}

		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
