// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SimpleStepExpression).
namespace net.sf.saxon.expr
{
	public class SimpleStepExpression : global::net.sf.saxon.expr.SlashExpression
	{
	}
}
