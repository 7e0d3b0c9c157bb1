// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.ee.optim.IndexedFilterExpression.
namespace com.weldelia.ee.optim
{
	public class IndexedFilterExpression : net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getUseExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSearchExpression() { return default; }
		public virtual bool isConvertUntypedToOther() { return default; }
		public virtual global::net.sf.saxon.expr.sort.AtomicComparer getComparer() { return default; }
	}
}
