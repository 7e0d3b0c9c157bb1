// Stand-in: the engine (net.sf.saxon.om.AtomicArray), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class AtomicArray : java.lang.Object, AtomicSequence
	{
		public AtomicArray(global::java.util.List arg0)
		{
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
