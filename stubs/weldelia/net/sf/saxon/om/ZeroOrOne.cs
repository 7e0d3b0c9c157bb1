// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.ZeroOrOne).
namespace net.sf.saxon.om
{
	public class ZeroOrOne : java.lang.Object
	{
	}
}
