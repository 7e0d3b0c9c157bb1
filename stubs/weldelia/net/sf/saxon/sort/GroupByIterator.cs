// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GroupByIterator).
namespace net.sf.saxon.sort
{
	public class GroupByIterator : java.lang.Object, net.sf.saxon.om.SequenceIterator
	{
		public GroupByIterator(net.sf.saxon.om.SequenceIterator population, net.sf.saxon.expr.Expression keyExpression, net.sf.saxon.expr.XPathContext keyContext, net.sf.saxon.lib.StringCollator collator)
		{
		}

		public virtual net.sf.saxon.om.SequenceIterator getCurrentGroup()
		{
			return null;
		}

		/// <summary>
		/// Gives null at once, so no groups come out, unlike Saxon.
		/// </summary>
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
