// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.GeneralComparison).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return defaults here, while Saxon's return the comparison's actual operands and
	/// operator.
	/// </summary>
	public class GeneralComparison : global::net.sf.saxon.expr.ComparisonExpression
	{
		public virtual global::net.sf.saxon.expr.Expression getLhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getRhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.sort.AtomicComparer getAtomicComparer() { return default; }
		public virtual int getSingletonOperator() { return default; }
		public virtual bool needsRuntimeCheck() { return default; }
		public virtual int getComparisonCardinality() { return default; }
	}
}
