// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.BigDecimalValue).
namespace net.sf.saxon.value
{
	public class BigDecimalValue : java.lang.Object
	{
	}
}
