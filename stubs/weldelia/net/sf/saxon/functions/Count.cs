// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.Count).
namespace net.sf.saxon.functions
{
	public class Count : java.lang.Object
	{
	}
}
