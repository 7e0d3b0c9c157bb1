// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IsLastExpression).
namespace net.sf.saxon.expr
{
	public class IsLastExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual bool getCondition() { return default; }
	}
}
