// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SubscriptExpression).
namespace net.sf.saxon.expr
{
	public class SubscriptExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSubscriptExpression() { return default; }
	}
}
