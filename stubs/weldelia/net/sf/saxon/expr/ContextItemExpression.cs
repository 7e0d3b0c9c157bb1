// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextItemExpression).
namespace net.sf.saxon.expr
{
	public class ContextItemExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual bool isContextPossiblyUndefined() { return default; }
	}
}
