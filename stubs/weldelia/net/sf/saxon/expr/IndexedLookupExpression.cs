// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IndexedLookupExpression).
namespace net.sf.saxon.expr
{
	public class IndexedLookupExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.VariableReference getBaseExpression() { return default; }
	}
}
