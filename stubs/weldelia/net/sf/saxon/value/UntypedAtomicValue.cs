// Stand-in: the engine (net.sf.saxon.value.UntypedAtomicValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class UntypedAtomicValue : StringValue
	{
		public UntypedAtomicValue(global::java.lang.CharSequence arg0)
		{
		}
// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.UntypedAtomicValue).
namespace net.sf.saxon.value
{
	public class UntypedAtomicValue : java.lang.Object
	{
	}
}
