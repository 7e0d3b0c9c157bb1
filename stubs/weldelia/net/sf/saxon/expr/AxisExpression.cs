// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.AxisExpression).
namespace net.sf.saxon.expr
{
	public class AxisExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual sbyte getAxis() { return default; }
		public virtual global::net.sf.saxon.pattern.NodeTest getNodeTest() { return default; }
		public virtual bool isContextPossiblyUndefined() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getContextItemType() { return default; }
	}
}
