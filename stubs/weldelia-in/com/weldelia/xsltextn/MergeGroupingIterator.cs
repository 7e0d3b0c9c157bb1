// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeGroupingIterator: the groups of equal merge keys).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeGroupingIterator : java.lang.Object, net.sf.saxon.expr.sort.GroupIterator
	{
		internal MergeGroupingIterator(net.sf.saxon.om.SequenceIterator p1, MergeGroupMapper groupMapper, net.sf.saxon.expr.sort.ItemOrderComparer comp)
		{
		}

		public net.sf.saxon.om.Item next()
		{
			return null;
		}

		public void close()
		{
		}

		public net.sf.saxon.om.SequenceIterator getAnother()
		{
			return null;
		}
	}
}
