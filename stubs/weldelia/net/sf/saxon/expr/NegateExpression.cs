// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NegateExpression).
namespace net.sf.saxon.expr
{
	public class NegateExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual bool isBackwardsCompatible() { return default; }
	}
}
