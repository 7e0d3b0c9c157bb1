// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.DateTimeValue).
namespace net.sf.saxon.value
{
	public class DateTimeValue : java.lang.Object
	{
	}
}
