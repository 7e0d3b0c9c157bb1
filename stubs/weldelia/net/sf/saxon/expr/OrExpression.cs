// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.OrExpression).
namespace net.sf.saxon.expr
{
	public class OrExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getLhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getRhsExpression() { return default; }
	}
}
