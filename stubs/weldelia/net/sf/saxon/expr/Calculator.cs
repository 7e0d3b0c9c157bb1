// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Calculator).
namespace net.sf.saxon.expr
{
	public class Calculator : java.lang.Object
	{
	}
}
