// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.AnyURIValue).
namespace net.sf.saxon.value
{
	public class AnyURIValue : java.lang.Object
	{
	}
}
