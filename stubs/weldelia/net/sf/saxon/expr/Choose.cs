// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Choose).
namespace net.sf.saxon.expr
{
	public class Choose : global::net.sf.saxon.expr.Expression
	{
		public virtual int size() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getCondition(int p0) { return default; }
		public virtual global::net.sf.saxon.expr.Expression getAction(int p0) { return default; }
	}
}
