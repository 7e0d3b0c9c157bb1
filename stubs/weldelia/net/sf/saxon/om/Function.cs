// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.Function).
namespace net.sf.saxon.om
{
	public class Function : java.lang.Object
	{
	}
}
