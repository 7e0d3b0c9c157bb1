// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ValueComparison).
namespace net.sf.saxon.expr
{
	public class ValueComparison : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// Operands and operator come back as default values here; Saxon returns the comparison's
		/// actual ones.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getLhsExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getRhsExpression() { return default; }
		public virtual int getOperator() { return default; }
		public virtual global::net.sf.saxon.expr.sort.AtomicComparer getAtomicComparer() { return default; }
		public virtual global::net.sf.saxon.value.BooleanValue getResultWhenEmpty() { return default; }
		public virtual bool needsRuntimeComparabilityCheck() { return default; }
	}
}
