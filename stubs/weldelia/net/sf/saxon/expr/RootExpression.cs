// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.RootExpression).
namespace net.sf.saxon.expr
{
	public class RootExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual bool isContextPossiblyUndefined() { return default; }
	}
}
