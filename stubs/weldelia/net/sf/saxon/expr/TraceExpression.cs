// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TraceExpression).
namespace net.sf.saxon.expr
{
	public class TraceExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getChild() { return default; }
	}
}
