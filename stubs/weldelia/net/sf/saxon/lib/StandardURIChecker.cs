// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.lib.StandardURIChecker).
namespace net.sf.saxon.lib
{
	public class StandardURIChecker : java.lang.Object
	{
	}
}
