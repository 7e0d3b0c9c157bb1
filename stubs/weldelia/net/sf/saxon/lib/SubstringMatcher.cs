// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.lib.SubstringMatcher).
namespace net.sf.saxon.lib
{
	public class SubstringMatcher : java.lang.Object
	{
	}
}
