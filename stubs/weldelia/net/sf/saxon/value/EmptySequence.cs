// Stand-in: the engine (net.sf.saxon.value.EmptySequence), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class EmptySequence : java.lang.Object, net.sf.saxon.om.Sequence
	{
		public static global::net.sf.saxon.om.Sequence getInstance()
		{
			return default;
		}
		public virtual net.sf.saxon.om.Item head()
		{
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EmptySequence).
namespace net.sf.saxon.value
{
	public class EmptySequence : java.lang.Object
	{
		public static EmptySequence getInstance()
		{
			return null;
		}
	}
}
