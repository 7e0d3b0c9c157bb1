// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IterateInstr).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return null here, while Saxon's return the instruction's sub-expressions.
	/// </summary>
	public class IterateInstr : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getInitiallyExp() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getActionExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getOnCompletion() { return default; }
	}
}
