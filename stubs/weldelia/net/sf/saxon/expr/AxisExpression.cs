// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AxisExpression).
namespace net.sf.saxon.expr
{
	public class AxisExpression : Expression
	{
		public virtual byte getAxis()
		{
			return 0;
		}

		public virtual net.sf.saxon.pattern.NodeTest getNodeTest()
		{
			return null;
		}
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual bool isContextPossiblyUndefined() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getContextItemType() { return default; }
	}
}
