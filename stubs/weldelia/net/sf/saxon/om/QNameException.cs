// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.QNameException).
namespace net.sf.saxon.om
{
	public class QNameException : java.lang.Object
	{
	}
}
