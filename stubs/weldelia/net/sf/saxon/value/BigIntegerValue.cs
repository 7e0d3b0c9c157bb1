// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.BigIntegerValue).
namespace net.sf.saxon.value
{
	public class BigIntegerValue : java.lang.Object
	{
	}
}
