// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.TextFragmentValue).
namespace net.sf.saxon.value
{
	public class TextFragmentValue : java.lang.Object
	{
	}
}
