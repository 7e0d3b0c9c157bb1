// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextMappingIterator).
namespace net.sf.saxon.expr
{
	public class ContextMappingIterator : java.lang.Object, net.sf.saxon.om.SequenceIterator
	{
		public ContextMappingIterator(ContextMappingFunction action, XPathContext context)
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
