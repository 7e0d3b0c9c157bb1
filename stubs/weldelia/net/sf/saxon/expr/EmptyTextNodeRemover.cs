// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.EmptyTextNodeRemover).
namespace net.sf.saxon.expr
{
	public class EmptyTextNodeRemover : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
	}
}
