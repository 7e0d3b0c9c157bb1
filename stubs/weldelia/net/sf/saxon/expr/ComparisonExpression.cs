// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ComparisonExpression).
namespace net.sf.saxon.expr
{
	public class ComparisonExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual int getSingletonOperator() { return default; }
		public virtual global::net.sf.saxon.expr.sort.AtomicComparer getAtomicComparer() { return default; }
		public virtual object getLhsExpression() { return default; }
		public virtual object getRhsExpression() { return default; }
	}
}
