// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.DateTimeValue).
namespace net.sf.saxon.value
{
	public class DateTimeValue : java.lang.Object
	{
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
