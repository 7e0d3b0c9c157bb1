// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FocusTrackingIterator).
namespace net.sf.saxon.om
{
	public class FocusTrackingIterator : java.lang.Object, FocusIterator
	{
		private readonly SequenceIterator @base;
		private Item curr;

		public FocusTrackingIterator(SequenceIterator @base)
		{
			this.@base = @base;
		}

		public virtual Item next()
		{
			curr = @base.next();
			return curr;
		}

		public virtual Item current()
		{
			return curr;
		}

		public virtual void close()
		{
			@base.close();
		}

		public virtual SequenceIterator getAnother()
		{
			return new FocusTrackingIterator(@base.getAnother());
		}
	}
}
