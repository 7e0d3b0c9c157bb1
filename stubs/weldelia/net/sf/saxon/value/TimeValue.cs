// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.TimeValue).
namespace net.sf.saxon.value
{
	public class TimeValue : java.lang.Object
	{
	}
}
