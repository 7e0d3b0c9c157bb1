// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SortExpression).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return null here, and getSortKeyDefinition ignores its index, unlike Saxon.
	/// </summary>
	public class SortExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.expr.sort.AtomicComparer[] getComparators() { return default; }
		public virtual global::net.sf.saxon.expr.sort.SortKeyDefinitionList getSortKeyDefinitionList() { return default; }
		public virtual global::net.sf.saxon.expr.sort.SortKeyDefinition getSortKeyDefinition(int p0) { return default; }
	}
}
