// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.IntegerRangeTest).
namespace net.sf.saxon.expr
{
	public class IntegerRangeTest : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getValue() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getMin() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getMax() { return default; }
	}
}
