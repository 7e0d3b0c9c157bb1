// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Floor).
namespace net.sf.saxon.expr
{
	public class Floor : java.lang.Object
	{
	}
}
