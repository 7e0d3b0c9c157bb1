// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.ConversionResult).
namespace net.sf.saxon.type
{
	public class ConversionResult : java.lang.Object
	{
	}
}
