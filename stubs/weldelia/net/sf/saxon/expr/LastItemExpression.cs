// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LastItemExpression).
namespace net.sf.saxon.expr
{
	public class LastItemExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
	}
}
