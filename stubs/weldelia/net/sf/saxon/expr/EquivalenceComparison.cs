// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.EquivalenceComparison).
namespace net.sf.saxon.expr
{
	public class EquivalenceComparison : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getLhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getRhsExpression() { return default; }
		public virtual bool isKnownToBeComparable() { return default; }
		public virtual object getComparer() { return default; }
	}
}
