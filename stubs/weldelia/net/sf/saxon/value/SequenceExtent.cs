// Stand-in: the engine (net.sf.saxon.value.SequenceExtent), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class SequenceExtent : java.lang.Object, net.sf.saxon.om.GroundedValue
	{
		public static global::net.sf.saxon.om.Sequence makeSequenceExtent(global::java.util.List arg0)
		{
			return default;
		}
	}
}
