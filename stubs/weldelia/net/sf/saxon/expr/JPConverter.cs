// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.JPConverter).
namespace net.sf.saxon.expr
{
	public class JPConverter : java.lang.Object
	{
	}
}
