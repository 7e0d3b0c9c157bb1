// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (IteratorIterator).
namespace net.sf.saxon.tree.iter
{
	/// <summary>Items taken one by one from a java.util.Iterator.</summary>
	public class IteratorIterator : java.lang.Object, UnfailingIterator
	{
		private readonly java.util.Iterator @base;

		public IteratorIterator(java.util.Iterator @base)
		{
			this.@base = @base;
		}

		public virtual net.sf.saxon.om.Item next()
		{
			return @base.hasNext() ? (net.sf.saxon.om.Item)@base.next() : null;
		}

		public virtual void close()
		{
		}

		public virtual UnfailingIterator getAnother()
		{
			throw new java.lang.UnsupportedOperationException();
		}

		net.sf.saxon.om.SequenceIterator net.sf.saxon.om.SequenceIterator.getAnother()
		{
			return getAnother();
		}
	}
}
