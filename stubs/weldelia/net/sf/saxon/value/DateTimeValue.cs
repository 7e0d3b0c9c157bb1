// Stand-in: the engine (net.sf.saxon.value.DateTimeValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class DateTimeValue : AtomicValue
	{
		public static global::net.sf.saxon.value.DateTimeValue getCurrentDateTime(object arg0)
		{
			return default;
		}
	}
}
