// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextSwitchingExpression).
namespace net.sf.saxon.expr
{
	public class ContextSwitchingExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getActionExpression() { return default; }
	}
}
