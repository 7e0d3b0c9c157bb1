// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SlashExpression).
namespace net.sf.saxon.expr
{
	public class SlashExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getActionExpression() { return default; }
		public virtual bool isContextFree() { return default; }
	}
}
