// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeEnumeration: the merge of two sorted inputs).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeEnumeration : java.lang.Object, net.sf.saxon.om.SequenceIterator
	{
		internal MergeEnumeration(net.sf.saxon.om.SequenceIterator e1, net.sf.saxon.om.SequenceIterator e2, net.sf.saxon.expr.sort.ItemOrderComparer comparer)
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
