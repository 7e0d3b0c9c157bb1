// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.NameChecker).
namespace net.sf.saxon.om
{
	public class NameChecker : java.lang.Object
	{
	}
}
