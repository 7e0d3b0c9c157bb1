// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.flwor.OuterForExpression).
namespace net.sf.saxon.expr.flwor
{
	public class OuterForExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSequence() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getAction() { return default; }
		public virtual int getLocalSlotNumber() { return default; }
	}
}
