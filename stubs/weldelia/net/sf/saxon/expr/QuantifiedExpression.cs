// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.QuantifiedExpression).
namespace net.sf.saxon.expr
{
	public class QuantifiedExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSequence() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getAction() { return default; }
		public virtual int getOperator() { return default; }
		public virtual int getLocalSlotNumber() { return default; }
	}
}
