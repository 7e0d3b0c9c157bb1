// Stand-in: the engine (net.sf.saxon.value.BooleanValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class BooleanValue : AtomicValue
	{
		public static readonly BooleanValue TRUE = new BooleanValue();

		public static global::net.sf.saxon.om.Sequence get(bool arg0)
		{
			return default;
		}
	}
}
