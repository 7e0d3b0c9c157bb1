// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.RangeExpression).
namespace net.sf.saxon.expr
{
	public class RangeExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getLhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getRhsExpression() { return default; }
	}
}
