// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (MappingIterator).
namespace net.sf.saxon.expr
{
	public class MappingIterator : java.lang.Object, net.sf.saxon.om.SequenceIterator
	{
		public MappingIterator(net.sf.saxon.om.SequenceIterator @base, MappingFunction action)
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
