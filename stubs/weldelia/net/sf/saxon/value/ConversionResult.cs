// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.ConversionResult).
namespace net.sf.saxon.value
{
	public class ConversionResult : java.lang.Object
	{
	}
}
