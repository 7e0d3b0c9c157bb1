// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.lib.ParseOptions).
namespace net.sf.saxon.lib
{
	public class ParseOptions : java.lang.Object
	{
	}
}
