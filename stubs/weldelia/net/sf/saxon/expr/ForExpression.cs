// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ForExpression).
namespace net.sf.saxon.expr
{
	public class ForExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSequence() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getAction() { return default; }
		public virtual int getLocalSlotNumber() { return default; }
	}
}
