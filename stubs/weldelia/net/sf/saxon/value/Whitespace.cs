// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.Whitespace).
namespace net.sf.saxon.value
{
	public class Whitespace : java.lang.Object
	{
	}
}
