// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (MonoIterator).
namespace net.sf.saxon.expr
{
	public class MonoIterator : java.lang.Object, java.util.Iterator
	{
		private object thing;

		public MonoIterator(object thing)
		{
			this.thing = thing;
		}

		public virtual bool hasNext()
		{
			return thing != null;
		}

		public virtual object next()
		{
			object o = thing;
			thing = null;
			return o;
		}

		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}
	}
}
