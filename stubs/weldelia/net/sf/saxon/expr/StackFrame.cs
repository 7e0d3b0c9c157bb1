// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StackFrame).
namespace net.sf.saxon.expr
{
	public class StackFrame : java.lang.Object
	{
	}
}
