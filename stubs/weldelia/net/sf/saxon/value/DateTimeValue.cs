// Stand-in: the engine (net.sf.saxon.value.DateTimeValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class DateTimeValue : AtomicValue
	{
		public static global::net.sf.saxon.value.DateTimeValue getCurrentDateTime(object arg0)
		{
			return default;
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DateTimeValue).
namespace net.sf.saxon.value
{
	public class DateTimeValue : AtomicValue
	{
		public DateTimeValue(java.util.Calendar calendar, bool tzSpecified)
		{
		}
	}
}
