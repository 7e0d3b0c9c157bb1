// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PairIterator).
namespace net.sf.saxon.expr
{
	public class PairIterator : java.lang.Object, java.util.Iterator
	{
		private object one;
		private object two;

		public PairIterator(object one, object two)
		{
			this.one = one;
			this.two = two;
		}

		public virtual bool hasNext()
		{
			return one != null || two != null;
		}

		public virtual object next()
		{
			object o = one ?? two;
			if (one != null)
			{
				one = null;
			}
			else
			{
				two = null;
			}
			return o;
		}

		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
