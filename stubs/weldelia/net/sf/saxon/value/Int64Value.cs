// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.Int64Value).
namespace net.sf.saxon.value
{
	public class Int64Value : java.lang.Object
	{
	}
}
