// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TailExpression).
namespace net.sf.saxon.expr
{
	public class TailExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual int getStart() { return default; }
	}
}
