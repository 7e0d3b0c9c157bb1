// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.StartsWith).
namespace net.sf.saxon.functions
{
	public class StartsWith : java.lang.Object
	{
	}
}
