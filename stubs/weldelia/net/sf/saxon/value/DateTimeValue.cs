// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DateTimeValue).
namespace net.sf.saxon.value
{
	public class DateTimeValue : AtomicValue
	{
		public DateTimeValue(java.util.Calendar calendar, bool tzSpecified)
		{
		}

		public static global::net.sf.saxon.value.DateTimeValue getCurrentDateTime(object arg0)
		{
			return default;
		}
	}
}
