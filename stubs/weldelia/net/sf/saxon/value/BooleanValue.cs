// Stand-in: the engine (net.sf.saxon.value.BooleanValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class BooleanValue : AtomicValue
	{
		public static readonly BooleanValue TRUE = new BooleanValue();

		public static global::net.sf.saxon.om.Sequence get(bool arg0)
		{
			return default;
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BooleanValue).
namespace net.sf.saxon.value
{
	public class BooleanValue : AtomicValue
	{
		public static BooleanValue get(bool value)
		{
			return null;
		}
	}
}
