// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EmptySequence).
namespace net.sf.saxon.value
{
	public class EmptySequence : java.lang.Object, net.sf.saxon.om.Sequence
	{
		public static EmptySequence getInstance()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Item head()
		{
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}
	}
}
