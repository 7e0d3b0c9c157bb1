// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.InstanceOfExpression).
namespace net.sf.saxon.expr
{
	public class InstanceOfExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual int getRequiredCardinality() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getRequiredItemType() { return default; }
	}
}
