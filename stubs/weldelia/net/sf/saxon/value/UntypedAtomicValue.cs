// Stand-in: the engine (net.sf.saxon.value.UntypedAtomicValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class UntypedAtomicValue : StringValue
	{
		public UntypedAtomicValue(global::java.lang.CharSequence arg0)
		{
		}
	}
}
