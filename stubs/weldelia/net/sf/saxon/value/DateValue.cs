// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.DateValue).
namespace net.sf.saxon.value
{
	public class DateValue : java.lang.Object
	{
	}
}
