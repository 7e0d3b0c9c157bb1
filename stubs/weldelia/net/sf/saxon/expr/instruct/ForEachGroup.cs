// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ForEachGroup).
namespace net.sf.saxon.expr.instruct
{
	public class ForEachGroup : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// getActionExpression and getSelectExpression give null here; Saxon returns the per-group
		/// body and the grouped population.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getActionExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getCollationNameExpression() { return default; }
		public virtual global::java.net.URI getBaseURI() { return default; }
		public virtual int getAlgorithm() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual object getGroupingKey() { return default; }
		public virtual object getCollation() { return default; }
		public virtual bool isComposite() { return default; }
		public virtual global::net.sf.saxon.expr.sort.SortKeyDefinitionList getSortKeyDefinitions() { return default; }
		public virtual object getSortKeyComparators() { return default; }
	}
}
