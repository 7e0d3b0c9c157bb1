// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SortedIterator).
namespace net.sf.saxon.sort
{
	public class SortedIterator : java.lang.Object, net.sf.saxon.om.SequenceIterator
	{
		public SortedIterator(net.sf.saxon.expr.XPathContext context, net.sf.saxon.om.SequenceIterator @base, SortKeyEvaluator sortKeyEvaluator, AtomicComparer[] comparers)
		{
		}

		public virtual net.sf.saxon.om.Item next()
		{
			return null;
		}

		public virtual void close()
		{
		}

		public virtual net.sf.saxon.om.SequenceIterator getAnother()
		{
			return null;
		}
	}
}
