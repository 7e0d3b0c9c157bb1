// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ResultDocument).
namespace net.sf.saxon.expr
{
	public class ResultDocument : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getContentExpression() { return default; }
	}
}
