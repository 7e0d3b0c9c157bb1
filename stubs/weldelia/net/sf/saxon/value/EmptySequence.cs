// Stand-in: the engine (net.sf.saxon.value.EmptySequence), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class EmptySequence : java.lang.Object, net.sf.saxon.om.Sequence
	{
		public static global::net.sf.saxon.om.Sequence getInstance()
		{
			return default;
		}
	}
}
