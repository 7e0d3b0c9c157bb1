// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.AtomicSequenceConverter).
namespace net.sf.saxon.expr
{
	public class AtomicSequenceConverter : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual object getConverter() { return default; }
		public virtual object allocateConverter(global::net.sf.saxon.Configuration p0, bool p1) { return default; }
	}
}
