// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.QNameValue).
namespace net.sf.saxon.value
{
	public class QNameValue : java.lang.Object
	{
	}
}
